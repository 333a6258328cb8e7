/*
 * Base class whose virtual methods return neutral defaults, null for strings and 0 for numbers.
 * Derived printer commands override only what they need, so callers get these defaults for
 * anything a subclass leaves alone.
 */
namespace PrinterSupport {
    // AbstractPrinter
    // 印刷命令の基底クラス: PrinterReport, PdfConverter, ImageConverter が継承する
    internal abstract class PrinterBase {

        public virtual string ResolvePrinterName(string path, bool deleteAfterPrint, bool showDialog) {
            // Callers must be ready for null here, since any subclass that does not override this
            // returns it.
            return (null);
        }

        public virtual string BuildCommand(string order, bool wait, bool secondary) {
            return (null);
        }

        public virtual string GetArguments() {
            return (null);
        }

        public virtual int GetPriority() {
            return (0);
        }

        public virtual int GetTimeout() {
            return (0);
        }

        public virtual int GetCopies() {
            return (0);
        }

        public virtual string GetDocumentName() {
            return (null);
        }

        public virtual int GetPageCount() {
            return (0);
        }
    }
}
