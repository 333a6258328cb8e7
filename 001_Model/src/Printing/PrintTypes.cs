namespace Printing {
    /// <summary>
    /// Result of a conversion run.
    /// </summary>
    internal class ProcessResult {
    }

    /// <summary>
    /// Setup of a conversion run.
    /// </summary>
    internal class PrintSetup {
    }
}
