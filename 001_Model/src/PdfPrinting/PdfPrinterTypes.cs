/*
 * Declares PdfPrinter's nested option enums and helper classes as empty members of its partial
 * class, so other code can name these types.
 */
namespace PdfPrinting
{
    public partial class PdfPrinter
    {
        public enum PrintFlags
        {
        }

        public enum PageKind
        {
        }

        public enum PrintMode
        {
        }

        public class ImageOptions
        {
        }

        public enum ImageFormat
        {
        }

        public class PrintQueue
        {
        }

        internal class PdfDocument
        {
        }
    }
}
