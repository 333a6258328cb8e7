using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using PrinterSupport;

namespace PdfPrinting
{
    public partial class PdfPrinter
    {
        private bool collate = true;
        private bool printable = false;
        private bool descending = false;
        private bool disableGraphics = false;
        private bool scaled = false;
        private bool textMode = false;
        private bool formFeed = false;
        private bool reversePages = false;
        private bool useAdobe = false;
        private bool autoRotate = false;
        private bool fitToPage = true;
        private string printerName = "";
        private bool hardwareDuplex = false;
        private string preferredLanguage;
        /// <summary>
        /// Zero is the initial value. It is stored as given, and SetCopies does not check the
        /// range.
        /// </summary>
        private short copies = 0;                       //number of copies
        private Duplex duplex = Duplex.Simplex;
        private string requiredLanguage = "";
        private bool allLanguages = false;
        private bool useDefaultSettings = false;
        private bool keepPageOrder = false;
        /// <summary>
        /// When this is null, GetPrinterSettings keeps the printer's own default paper size.
        /// </summary>
        private PaperSize paperSize = null;             //Paper size
        /// <summary>
        /// When this is null, the printer's default tray is kept.
        /// </summary>
        private PaperSource paperSource = null;         //Paper tray
        /// <summary>
        /// When this is null, the printer's default resolution is kept.
        /// </summary>
        private PrinterResolution resolution = null;    //Printer resolution
        /// <summary>
        /// Set once by the static constructor and never reassigned afterwards.
        /// </summary>
        private static readonly string baseFormat;

        /// <summary>
        /// The constructor always replaces this null with a new PrintOptions, so GetOptions returns
        /// non-null after construction.
        /// </summary>
        private PrintOptions options = null;
        private int pageCount;
        private PageKind pageKind;
        private bool lastPageSelected = false;
        private PrintMode printMode;

        public bool GetCollate()
        {
            return collate;
        }

        public void SetCollate(bool value)
        {
            collate = value;
        }

        public PrintOptions GetOptions()
        {
            return options;
        }

        public bool GetPrintable()
        {
            return printable;
        }

        public void SetPrintable(bool value)
        {
            printable = value;
        }

        /// <summary>
        /// Reports the duplex mode as text. SetDuplexName accepts it back only in lower case.
        /// </summary>
        public string GetDuplexName()
        {
            // This returns the name of the current duplex mode, as in "Simplex", "Vertical" or
            // "Horizontal".
            return duplex.ToString();
        }

        /// <summary>
        /// Sets the duplex mode from a lower-case word. Unrecognised words are ignored.
        /// </summary>
        public void SetDuplexName(string value)
        {
            // The comparison is ordinal and case-sensitive, so only the lower-case words
            // "simplex", "vertical" and "horizontal" are recognised. "Simplex", with a capital
            // letter, does not match.
            if (String.Compare(value, "simplex", StringComparison.Ordinal) == 0)
            {
                duplex = Duplex.Simplex;
            } 
            else if (String.Compare(value,"vertical",StringComparison.Ordinal) == 0)
            {
                duplex = Duplex.Vertical;
            }
            else if (String.Compare(value, "horizontal", StringComparison.Ordinal) == 0)
            {
                // Any other value, including null, matches no branch and leaves duplex unchanged.
                // No error is raised.
                duplex = Duplex.Horizontal;
            }
        }

        [Obsolete("Because of changes in log mechanism from version 2.7 this property is ignored.")]
        public string LogFileName { get; set; } = "";

        [Obsolete("Because of changes in log mechanism from version 2.7 this property is ignored.")]
        public int LogLevel { get; set; } = 0;

        /// <summary>Get PDF print mode.</summary>
        public PageKind GetPageKind()
        {
            return pageKind;
        }

        /// <summary>Sets PDF print mode.</summary>
        /// <param name="value">PDF print mode.</param>
        public void SetPageKind(PageKind value)
        {
            pageKind = value;
        }

        public string GetPrinterName()
        {
            return printerName;
        }

        public void SetPrinterName(string value)
        {
            // Normalises the name before it is stored: outer whitespace is trimmed, quotes are
            // removed, and unquoted whitespace collapses to single spaces.
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            bool isQuoted = false;
            System.Text.StringBuilder current = new System.Text.StringBuilder();

            // Quotes (single or double) toggle a quoted run and are dropped from the result.
            // Whitespace inside a quoted run is kept, and whitespace outside one splits tokens. A
            // null value throws here, because Trim is called on it.
            foreach (char c in value.Trim())
            {
                if (c == '"' || c == '\'')
                {
                    // Either quote character closes a run opened by the other kind. For example,
                    // "a'b c" is read as one quoted run holding "a" and "b c".
                    isQuoted = !isQuoted;
                }
                else if (char.IsWhiteSpace(c) && !isQuoted)
                {
                    // Repeated whitespace outside quotes never yields empty tokens, because a
                    // token is added only when something has been collected.
                    if (current.ToString() != "") 
                    {
                        result.Add(current.ToString());
                        current.Clear();
                    }
                }
                else
                {
                    current.Append(c);
                }
            }

            // The last token has no trailing separator, so it is added after the loop ends.
            if (current.ToString() != "") result.Add(current.ToString());
            // Tokens are joined with single spaces, so runs of spaces outside quotes collapse. For
            // example, `  "My  Printer"   HP ` becomes "My  Printer HP". A value made only of
            // whitespace or quotes gives "", and GetPrinterSettings then leaves the printer name
            // untouched.
            printerName = string.Join(" ", result.ToArray());

        }

        /// <summary>
        /// Get number of copis.
        /// </summary>
        /// <returns>Number of copies.</returns>
        public short GetCopies()
        {
            return copies;
        }

        /// <summary>
        /// Set number of copies.
        /// </summary>
        /// <param name="value">Number of copies.</param>
        public void SetCopies(short value)
        {
            copies = value;
        }

        /// <summary>
        /// Get duplex mode.
        /// </summary>
        /// <returns>Duplex mode.</returns>
        public Duplex GetDuplex()
        {
            return duplex;
        }

        /// <summary>
        /// Set duplex mode.
        /// </summary>
        /// <param name="value">Duplex mode.</param>
        public void SetDuplex(Duplex value)
        {
            duplex = value;
        }

        public bool GetUseAdobe()
        {
            return useAdobe;
        }

        public void SetUseAdobe(bool value)
        {
            useAdobe = value;
        }

        public bool GetAutoRotate()
        {
            return autoRotate;
        }

        public void SetAutoRotate(bool value)
        {
            autoRotate = value;
        }

        public bool GetFitToPage()
        {
            return fitToPage;
        }

        public void SetFitToPage(bool value)
        {
            fitToPage = value;
        }

        public bool GetScaled()
        {
            return scaled;
        }

        public void SetScaled(bool value)
        {
            scaled = value;
        }

        /// <summary>
        /// Get default PaperSize.
        /// </summary>
        /// <returns>Continue if null (Printer setting).</returns>
        public PaperSize GetPaperSize()
        {
            return paperSize;
        }

        /// <summary>
        /// Set default PaperSize.
        /// </summary>
        /// <param name="value">Paper size.</param>
        public void SetPaperSize(PaperSize value)
        {
            paperSize = value;
        }

        /// <summary>
        /// Get paper tray.
        /// </summary>
        /// <returns>Paper tray.</returns>
        public PaperSource GetPaperSource()
        {
            return paperSource;
        }

        /// <summary>
        /// Set paper tray.
        /// </summary>
        /// <param name="value">Paper tray.</param>
        public void SetPaperSource(PaperSource value)
        {
            paperSource = value;
        }

        /// <summary>
        /// Get printer resolution.
        /// </summary>
        /// <returns>Printer resolution.</returns>
        public PrinterResolution GetResolution()
        {
            return resolution;
        }

        /// <summary>
        /// Set printer resolution.
        /// </summary>
        /// <param name="value">Printer resolution.</param>
        public void SetResolution(PrinterResolution value)
        {
            resolution = value;
        }

        public PrintMode GetPrintMode()
        {
            return printMode;
        }

        public void SetPrintMode(PrintMode value)
        {
            printMode = value;
        }

        /*
         * 
         * Constructors 
         * 
         */

        /// <summary>
        /// CLPrint constructor.
        /// </summary>
        /// <param name="licenseKey">License key.</param>
        /// <param name="userId">User ID.</param>
        public PdfPrinter(string licenseKey, string userId)
        {
            // The options object must exist before fxg is called on it. If the order were
            // reversed, the call would hit a null reference.
            options = new PrintOptions();
            // The licenseKey and userId arguments are not passed on. fxg always receives null for
            // both.
            options.fxg(null, null);
        }

        /// <summary>
        /// Runs once per AppDomain, before the first instance is created or any static member is
        /// used. If Bootstrap throws here, the type becomes unusable for the rest of the process.
        /// </summary>
        static PdfPrinter()
        {
            // This must run before hhr below, because the two calls are made in this order.
            Bootstrap.Bootstrap.hhu();
            // The string is interned, so every use of baseFormat shares one instance.
            baseFormat = string.Intern(Bootstrap.Bootstrap.hhr(187616));
        }

        /*
         * 
         * Public methods 
         * 
         */

        internal PdfDocument OpenDocument(string fileName, string password)
        {
            return null;
        }

        /// <summary>
        /// Returns null without opening anything when the data is null or does not pass IsPdfData.
        /// </summary>
        internal PdfDocument OpenDocument(byte[] data, string password)
        {
            if (data == null)
                return null;

            if (!IsPdfData(data))
                return null;

            // The result code is only an out-channel for OpenDocumentChecked. This overload
            // discards it, so callers see only null or a document.
            PrintResult result = PrintResult.OK;
            // A null printer name is passed, so opening here is not tied to any printer.
            return OpenDocumentChecked(data, null, password, ref result);
        }

        internal PdfDocument OpenDocumentChecked(byte[] data, string printerName, string password, ref PrintResult result)
        {
            return null;
        }

        private void FinishDocument(PdfDocument document)
        {
        }

        public string ExtractText(string fileName, int page)
        {
            return null;
        }

        public string ExtractText(string fileName, string password, int page)
        {
            return null;
        }

        public string ExtractText(byte[] data, int page)
        {
            return null;
        }

        public string ExtractText(byte[] data, string password, int page)
        {
            // Forwards with a null mode to the shared private overload.
            return ExtractText(data, password, null, page);
        }

        private string ExtractText(byte[] data, string password, string mode, int page)
        {
            return null;
        }

        /// <summary>
        /// Get size of selected page in points.
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <returns>Page size.</returns>
        public SizeF GetPageSize(string fileName, int page)
        {
            return default(SizeF);
        }

        /// <summary>
        /// Get size of selected page in points.
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page size.</returns>
        public SizeF GetPageSize(string fileName, int page, string password)
        {
            return default(SizeF);
        }

        /// <summary>
        /// Get size of selected page in points.
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <returns>Page size.</returns>
        public SizeF GetPageSize(byte[] data, int page)
        {
            // A null password is used for documents that are not protected.
            return GetPageSize(data, page, null);
        }

        /// <summary>
        /// Get size of selected page in points.
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page size.</returns>
        public SizeF GetPageSize(byte[] data, int page, string password)
        {
            // The file name is null because the data is given in memory. The private overload
            // takes the data and the file name as alternatives.
            return GetPageSize(data, null, password, page);
        }

        private SizeF GetPageSize(byte[] data, string fileName, string password, int page)
        {
            return default(SizeF);
        }

        /// <summary>
        /// Get number of pages of the input file. Supported formats are: PDF
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <returns>Page count of input file.</returns>
        public int GetPageCount(string fileName)
        {
            // A null password is forwarded.
            return GetPageCount(fileName, null);
        }

        /// <summary>
        /// Get number of pages of the input file. Supported formats are: PDF
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page count of input file.</returns>
        public int GetPageCount(string fileName, string password)
        {
            return 0;
        }

        /// <summary>
        /// Get number of pages of the input file. Supported formats are: PDF
        /// </summary>
        /// <param name="data">Input byte array.</param>
        /// <returns>Page count of input file.</returns>
        public int GetPageCount(byte[] data)
        {
            // A null password is forwarded.
            return GetPageCount(data, null);
        }

        /// <summary>
        /// Get number of pages of the input file. Supported formats are: PDF
        /// </summary>
        /// <param name="data">Input byte array.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page count of input file.</returns>
        public int GetPageCount(byte[] data, string password)
        {
            // A null mode is forwarded to the private overload.
            return GetPageCount(data, password, null);
        }

        private int GetPageCount(byte[] data, string password, string mode)
        {
            return 0;
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, int timeout)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, int timeout, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, int timeout, string password, PrintFlags flags)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags, bool silent)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage, float offsetX, float offsetY)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags)
        {
            return default(PrintResult);
        }

        public PrintResult PrintFile(byte[] data, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags, bool silent)
        {
            return default(PrintResult);
        }

        private PrintResult PrintFile(byte[] data, string fileName, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags, bool silent)
        {
            return default(PrintResult);
        }

        private PrintResult PrintFile(PdfDocument document, string printerName, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage, int lastPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage, int lastPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintPages(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags)
        {
            return default(PrintResult);
        }

        private PrintResult PrintPages(byte[] data, string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, long timeout, string password, PrintFlags flags)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies, int firstPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies, int firstPage, int lastPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, string password, ImageFormat imageFormat)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies, int firstPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies, int firstPage, int lastPage)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintWithOptions(byte[] data, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, string password, ImageFormat imageFormat)
        {
            return default(PrintResult);
        }

        private PrintResult PrintWithOptions(byte[] data, string fileName, string printerName, int copies, int firstPage, int lastPage, float offsetX, float offsetY, ImageOptions imageOptions, string password, ImageFormat imageFormat)
        {
            return default(PrintResult);
        }

        public bool IsValidPdf(string fileName)
        {
            return true;
        }

        public bool IsValidPdf(byte[] data)
        {
            return true;
        }

        private static bool IsPdfData(string fileName)
        {
            return true;
        }

        public bool IsEncrypted(string fileName)
        {
            return true;
        }

        private static bool IsPdfData(byte[] data)
        {
            return true;
        }

        public bool IsEncrypted(byte[] data)
        {
            return true;
        }

        public bool CanOpen(string fileName, string password)
        {
            return true;
        }

        public bool CanOpen(byte[] data, string password)
        {
            return true;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page)
        {
            // 150 DPI is the default when no resolution is given.
            return RenderPage(fileName, page, 150);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="width">Width in pixels.</param>
        /// <param name="height">Height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int width, int height)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int dpi)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="maxWidth">Maximal width in pixels.</param>
        /// <param name="maxHeight">Maximal height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int dpi, int maxWidth, int maxHeight)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page)
        {
            // 150 DPI is the default, the same as the file-name overload.
            return RenderPage(data, page, 150);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="width">Width in pixels.</param>
        /// <param name="height">Height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int width, int height)
        {
            return RenderPage(data, null, page, 150, null, false, width, height);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int dpi, string password)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <param name="maxWidth">Maximal width in pixels.</param>
        /// <param name="maxHeight">Maximal height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int dpi, string password, int maxWidth, int maxHeight)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int dpi, string password, bool limitSize)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <param name="maxWidth">Maximal width in pixels.</param>
        /// <param name="maxHeight">Maximal height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(string fileName, int page, int dpi, string password, bool limitSize, int maxWidth, int maxHeight)
        {
            return null;
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int dpi)
        {
            // Size limiting is off, and 0,0 is passed for both bounds.
            return RenderPage(data, null, page, dpi, null, false, 0, 0);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="maxWidth">Maximal width in pixels.</param>
        /// <param name="maxHeight">Maximal height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int dpi, int maxWidth, int maxHeight)
        {
            // This is the only public overload shown that switches limiting on with explicit
            // bounds. limitSize is true, so maxWidth and maxHeight are applied.
            return RenderPage(data, null, page, dpi, null, true, maxWidth, maxHeight);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int dpi, string password)
        {
            return RenderPage(data, null, page, dpi, password, false, 0, 0);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <param name="maxWidth">Maximal width in pixels.</param>
        /// <param name="maxHeight">Maximal height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int dpi, string password, int maxWidth, int maxHeight)
        {
            // limitSize is false here even though bounds are given, so whether they take effect
            // depends on the private overload.
            return RenderPage(data, null, page, dpi, password, false, maxWidth, maxHeight);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int dpi, string password, bool limitSize)
        {
            // When limitSize is true, 0,0 is passed as the bounds, so the private overload
            // receives the flag without explicit sizes.
            return RenderPage(data, null, page, dpi, password, limitSize, 0, 0);
        }

        /// <summary>
        /// Save as image single page from input file. Supported input formats are: PDF, image (Tiff, Gif, Png, JPeg, BMP).
        /// </summary>
        /// <param name="data">Input array.</param>
        /// <param name="page">Page number.</param>
        /// <param name="dpi">Image resolution in DPIs.</param>
        /// <param name="password">Password for accessing secure PDF documents.</param>
        /// <param name="maxWidth">Maximal width in pixels.</param>
        /// <param name="maxHeight">Maximal height in pixels.</param>
        /// <returns>Page saved as image.</returns>
        public Bitmap RenderPage(byte[] data, int page, int dpi, string password, bool limitSize, int maxWidth, int maxHeight)
        {
            return RenderPage(data, null, page, dpi, password, limitSize, maxWidth, maxHeight);
        }

        /// <summary>
        /// Every data-based RenderPage overload ends here. fileName is always null on those paths.
        /// </summary>
        private Bitmap RenderPage(byte[] data, string fileName, int page, int dpi, string password, bool limitSize, int width, int height)
        {
            return null;
        }

        public PrintResult PrintDocument(string fileName)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrintOptions options, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, string mode)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, string mode, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, string mode, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, string mode, PrintOptions options, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, string mode, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrintOptions options, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, string mode)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, string mode, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, string mode, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, string mode, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, string mode, string password, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, string mode, string password, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, PrintOptions options, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, string password, string mode)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, string password, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, string password, PrintOptions options, string mode)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(string fileName, PrinterSettings settings, string password, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, PrintOptions options, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, string password)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, string password, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, string password, bool scale)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, string password, string mode)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, string password, string mode, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(byte[] data, PrinterSettings settings, string password, string mode, bool scale)
        {
            return default(PrintResult);
        }

        /// <summary>
        /// Builds settings from the stored fields. Any field left null or empty leaves the
        /// printer's own default in place.
        /// </summary>
        internal PrinterSettings GetPrinterSettings()
        {
            // A new PrinterSettings starts out on the system default printer. That printer is used
            // whenever no name was set.
            PrinterSettings printerSettings = new PrinterSettings();

            // An empty name would not select a valid printer, so the default printer is kept in
            // that case.
            if (!String.IsNullOrEmpty(printerName))
            {
                printerSettings.PrinterName = printerName;
            }

            // specify paper size as user requested
            if (paperSize != null)
            {
                // The paper size is applied to DefaultPageSettings, so it covers every page that
                // does not override it.
                printerSettings.DefaultPageSettings.PaperSize = paperSize;
            }

            // specify paper tray as user requested
            if (paperSource != null)
            {
                printerSettings.DefaultPageSettings.PaperSource = paperSource;
            }

            // specify printer resolution as user requested
            if (resolution != null)
            {
                printerSettings.DefaultPageSettings.PrinterResolution = resolution;
            }

            // A new object is returned on every call, so callers can change it without affecting
            // this instance's fields.
            return printerSettings;
        }

        private PrintResult PrintDocument(byte[] data, string fileName, string mode, string password, PrinterSettings settings, PrintOptions options)
        {
            return default(PrintResult);
        }

        private PrintResult PrintPart(PdfDocument document, string fileName, PrinterSettings settings, PrintOptions options)
        {
            return default(PrintResult);
        }

        public PrintResult PrintDocument(PrintQueue queue)
        {
            return default(PrintResult);
        }

        private PrintResult ReportResult(PrintQueue queue)
        {
            return default(PrintResult);
        }

        internal static string GetPrinterProperty(PrinterSettings settings, int property)
        {
            return null;
        }

        internal static bool IsPageInRange(string value, int page)
        {
            return true;
        }

        internal static bool IsValidCopies(string value, int copies)
        {
            return true;
        }

        internal static bool IsValidPrinter(string value, int index)
        {
            return true;
        }

        /// <summary>
        /// Print file in best mode. Best modes are: PDF - if printer languages are present in PDF depends on mode - printer level. If printer languages aren't present print full page as image else universal PDF language
        /// If PCL bitmap InsertPageBreak switch is true (default state) each page is treatead as separate device (isnteger).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <returns>Detailed print result.</returns>
        public PrintResult PrintToFile(string fileName)
        {
            // The output starts out empty and is discarded, because this overload has no ref
            // parameter.
            string output = "";
            // The cast to PrinterSettings resolves the null argument to the settings overload.
            // Without it, the call would be ambiguous.
            return PrintToFile(fileName, (PrinterSettings)null, ref output);
        }

        /// <summary>
        /// Print file in best mode. Best mode is: PDF - if printer languages are present in PDF depends on mode - printer level. If printer languages aren't print full page as image else universal PDF language
        /// If PCL bitmap InsertPageBreak switch is true(default state) each page is treatead as separate device (isnteger) 
        /// </summary>
        /// <param name="fileName">Input filename</param>
        /// <param name="output">Output should be place in this nullable variable</param>
        /// <returns>Detailed print result</returns>
        public PrintResult PrintToFile(string fileName, ref string output)
        {
            // The null settings is cast for the same overload resolution reason.
            return PrintToFile(fileName, (PrinterSettings)null, ref output);
        }

        /// <summary>
        /// Print file in best mode. Best modes are: PDF - if printer languages are present in PDF depends on mode - printer level. If printer languages aren't present print full page as image else universal PDF language
        /// If PCL bitmap InsertPageBreak switch is true (default state) each page is treatead as separate device (isnteger).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="settings">Printer settings.</param>
        /// <returns>Detailed print result.</returns>
        public PrintResult PrintToFile(string fileName, PrinterSettings settings)
        {
            string output = "";
            return PrintToFile(fileName, settings, ref output);
        }

        /// <summary>
        /// Print file in best mode. Best modes are: PDF - if printer languages are present in PDF depends on mode - printer level. If printer languages aren't present print full page as image else universal PDF language
        /// If PCL bitmap InsertPageBreak switch is true (default state) each page is treatead as separate device (isnteger).
        /// </summary>
        /// <param name="fileName">Input filename.</param>
        /// <param name="settings">Printer settings.</param>
        /// <param name="output">Output should be place in this nullable variable.</param>
        /// <returns>Detailed print result.</returns>
        public PrintResult PrintToFile(string fileName, PrinterSettings settings, ref string output)
        {
            // All public PrintToFile overloads funnel into this one core method.
            return PrintToFileCore(fileName, settings, ref output);
        }

        private PrintResult PrintToFileCore(string fileName, PrinterSettings settings, ref string output)
        {
            return default(PrintResult);
        }

        private string GetPrinterInfo(string fileName, PrinterSettings settings = null)
        {
            return null;
        }

        private bool HasLanguage(string info, int language)
        {
            return true;
        }

        /// <summary>
        /// The numeric values are part of the contract, and the members are not listed in value
        /// order. PASSWORD_INVALID is 10 but is declared before INVALID_PDF, which is 7. Keep each
        /// number when reordering or adding members.
        /// </summary>
        public enum PrintResult : int
        {
            /// <summary>
            /// Only OK is zero, so default(PrintResult) reads as OK.
            /// </summary>
            [Description("Everything is OK.")]
            OK = 0,
            [Description("File doesn't exist.")]
            FILE_DOESNT_EXIST = 1,
            [Description("Cannot print file.")]
            CANNOT_PRINT_FILE = 2,
            [Description("Printer doesn't exist.")]
            PRINTER_DOESNT_EXIST = 3,
            /// <summary>
            /// This is reported when the printer properties structure cannot be used.
            /// </summary>
            [Description("Invalid printer properties structure.")]
            INVALID_DEVMOD = 4,
            [Description("Printer properties are not available.")]
            NOT_AVAILABLE_PRINTER_PROPERTIES = 5,
            [Description("Can't initialize printer.")]
            CANT_INITIALIZE_PRINTER = 6,
            /// <summary>
            /// This differs from PASSWORD_NOT_PROVIDED (9): here a password was supplied but
            /// rejected.
            /// </summary>
            [Description("Invalid password for password protected PDF.")]
            PASSWORD_INVALID = 10,
            [Description("Not a valid PDF file.")]
            INVALID_PDF = 7,
            [Description("PDF file name not set.")]
            FILENAME_NOT_SET = 8,
            [Description("PDF is password protected and password isn't provided.")]
            PASSWORD_NOT_PROVIDED = 9,
            /// <summary>
            /// This is a catch-all for failures that do not fit the more specific codes.
            /// </summary>
            [Description("Unknown error.")]
            UNKNOWN_ERROR = 11,
            [Description("Invalid print range.")]
            INVALID_PRINT_RANGE = 12,
            [Description("Page number doesn't exist.")]
            PAGE_NUMBER_DOESNT_EXIST = 13,
            [Description("Printing cancelled.")]
            PRINTING_CANCELLED = 14,
            /// <summary>
            /// This is separate from INVALID_PRINT_RANGE (12) and applies to the Adobe path.
            /// </summary>
            [Description("Invalid Adobe print range.")]
            INVALID_ADOBE_PRINT_RANGE = 15,
            /// <summary>
            /// Adobe printing is limited to 32-bit, and this code reports that restriction.
            /// </summary>
            [Description("With Adobe only 32 bit is supported.")]
            NOT_32_BIT = 16,
            [Description("Invalid image type.")]
            INVALID_IMAGE_TYPE = 17,
        }
    }
}
