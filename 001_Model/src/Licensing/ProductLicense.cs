/*
 * Represents one product license, derived from System.ComponentModel.License. It holds identity,
 * holder details, serial-number seed limits, dates, expiry mode, features, two value collections,
 * a nested LicenseCollection and a parent license. Static fields form state shared by every
 * instance in the application domain: a cache table, folder paths, cached tokens, machine name,
 * proxy, runtime version, a design-mode flag and a system metric. The static constructor sets this
 * state up once through InitializeCache. Instances are built by the constructors or by ParseKey
 * and LoadFromXml, and are written out through ExportXml and ISerializable.GetObjectData.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;

namespace Licensing
{
    /// <summary>
    /// SuppressUnmanagedCodeSecurity removes the runtime's stack walk for unmanaged-code permission
    /// when the class calls the native functions declared below.
    /// </summary>
    [Serializable]
    [SuppressUnmanagedCodeSecurity]
    internal sealed class ProductLicense : License, ISerializable
    {
        private const string UserKey = "XL_USER";
        private const string SerialNumberKey = "XL_SERIALNUMBER";
        private const string OrganizationKey = "XL_ORGANIZATION";

        internal const string DefaultUser = "http://dist.calneto.com:81/gnxwebi/gnxdatawebi.asmx";

        internal const string DefaultOrganization = "https://via.quanovik.com:24001/gnxwebi/gnxdatawebi.asmx";

        /// <summary>
        /// Because this is const, its value is copied into every place that uses it at compile
        /// time.
        /// </summary>
        public const string LicensingPath = "Xheo/Licensing";

        /// <summary>
        /// Static field initializers run in the order they are written. SupportedVersions and
        /// CurrentVersion must therefore stay below the three Version fields they read, or they
        /// would capture null.
        /// </summary>
        internal static readonly Version LatestVersion = new Version(2, 0);

        internal static readonly Version MiddleVersion = new Version(1, 1);

        internal static readonly Version FirstVersion = new Version(1, 0);

        /// <summary>
        /// Holds the versions from oldest to newest, for example 1.0, 1.1 and 2.0, so index 0 is
        /// the first format and the last index is the current one.
        /// </summary>
        internal static readonly Version[] SupportedVersions = new Version[] { FirstVersion, MiddleVersion, LatestVersion };

        public static readonly Version CurrentVersion = LatestVersion;

        /// <summary>
        /// Only one Hashtable exists for the whole type, so every instance shares it. Hashtable
        /// allows many readers alongside one writer, but it does not allow concurrent writers.
        /// </summary>
        private static Hashtable cache = new Hashtable();

        private static string appDataPath = null;

        private static string sharedFolder = null;

        private static string licenseFolder = null;

        private static string[] cachedTokens = null;

        private static bool cacheEnabled = false;

        private static string machineName = null;

        private static IWebProxy proxy = null;

        private static Version runtimeVersion = null;

        private static bool designMode = false;

        private static int systemMetric = -1;

        private StringCollection features;

        private string id;

        private string description;

        private string copyright;

        private string user;

        private string organization;

        private string serialNumber;

        private Version version;

        private DateTime expires;

        private string issuerUrl;

        private LicenseValueCollection values;

        private LicenseValueCollection customValues;

        private bool unlockBySerial;

        private string tag;

        private bool renewable;

        private Layout.ExpiryMode expiryMode;

        private int minimumSerialNumberSeed;

        private int maximumSerialNumberSeed;

        private DateTime issueDate;

        private DateTime startDate;

        private LicenseCollection licenses;

        private string productCode;

        private string type;

        /// <summary>
        /// Type references are excluded from serialization, so this field is null after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private Type licensedType;

        /// <summary>
        /// Unlike licensedType and keyValidator, this flag is serialized, so a deserialized license
        /// keeps the validated state it had before.
        /// </summary>
        private bool validated;

        /// <summary>
        /// This key reader is not serialized, so it has to be set again after deserialization.
        /// </summary>
        [NonSerialized]
        internal Layers.KeyReader keyValidator;

        /// <summary>
        /// The parent is serialized as part of the object graph, and the formatter writes a shared
        /// or circular reference only once.
        /// </summary>
        private ProductLicense parent;

        internal bool isOnline;

        /// <summary>
        /// GetSystemMetrics returns the requested system metric or setting, or 0 when the index is
        /// not valid.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern int GetSystemMetrics(int index);

        /// <summary>
        /// The explicit wide entry point matches the LPWStr marshalling of fileName. SetLastError
        /// lets Marshal.GetLastWin32Error report why a load failed, and a failed load returns
        /// IntPtr.Zero.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryExW", SetLastError = true)]
        private static extern IntPtr LoadLibraryEx([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr file, uint flags);

        /// <summary>
        /// Each successful LoadLibraryEx handle needs a matching FreeLibrary call to drop the
        /// module's reference count. A return of zero means the call failed.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
        private static extern int FreeLibrary(IntPtr module);

        /// <summary>
        /// The runtime runs this once, before the first use of any static member or instance. If
        /// InitializeCache throws, every later access to the type fails with
        /// TypeInitializationException.
        /// </summary>
        static ProductLicense()
        {
            InitializeCache();
        }

        public ProductLicense()
        {
        }

        public ProductLicense(XmlNode node)
        {
        }

        /// <summary>
        /// This deserialization constructor pairs with the explicit GetObjectData at the end of the
        /// class. It can be private because the class is sealed.
        /// </summary>
        private ProductLicense(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>
        /// Overrides the abstract Dispose of System.ComponentModel.License.
        /// </summary>
        public override void Dispose()
        {
        }

        /// <summary>
        /// Static factory that builds a license from key text rather than from XML.
        /// </summary>
        public static ProductLicense ParseKey(string key)
        {
            return null;
        }

        public static ProductLicense LoadFromXml(XmlNode node)
        {
            return null;
        }

        /// <summary>
        /// Overrides the abstract License.LicenseKey, which is the string the component licensing
        /// framework reads from a granted license.
        /// </summary>
        public override string LicenseKey
        {
            get { return null; }
        }

        public Hashtable GetProperties()
        {
            return null;
        }

        public string GetId()
        {
            return null;
        }

        public void SetId(string value)
        {
        }

        public string GetDescription()
        {
            return null;
        }

        public void SetDescription(string value)
        {
        }

        public Version Version
        {
            get { return null; }
            set { }
        }

        public LicenseCollection GetLicenses()
        {
            return null;
        }

        public StringCollection GetFeatures()
        {
            return null;
        }

        public string GetCopyright()
        {
            return null;
        }

        public void SetCopyright(string value)
        {
        }

        public string User
        {
            get { return null; }
            set { }
        }

        public string GetUserAlias()
        {
            return null;
        }

        public void SetUserAlias(string value)
        {
        }

        public string Organization
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Together with MaximumSerialNumberSeed, this is one end of the range that holds the
        /// minimumSerialNumberSeed and maximumSerialNumberSeed fields.
        /// </summary>
        public int MinimumSerialNumberSeed
        {
            get { return 0; }
            set { }
        }

        public int MaximumSerialNumberSeed
        {
            get { return 0; }
            set { }
        }

        public bool UnlockBySerial
        {
            get { return true; }
            set { }
        }

        internal bool IsActive()
        {
            return true;
        }

        public Layout.ExpiryMode GetExpiryMode()
        {
            return default(Layout.ExpiryMode);
        }

        public void SetExpiryMode(Layout.ExpiryMode value)
        {
        }

        public string GetProductCode()
        {
            return null;
        }

        public void SetProductCode(string value)
        {
        }

        public string SerialNumber
        {
            get { return null; }
            set { }
        }

        public LicenseValueCollection Values
        {
            get { return null; }
        }

        public LicenseValueCollection GetCustomValues()
        {
            return null;
        }

        public DateTime Expires
        {
            get { return default(DateTime); }
            set { }
        }

        public string IssuerUrl
        {
            get { return null; }
            set { }
        }

        public string Tag
        {
            get { return null; }
            set { }
        }

        public string Type
        {
            get { return null; }
            set { }
        }

        internal bool IsExpired()
        {
            return true;
        }

        public Layers.KeyReader GetKeyReader()
        {
            return null;
        }

        public string GetRevision()
        {
            return null;
        }

        public void SetRevision(string value)
        {
        }

        public string GetLocale()
        {
            return null;
        }

        public void SetLocale(string value)
        {
        }

        public Type GetLicensedType()
        {
            return null;
        }

        public bool CanRenew()
        {
            return true;
        }

        public void SetRenewable(bool value)
        {
        }

        public string GetBuildNumber()
        {
            return null;
        }

        public void SetBuildNumber(string value)
        {
        }

        public ProductLicense GetParent()
        {
            return null;
        }

        public void SetParent(ProductLicense value)
        {
        }

        public bool IsLocked()
        {
            return true;
        }

        public bool IsOffline()
        {
            return true;
        }

        internal DateTime GetIssueDate()
        {
            return default(DateTime);
        }

        internal void SetIssueDate(DateTime value)
        {
        }

        internal DateTime GetStartDate()
        {
            return default(DateTime);
        }

        internal void SetStartDate(DateTime value)
        {
        }

        /// <summary>
        /// The static accessors below read and write state that is shared by all licenses, so a
        /// change made through any of them affects every instance in the application domain.
        /// </summary>
        public static bool IsCacheEnabled()
        {
            return true;
        }

        public static bool IsDesignMode()
        {
            return true;
        }

        public static string GetAppDataPath()
        {
            return null;
        }

        public static void SetAppDataPath(string value)
        {
        }

        public static string[] GetCachedTokens()
        {
            return null;
        }

        public static void SetCachedTokens(string[] value)
        {
        }

        public static string GetSharedFolder()
        {
            return null;
        }

        public static void SetSharedFolder(string value)
        {
        }

        public static string GetLicenseFolder()
        {
            return null;
        }

        public static void SetLicenseFolder(string value)
        {
        }

        public static string GetMachineName()
        {
            return null;
        }

        /// <summary>
        /// The proxy is kept in a static field, so it applies to all licenses and not only to one.
        /// </summary>
        internal static void ApplyProxy(IWebProxy value)
        {
        }

        public static bool IsServerAvailable()
        {
            return true;
        }

        public static Version GetRuntimeVersion()
        {
            return null;
        }

        /// <summary>
        /// The static constructor calls this, so it has already run by the time any other member of
        /// the type is reached.
        /// </summary>
        internal static void InitializeCache()
        {
        }

        /// <summary>
        /// GetKeyText and SetKeyText form a getter and setter pair for the license's key text, next
        /// to the LicenseKey property.
        /// </summary>
        public string GetKeyText()
        {
            return null;
        }

        public Layers.KeyReader LoadKeyReader(string key)
        {
            return null;
        }

        public Layers.KeyReader CreateKeyReader()
        {
            return null;
        }

        public bool ValidateXml(XmlNode node)
        {
            return true;
        }

        public XmlNode ExportXml(XmlNode parentNode)
        {
            return null;
        }

        public void SetKeyText(string value)
        {
        }

        public string GetEditionName()
        {
            return null;
        }

        internal void AttachLicenseList(LicenseCollection value)
        {
        }

        public string GetDisplayLabel()
        {
            return null;
        }

        public void SetEditionName(string value)
        {
        }

        /// <summary>
        /// Internal copy method. The class does not implement ICloneable, unlike LicenseCollection.
        /// </summary>
        internal ProductLicense Duplicate()
        {
            return null;
        }

        internal void Refresh()
        {
        }

        internal void Reset()
        {
        }

        private bool IsConsistent()
        {
            return true;
        }

        private void ClearState()
        {
        }

        /// <summary>
        /// Only a formatter reaches this explicit implementation, through ISerializable. It has to
        /// write the data that the private constructor above reads back.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
