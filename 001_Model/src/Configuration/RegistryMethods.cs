/*
 * Two small storage helpers for configuration. IniFile wraps the kernel32 private-profile calls
 * for one named INI file. RegistryLocation bundles a registry hive, a key path and a value name.
 */
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Configuration {
	internal class IniFile
	{
		public string FileName;

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
		private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

		/// <summary>
		/// Native behaviour: the call copies the value into the caller's StringBuilder, truncated
		/// to size characters including the terminating null. It copies defaultValue instead when
		/// the key is absent.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, int size, string filePath);

		public IniFile(string fileName)
		{
		}

		public void Write(string section, string key, string value)
		{
		}

		public string Read(string section, string key, string defaultValue = "")
		{
			return null;
		}
	}

	internal class RegistryLocation
	{
		private RegistryHive hive;
		private string keyPath;
		private string valueName;

		internal RegistryLocation(RegistryHive hive, string keyPath, string valueName)
		{
		}

		public RegistryHive Hive()
		{
			return default(RegistryHive);
		}

		public void SetHive(RegistryHive value)
		{
		}

		public string KeyPath()
		{
			return null;
		}

		public void SetKeyPath(string value)
		{
		}

		/// <summary>
		/// Value is a property, while Hive and KeyPath use getter and setter methods. Its getter
		/// returns null and its setter ignores the assigned value.
		/// </summary>
		public string Value
		{
			get { return null; }
			set { }
		}
	}
}
