namespace App.Documents
{
    /// <summary>
    /// Registry variables
    /// </summary>
	public class MonitorConstants
    {
        /// <summary>
        /// Name of the monitor pipe
        /// </summary>
        public const string PipeName = "twpipe";

        /// <summary>
        /// Activate a printer
        /// </summary>
        public const string SetPrinterActivateCommand = "SetPrinterActivate";

        /// <summary>
        /// Deactivate a printer
        /// </summary>
        public const string SetPrinterDeactivateCommand = "SetPrinterDeactivate";

        /// <summary>
        /// Set logging file path
        /// </summary>
        public const string SetLogFileCommand = "SetLogFile";

        /// <summary>
        /// Set logging enable
        /// </summary>
        public const string SetLogEnabledCommand = "SetLogEnabled";

        /// <summary>
        /// Set logging level
        /// </summary>
        public const string SetLogLevelCommand = "SetLogLevel";

        /// <summary>
        /// Enable logging to event viewer
        /// </summary>
        public const string SetLogToEventViewerCommand = "SetLogToEventViewer";

        /// <summary>
        /// Set max spool size per printer
        /// </summary>
        public const string SetSpoolMaxSizeCommand = "SetSpoolMaxSize";

        /// <summary>
        /// Set the provider type to use
        /// </summary>
        public const string SetProviderCommand = "SetProvider";

        /// <summary>
        /// Set the spool folder
        /// </summary>
        public const string SetSpoolFolderCommand = "SetSpoolFolder";

        /// <summary>
        /// Set the save spool file enable
        /// </summary>
        public const string SetSaveSpoolFileCommand = "SetSaveSpoolFile";

        /// <summary>
        /// Set the SQL connection string (Microsoft SQL database)
        /// </summary>
        public const string SetSqlConnectionCommand = "SetSqlConnection";

        /// <summary>
        /// Set the text connection folder
        /// </summary>
        public const string SetTxtConnectionCommand = "SetTxtConnection";

        /// <summary>
        /// Set the SQL Compact connection string
        /// </summary>
        public const string SetSqlCompactConnectionStringCommand = "SetSqlCompactConnectionString";

        /// <summary>
        /// Set monitor all local printers
        /// </summary>
        public const string SetMonitorAllLocalPrintersCommand = "SetMonitorAllLocalPrinters";

        /// <summary>
        /// Set monitor all redirected printers
        /// </summary>
        public const string SetMonitorAllRedirectedPrintersCommand = "SetMonitorAllRedirectedPrinters";

        /// <summary>
        /// Stop the monitor
        /// </summary>
        public const string StopPipeCommand = "StopPipe";

        /// <summary>
        /// Set don't save raw data
        /// </summary>
        public const string SetDontSaveRawCommand = "SetDontSaveRaw";

        /// <summary>
        /// Set max spool folder size
        /// </summary>
        public const string SetMaxSpoolFolderSizeCommand = "SetMaxSpoolFolderSize";

        /// <summary>
        /// Log file name
        /// </summary>
        public const string LogFileKey = "LogFile";

        /// <summary>
        /// Log file enable
        /// </summary>
        public const string LogEnabledKey = "LogEnabled";

        /// <summary>
        /// Log file level
        /// </summary>
        public const string LogLevelKey = "LogLevel";

        /// <summary>
        /// Log to event viewer
        /// </summary>
        public const string LogToEventViewerKey = "LogToEventViewer";

        /// <summary>
        /// Max spool size
        /// </summary>
        public const string SpoolMaxSizeKey = "SpoolMaxSize";

        /// <summary>
        /// Provider type
        /// </summary>
        public const string ProviderTypeKey = "ProviderType";

        /// <summary>
        /// Save spool file
        /// </summary>
        public const string SaveSpoolFileKey = "SaveSpoolFile";

        /// <summary>
        /// Spool file path
        /// </summary>
        public const string SpoolFolderKey = "SpoolFolder";

        /// <summary>
        /// SQL server connection path
        /// </summary>
        public const string SqlServerConnectionKey = "SqlServerConnection";

        /// <summary>
        /// Text connection file
        /// </summary>
        public const string TxtConnectionKey = "TxtConnection";

        /// <summary>
        /// SQL compact connection string
        /// </summary>
        public const string SqlCompactConnectionStringKey = "SqlCompactConnectionString";

        /// <summary>
        /// Monitor all redirected printers
        /// </summary>
        public const string MonitorAllRedirectedPrintersKey = "MonitorAllRedirectedPrinters";

        /// <summary>
        /// Monitor all local printer
        /// </summary>
        public const string MonitorAllLocalPrintersKey = "MonitorAllLocalPrinters";

        /// <summary>
        /// Don't save raw data
        /// </summary>
        public const string DontSaveRawKey = "DontSaveRaw";

        /// <summary>
        /// Max spool folder size path
        /// </summary>
        public const string MaxSpoolFolderSizeKey = "MaxSpoolFolderSize";

        /// <summary>
        /// Monitor component name
        /// </summary>
        public const string TSPrinterMonitorKey = "TSPrinterMonitor";

        /// <summary>
        /// Character code 37.
        /// </summary>
        public const char PercentSign = ((char)37);

        /// <summary>
        /// Character code 33.
        /// </summary>
        public const char ExclamationMark = ((char)33);

        /// <summary>
        /// Also code 33, the same value as ExclamationMark.
        /// </summary>
        public const char AltExclamationMark = ((char)33);

        /// <summary>
        /// Default buffer size
        /// </summary>
        public const int DefaultBufferSize = 200;

        /// <summary>
        /// Text used when a value is not available
        /// </summary>
        public const string NotAvailableText = "N/A";

        /// <summary>
        /// Stored value for true
        /// </summary>
        public const string TrueValue = "1";

        /// <summary>
        /// Stored value for false
        /// </summary>
        public const string FalseValue = "0";

        /// <summary>
        /// Default retry count
        /// </summary>
        public const int DefaultRetryCount = 50;

        /// <summary>
        /// Registry key for monitored printers under HKLM
        /// </summary>
        public const string PrintersRegistryPath = "SYSTEM\\CurrentControlSet\\Control\\Print\\Printers";
	}
}
