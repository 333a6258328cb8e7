namespace App.Documents
{
    /// <summary>
    /// Printer document handed to the monitor's events and pipe workers.
    /// </summary>
    public class Document
    {
    }

    /// <summary>
    /// Source of a monitor event.
    /// </summary>
    public class FeatureFlags
    {
    }

    /// <summary>
    /// Spooler state kept per pipe worker.
    /// </summary>
    internal class SpoolerState
    {
    }

    /// <summary>
    /// Request queued for the monitor's worker thread.
    /// </summary>
    public class Query
    {
    }

    /// <summary>
    /// Stores handed to the monitor service.
    /// </summary>
    public static class DocumentHost
    {
        public class IndexStore
        {
        }

        public class ConfigStore
        {
        }
    }
}
