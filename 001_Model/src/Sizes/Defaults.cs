using PdfPrinting;

namespace Sizes {
    /// <summary>
    /// Default print flags.
    /// </summary>
    internal class Defaults {
        public static PdfPrinter.PrintFlags PrintFlags;
    }
}
