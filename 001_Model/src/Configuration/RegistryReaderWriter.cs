/*
 * Logging and monitor configuration. LogSettings holds an output level, file count and size
 * limits, module include and exclude strings, console and thread-info display flags, and a monitor
 * flag. MonitorSettings is a singleton reached through GetInstance. It owns a RegistryLocation, a
 * LogSettings and the spool folder, and exposes Load, Configure and Log for callers.
 */
namespace Configuration
{
	internal class LogSettings
	{
		#region Member variables

		private OutputLevel outputLevel;
		private int maxFileNumber;
		private int maxFileSize;
		private bool showThreadInfo;
		private bool showInConsole;
		private bool enabled;
		private string excludedModules;
		private string includedModules;
		private string privateKeyLocation;
		private string auxiliaryValue1;
		private string auxiliaryValue2;
		private bool monitorFlag;
		#endregion

		public bool ShowThreadInfo
		{
			get { return true; }
			set { }
		}

		public string ExcludedModules
		{
			get { return null; }
			set { }
		}

		public string IncludedModules
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// This method pair mirrors the ExcludedModules property. Either form can be used, and they
		/// share the excludedModules field.
		/// </summary>
		public string GetExcludedModules()
		{
			return null;
		}

		public void SetExcludedModules(string value)
		{
		}

		/// <summary>
		/// This method pair mirrors the IncludedModules property in the same way.
		/// </summary>
		public string GetIncludedModules()
		{
			return null;
		}

		public void SetIncludedModules(string value)
		{
		}

		public bool ShowInConsole
		{
			get { return true; }
			set { }
		}

		public bool GetEnabled()
		{
			return true;
		}

		public void SetEnabled(bool value)
		{
		}

		public int MaxFileNumber
		{
			get { return 0; }
			set { }
		}

		public int MaxFileSize
		{
			get { return 0; }
			set { }
		}

		public OutputLevel GetOutputLevel()
		{
			return default(OutputLevel);
		}

		public void SetOutputLevel(OutputLevel value)
		{
		}

		public string PrivateKeyLocation
		{
			get { return null; }
			set { }
		}

		public bool GetMonitorFlag()
		{
			return true;
		}

		internal void SetMonitorFlag(bool value)
		{
		}

		public LogSettings()
		{
		}
	}

	internal class MonitorSettings
	{
		#region Member variables

		/// <summary>
		/// instance and syncRoot are static, so every caller of GetInstance shares the same
		/// instance slot and lock object.
		/// </summary>
		private static MonitorSettings instance;
		private RegistryLocation registryLocation;
		private LogSettings settings;
		private string spoolFolder;
		private static object syncRoot = new object();
		#endregion

		internal RegistryLocation GetRegistryLocation()
		{
			return null;
		}

		internal void SetRegistryLocation(RegistryLocation value)
		{
		}

		public static MonitorSettings GetInstance()
		{
			return null;
		}

		/// <summary>
		/// The constructor is private, so code outside this class can obtain an object only through
		/// GetInstance.
		/// </summary>
		private MonitorSettings()
		{
		}

		public void Load()
		{
		}

		private string GetLogFilePath()
		{
			return null;
		}

		private string GetApplicationFolder()
		{
			return null;
		}

		private string GetDefaultSpoolFolder()
		{
			return null;
		}

		private void ReadSettings()
		{
		}

		private void WriteSettings()
		{
		}

		private string ReadValue(string name)
		{
			return null;
		}

		private OutputLevel ParseOutputLevel(string text)
		{
			return default(OutputLevel);
		}

		private string FormatOutputLevel(OutputLevel level)
		{
			return null;
		}

		private static string ExpandPath(string path)
		{
			return null;
		}

		private static string CombinePath(string folder, string fileName)
		{
			return null;
		}

		/// <summary>
		/// With the optional parameters, Configure("x") means level OutputLevel.Error and enabled
		/// true. C# bakes these defaults into each call site at compile time, so changing them
		/// affects only recompiled callers.
		/// </summary>
		public void Configure(string name, OutputLevel level = OutputLevel.Error, bool enabled = true)
		{
		}

		public void Log(string message, OutputLevel level = OutputLevel.Error)
		{
		}

		/// <summary>
		/// Both Log overloads default level to OutputLevel.Error. A call such as Log("a", "b")
		/// binds to this overload, with "a" as the module and "b" as the message.
		/// </summary>
		public void Log(string module, string message, OutputLevel level = OutputLevel.Error, bool force = false)
		{
		}

		private string GetTimestampText()
		{
			return null;
		}

		/// <summary>
		/// Returns true for every module name, null included. IsExcluded and IsIncluded below also
		/// return true for any input.
		/// </summary>
		private bool IsModuleEnabled(string module)
		{
			return true;
		}

		private void AppendToFile(string text)
		{
		}

		private string GetThreadInfo()
		{
			return null;
		}

		private string GetHeader(bool full = false)
		{
			return null;
		}

		private string FormatEntry(string module, string message)
		{
			return null;
		}

		private bool IsExcluded(string module)
		{
			return true;
		}

		private bool IsIncluded(string module)
		{
			return true;
		}

		public string GetSpoolFolder()
		{
			return null;
		}

		public void SetSpoolFolder(string value)
		{
		}

		public LogSettings GetSettings()
		{
			return null;
		}
	}
}
