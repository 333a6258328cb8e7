/*
 * Holds the print and conversion options as a flat set of properties, each backed by a private
 * field and tagged with a PropertyBinding whose first argument is the property name in lower case.
 * Every getter returns its field and every setter stores the given value without checks. Nothing
 * in this class reads one option to decide another, so options can be set in any order. Until
 * assigned, each option keeps its C# default: false for bools, null for strings and 0 for ints.
 */
using ConfigModel;

namespace PrinterSupport {
    public class PrintOptions {
        /// <summary>
        /// The constructor assigns none of these fields, so a new instance starts with every bool
        /// false, every string null and every int 0.
        /// </summary>
        private bool _PageNumber;
        private bool _Print;
        private string _Collate;
        private bool _License;
        private string _Duplex;
        /// <summary>
        /// Kept as a plain string for as long as this instance lives.
        /// </summary>
        private string _Password;
        private bool _Convert;
        private bool _Help;
        private bool _ShowPrinters;
        private bool _NotCentered;
        private bool _DeleteWatchFile;
        private bool _PaperSizes;
        private bool _PrinterResolutions;
        private string _SetPrinterResolution;
        private bool _PaperSources;
        private bool _UseEngine1;
        private string _Order;
        private string _OutputFileName;
        private string _PrintToFile;
        private string _ColorMode;
        /// <summary>
        /// Dpi, copies, range, scale and the sizes are held as text, so this class does no parsing
        /// or range check on them; "abc" is kept just as "300" would be.
        /// </summary>
        private string _Dpi;
        /// <summary>
        /// Counter, zoom factor and image quality are the only int options, so only these start at
        /// 0 rather than null or false.
        /// </summary>
        private int _Counter;
        private string _Copies;
        private string _Range;
        private bool _Raster;
        private bool _PrinterProperties;
        private bool _Adobe;
        private string _Scale;
        private string _Orientation;
        private string _Printer;
        private string _SetSize;
        private string _SetSource;
        private bool _TIFF;
        private bool _JPEG;
        private bool _BMP;
        private bool _PNG;
        private bool _GIF;
        private bool _Bw;
        private string _OutputFile;
        private string _PdfFile;
        private int _ZoomFactor;
        private int _ImageQuality;
        private string _Watch;
        private string _PdfFolder;

        /// <summary>
        /// The second PropertyBinding argument is an empty string in every binding in this class.
        /// </summary>
        [PropertyBinding("pagenumber", "")]
        public bool PageNumber { get { return _PageNumber; } set { _PageNumber = value; } }
        [PropertyBinding("print", "")]
        public bool Print { get { return _Print; } set { _Print = value; } }
        [PropertyBinding("collate", "")]
        public string Collate { get { return _Collate; } set { _Collate = value; } }
        [PropertyBinding("license", "")]
        public bool License { get { return _License; } set { _License = value; } }
        [PropertyBinding("duplex", "")]
        public string Duplex { get { return _Duplex; } set { _Duplex = value; } }
        /// <summary>
        /// The setter accepts null and replaces any earlier value without keeping it.
        /// </summary>
        [PropertyBinding("password", "")]
        public string Password { get { return _Password; } set { _Password = value; } }
        [PropertyBinding("convert", "")]
        public bool Convert { get { return _Convert; } set { _Convert = value; } }
        [PropertyBinding("help", "")]
        public bool Help { get { return _Help; } set { _Help = value; } }
        [PropertyBinding("showprinters", "")]
        public bool ShowPrinters { get { return _ShowPrinters; } set { _ShowPrinters = value; } }
        [PropertyBinding("notcentered", "")]
        public bool NotCentered { get { return _NotCentered; } set { _NotCentered = value; } }
        [PropertyBinding("deletewatchfile", "")]
        public bool DeleteWatchFile { get { return _DeleteWatchFile; } set { _DeleteWatchFile = value; } }
        [PropertyBinding("papersizes", "")]
        public bool PaperSizes { get { return _PaperSizes; } set { _PaperSizes = value; } }
        [PropertyBinding("printerresolutions", "")]
        public bool PrinterResolutions { get { return _PrinterResolutions; } set { _PrinterResolutions = value; } }
        /// <summary>
        /// This string option is separate from the PrinterResolutions flag above, and nothing here
        /// ties one to the other.
        /// </summary>
        [PropertyBinding("setprinterresolution", "")]
        public string SetPrinterResolution { get { return _SetPrinterResolution; } set { _SetPrinterResolution = value; } }
        [PropertyBinding("papersources", "")]
        public bool PaperSources { get { return _PaperSources; } set { _PaperSources = value; } }
        [PropertyBinding("useengine1", "")]
        public bool UseEngine1 { get { return _UseEngine1; } set { _UseEngine1 = value; } }
        /// <summary>
        /// Stored as given; no set of allowed values is checked here.
        /// </summary>
        [PropertyBinding("order", "")]
        public string Order { get { return _Order; } set { _Order = value; } }
        [PropertyBinding("outputfilename", "")]
        public string OutputFileName { get { return _OutputFileName; } set { _OutputFileName = value; } }
        [PropertyBinding("printtofile", "")]
        public string PrintToFile { get { return _PrintToFile; } set { _PrintToFile = value; } }
        [PropertyBinding("colormode", "")]
        public string ColorMode { get { return _ColorMode; } set { _ColorMode = value; } }
        [PropertyBinding("dpi", "")]
        public string Dpi { get { return _Dpi; } set { _Dpi = value; } }
        /// <summary>
        /// Negative numbers are accepted as they are, since the setter does no check.
        /// </summary>
        [PropertyBinding("counter", "")]
        public int Counter { get { return _Counter; } set { _Counter = value; } }
        /// <summary>
        /// Copies is text, so "2" and "two" are both stored unchanged; turning it into a number
        /// happens outside this class if at all.
        /// </summary>
        [PropertyBinding("copies", "")]
        public string Copies { get { return _Copies; } set { _Copies = value; } }
        [PropertyBinding("range", "")]
        public string Range { get { return _Range; } set { _Range = value; } }
        [PropertyBinding("raster", "")]
        public bool Raster { get { return _Raster; } set { _Raster = value; } }
        [PropertyBinding("printerproperties", "")]
        public bool PrinterProperties { get { return _PrinterProperties; } set { _PrinterProperties = value; } }
        [PropertyBinding("adobe", "")]
        public bool Adobe { get { return _Adobe; } set { _Adobe = value; } }
        [PropertyBinding("scale", "")]
        public string Scale { get { return _Scale; } set { _Scale = value; } }
        [PropertyBinding("orientation", "")]
        public string Orientation { get { return _Orientation; } set { _Orientation = value; } }
        [PropertyBinding("printer", "")]
        public string Printer { get { return _Printer; } set { _Printer = value; } }
        [PropertyBinding("setsize", "")]
        public string SetSize { get { return _SetSize; } set { _SetSize = value; } }
        [PropertyBinding("setsource", "")]
        public string SetSource { get { return _SetSource; } set { _SetSource = value; } }
        /// <summary>
        /// The image format flags TIFF, JPEG, BMP, PNG and GIF are independent bools, so several
        /// can be true at the same time.
        /// </summary>
        [PropertyBinding("tiff", "")]
        public bool TIFF { get { return _TIFF; } set { _TIFF = value; } }
        [PropertyBinding("jpeg", "")]
        public bool JPEG { get { return _JPEG; } set { _JPEG = value; } }
        [PropertyBinding("bmp", "")]
        public bool BMP { get { return _BMP; } set { _BMP = value; } }
        [PropertyBinding("png", "")]
        public bool PNG { get { return _PNG; } set { _PNG = value; } }
        [PropertyBinding("gif", "")]
        public bool GIF { get { return _GIF; } set { _GIF = value; } }
        /// <summary>
        /// Bw is a bool, while ColorMode above is a string, and the two are stored apart with no
        /// link between them.
        /// </summary>
        [PropertyBinding("bw", "")]
        public bool Bw { get { return _Bw; } set { _Bw = value; } }
        [PropertyBinding("outputfile", "")]
        public string OutputFile { get { return _OutputFile; } set { _OutputFile = value; } }
        [PropertyBinding("pdffile", "")]
        public string PdfFile { get { return _PdfFile; } set { _PdfFile = value; } }
        /// <summary>
        /// A zoom factor of 0 is the default and is also accepted as a set value.
        /// </summary>
        [PropertyBinding("zoomfactor", "")]
        public int ZoomFactor { get { return _ZoomFactor; } set { _ZoomFactor = value; } }
        [PropertyBinding("imagequality", "")]
        public int ImageQuality { get { return _ImageQuality; } set { _ImageQuality = value; } }
        /// <summary>
        /// Watch holds a path as text; DeleteWatchFile is a separate flag, and neither one changes
        /// the other.
        /// </summary>
        [PropertyBinding("watch", "")]
        public string Watch { get { return _Watch; } set { _Watch = value; } }
        [PropertyBinding("pdffolder", "")]
        public string PdfFolder { get { return _PdfFolder; } set { _PdfFolder = value; } }

        /// <summary>
        /// Assigns nothing, so every option keeps its type default until a setter is called.
        /// </summary>
        public PrintOptions() {
        }

        /// <summary>
        /// Receives the license key and user id that PdfPrinter's constructor hands on. It neither
        /// accepts a key nor marks the options licensed, and stores nothing.
        /// </summary>
        internal void fxg(string licenseKey, string userId) {
        }
    }
}
