/*
 * Reads system details and stores the program's settings through five registry keys opened once in
 * a private constructor and shared through one lazily created instance. Three read-only keys under
 * HKLM describe the OS and the installed .NET frameworks, an owner key under HKCU is opened only
 * on WinCE, and one writable per-user key holds counters, connection settings and unit choices.
 * Each simple property reads or writes one named value, and falls back to a fixed default when its
 * key handle or the value is missing. SystemInformation, DotNetVersions and PocketMaxSpecifics
 * combine those single reads into "&name=value" fragments that are meant to be appended one after
 * another. The string unit properties convert between display labels and the integer indices kept
 * by the int properties beside them.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Process-wide access to the registry. It holds the system information, the usage counters and
    /// the user's unit and connection settings. Every key is optional: a key that fails to open is
    /// left null, and the properties then return their defaults and ignore writes.
    /// </summary>
    public class PocketMaxRegistryHandler
    {
        // Singleton object
        private static volatile PocketMaxRegistryHandler instance = null;
        /// <summary>
        /// Lock object for the double-checked creation in Instance. The volatile field keeps a
        /// half-built object from being seen before the constructor finishes.
        /// </summary>
        private static object syncRoot = new Object();

        // Data items
        RegistryKey _myRegHKLMCurrentVer;
        /// <summary>
        /// Owner key handle feeding MobileEmail, MobileName and MobilePhoneNumber; it is non-null
        /// only when running on WinCE and the open succeeded.
        /// </summary>
        RegistryKey _myRegHKCUMobile;
        /// <summary>
        /// Read-only handle whose subkey and value names are listed by
        /// InstalledCompactDotNetVersions; no value under it is ever read.
        /// </summary>
        RegistryKey _myRegHKLMdotnetcompact;
        /// <summary>
        /// Read-only handle listed by InstalledDotNetVersions in the same way; only names are
        /// enumerated.
        /// </summary>
        RegistryKey _myRegHKLMdotnet;
        /// <summary>
        /// The only writable handle, behind every getter and setter from Startups onward except the
        /// ClockOffset getter.
        /// </summary>
        RegistryKey _myRegPocketMax;

        /// <summary>
        /// The first call runs the constructor, which opens every key; later calls return that same
        /// object, so all callers share the same key handles for the life of the process.
        /// </summary>
        public static PocketMaxRegistryHandler Instance
        {
          get
          {
            if (instance == null)
            {
              lock (syncRoot)
              {
                // Checked again inside the lock because another thread may have created the
                // instance between the outer test and taking the lock; without this, two threads
                // could each build an object and open the keys twice.
                if (instance == null)
                  instance = new PocketMaxRegistryHandler();
              }
            }

            return instance;
          }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so this object exists even if every
        /// key fails to open; ClockOffset's getter is the only member that reads it.
        /// </summary>
        CommonResources cr = new CommonResources();

        /// <summary>
        /// Each key is opened in its own try block. A failure on one key, such as access being
        /// denied under HKLM, leaves only that field null and does not stop the others from
        /// opening.
        /// </summary>
        private PocketMaxRegistryHandler()
        {
            try
            {
                // OpenSubKey with a single argument opens the key read-only and returns null
                // rather than throwing when the path does not exist, so a missing key and a failed
                // open both end with a null field.
                _myRegHKLMCurrentVer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
            }
            catch (Exception)
            {
                _myRegHKLMCurrentVer = null;
            }

            try
            {
                // The owner key is read only on WinCE. On other platforms the Mobile* properties
                // return empty strings.
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    _myRegHKCUMobile = Registry.CurrentUser.OpenSubKey(@"ControlPanel\Owner");
                }
                else
                {
                    _myRegHKCUMobile = null;
                }
            }
            catch (Exception)
            {
                _myRegHKCUMobile = null;
            }

            try
            {
                // When this path does not exist the field stays null, and DotNetVersions then ends
                // with an empty Compact Framework listing after its marker.
                _myRegHKLMdotnetcompact = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NetCompactFramework");
            }
            catch (Exception)
            {
                _myRegHKLMdotnetcompact = null;
            }

            try
            {
                // Opened read-only, since InstalledDotNetVersions only calls GetSubKeyNames and
                // GetValueNames on it.
                _myRegHKLMdotnet = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework");
            }
            catch (Exception)
            {
                _myRegHKLMdotnet = null;
            }

            try
            {
                // CreateSubKey opens the settings key writable and creates it if it does not
                // exist. It is the only key here that receives writes.
                _myRegPocketMax = Registry.CurrentUser.CreateSubKey(@"Software\Contoso Survey\PocketMax3");
            }
            catch (Exception)
            {
                // With this handle null, every int getter below returns 0 (LastGoodBaudRate
                // included), the string getters return "", StatusInfoSentOnce returns true,
                // ClockOffset still returns its resource value, and every setter does nothing.
                _myRegPocketMax = null;
            }
        }

        /// <summary>
        /// False when RegisteredOwner, ProductName and CSDVersion are all non-empty. This is the
        /// same test that SystemInformation uses to pick the desktop field set.
        /// </summary>
        public bool MobileEnvironment
        {
            get
            {
                // The four values are read again on each call, so the result follows any change in
                // the registry; if the CurrentVersion key is missing, all four read as "" and the
                // result is true.
                if (this.RegisteredOrganization.Length >= 0 && this.RegisteredOwner.Length > 0 && this.ProductName.Length > 0 && this.CSDVersion.Length > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Builds a query-string fragment starting with '&amp;'. A desktop gives
        /// "&amp;RegisteredOrganization=...&amp;RegisteredOwner=...&amp;ProductName=...&amp;CSDVersion=...".
        /// Otherwise it gives the three mobile owner fields. Values are appended without encoding.
        /// </summary>
        public string SystemInformation
        {
            get
            {
                string sSystemInformation = "";

                // Example: a present owner and product name with an empty CSDVersion fail this
                // test, and output switches to the mobile fields; off WinCE those are all empty,
                // giving "&MobileUserEmail=&MobileUserName=&MobileUserPhone=".
                if (this.RegisteredOrganization.Length >= 0 && this.RegisteredOwner.Length > 0 && this.ProductName.Length > 0 && this.CSDVersion.Length > 0)
                {
                    sSystemInformation = "&RegisteredOrganization="
                                       + this.RegisteredOrganization
                                       + "&RegisteredOwner="
                                       + this.RegisteredOwner
                                       + "&ProductName="
                                       + this.ProductName
                                       + "&CSDVersion="
                                       + this.CSDVersion;
                }
                else
                {
                    // The mobile branch reads the owner key, so its three fields come out empty
                    // when that handle is null, even though the branch was chosen.
                    sSystemInformation = "&MobileUserEmail="
                                       + this.MobileEmail
                                       + "&MobileUserName="
                                       + this.MobileName
                                       + "&MobileUserPhone="
                                       + this.MobilePhoneNumber;
                }
                return sSystemInformation;
            }
        }


        public string MobileEmail
        {
            get
            {
                string s = "";
                if (_myRegHKCUMobile != null)
                {
                    // GetValue returns "" when the value is absent. The cast throws if the stored
                    // value is not a string.
                    s = (string)_myRegHKCUMobile.GetValue("E-mail", "");
                }
                return s;
            }
        }
        /// <summary>
        /// Returns "" on any platform other than WinCE, because the constructor never opens the
        /// owner key there.
        /// </summary>
        public string MobileName
        {
            get
            {
                string s = "";
                if (_myRegHKCUMobile != null)
                {
                    s = (string)_myRegHKCUMobile.GetValue("Name", "");
                }
                return s;
            }
        }

        /// <summary>
        /// Like the other owner readers, the default "" applies both when the Telephone value is
        /// absent and when the key is unavailable.
        /// </summary>
        public string MobilePhoneNumber
        {
            get
            {
                string s = "";
                if (_myRegHKCUMobile != null)
                {
                    s = (string)_myRegHKCUMobile.GetValue("Telephone", "");
                }
                return s;
            }
        }
        public string RegisteredOrganization
        {
            get
            {
                string s = "";
                // MobileEnvironment and SystemInformation both accept an empty organisation,
                // unlike the other three CurrentVersion values, so this one never decides which
                // fragment is built.
                if (_myRegHKLMCurrentVer != null)
                {
                    s = (string)_myRegHKLMCurrentVer.GetValue("RegisteredOrganization", "");
                }
                return s;
            }
        }

        /// <summary>
        /// One of the three values that must be non-empty for SystemInformation to choose the
        /// desktop fields.
        /// </summary>
        public string RegisteredOwner
        {
            get
            {
                string s = "";
                if (_myRegHKLMCurrentVer != null)
                {
                    s = (string)_myRegHKLMCurrentVer.GetValue("RegisteredOwner", "");
                }
                return s;
            }
        }
        /// <summary>
        /// An absent ProductName reads as "", which by itself sends SystemInformation to the mobile
        /// branch.
        /// </summary>
        public string ProductName
        {
            get
            {
                string s = "";
                if (_myRegHKLMCurrentVer != null)
                {
                    s = (string)_myRegHKLMCurrentVer.GetValue("ProductName", "");
                }
                return s;
            }
        }
        /// <summary>
        /// An absent CSDVersion reads as "", which by itself makes MobileEnvironment true and sends
        /// SystemInformation to the mobile branch.
        /// </summary>
        public string CSDVersion
        {
            get
            {
                string s = "";
                if (_myRegHKLMCurrentVer != null)
                {
                    s = (string)_myRegHKLMCurrentVer.GetValue("CSDVersion", "");
                }
                return s;
            }
        }

        /// <summary>
        /// Joins both listings into one fragment, for example
        /// "&amp;InstalledDotNetVersions=Subkeys,v4.0,ValueNames,InstallRoot,&amp;InstalledCompactDotNetVersions=".
        /// </summary>
        public string DotNetVersions
        {
            get
            {
                // Both listings are built again on each call; a missing key adds nothing, so its
                // marker is followed directly by the next '&' or by the end of the string.
                string s = "&InstalledDotNetVersions=" + this.InstalledDotNetVersions + "&InstalledCompactDotNetVersions=" + this.InstalledCompactDotNetVersions;
                return s;
            }
        }


        /// <summary>
        /// Lists the subkey names and then the value names, each followed by a comma, after
        /// "Subkeys," and "ValueNames," markers. The result is "" when the key is missing, and it
        /// keeps a trailing comma when the key exists.
        /// </summary>
        public string InstalledDotNetVersions
        {
            get
            {
                string s = "";
                if (_myRegHKLMdotnet != null)
                {
                    // The markers are written even when the key has no subkeys or values, so a
                    // present but empty key gives "Subkeys,ValueNames," while a missing key gives
                    // "".
                    s += "Subkeys,";
                    // Names are added in the order GetSubKeyNames returns them, with no sorting,
                    // filtering or removal of duplicates.
                    foreach (string sKey in _myRegHKLMdotnet.GetSubKeyNames())
                    {
                        s += sKey + ",";
                    }

                    s += "ValueNames,";
                    // Only the names of values directly under the key are listed; no value is
                    // read.
                    foreach (string sKey in _myRegHKLMdotnet.GetValueNames())
                    {
                        s += sKey + ",";
                    }
                }
                return s;
            }
        }

        /// <summary>
        /// Uses the same format as InstalledDotNetVersions on the Compact Framework key; a change
        /// to one format should be matched in the other so both halves of DotNetVersions parse
        /// alike.
        /// </summary>
        public string InstalledCompactDotNetVersions
        {
            get
            {
                string s = "";
                if (_myRegHKLMdotnetcompact != null)
                {
                    // The marker appears only when the key exists, so a missing key gives ""
                    // rather than "Subkeys,ValueNames,".
                    s += "Subkeys,";
                    foreach (string sKey in _myRegHKLMdotnetcompact.GetSubKeyNames())
                    {
                        s += sKey + ",";
                    }

                    s += "ValueNames,";
                    foreach (string sKey in _myRegHKLMdotnetcompact.GetValueNames())
                    {
                        s += sKey + ",";
                    }
                }
                return s;
            }
        }

        /// <summary>
        /// Fragment of usage counters and connection settings. AutoBaudSearch is given the
        /// ConnectionMode value.
        /// </summary>
        public string PocketMaxSpecifics
        {
            get
            {
                // Each value is read separately from the registry. With the settings key missing,
                // this gives zero counters, an empty port and a baud rate of 0; with the key
                // present but no baud value stored, the baud rate is 19200. The port text is
                // appended as stored, without encoding.
                string sPocketMaxSpecifics = "&Startups=" + this.Startups.ToString()
                                           + "&GNSSClicks=" + this.GNSSClicks.ToString()
                                           + "&DiffClicks=" + this.DiffClicks.ToString()
                                           + "&LoggingClicks=" + this.LoggingClicks.ToString()
                                           + "&TerminalClicks=" + this.TerminalClicks.ToString()
                                           + "&BaseVectorClicks=" + this.BaseVectorClicks.ToString()
                                           + "&LastGoodSerialPort=" + this.LastGoodSerialPort
                                           + "&LastGoodBaudRate=" + this.LastGoodBaudRate.ToString()
                                           + "&AutoBaudSearch=" + this.ConnectionMode.ToString();
                return sPocketMaxSpecifics;
            }
        }

        /// <summary>
        /// The counters are read and written as DWORDs. A value of any other kind makes the int
        /// cast throw. Incrementing is a separate read and write, so it is not atomic.
        /// </summary>
        public int Startups
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("Startups", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("Startups", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// A counter with the same default, kind and read-then-write increment as Startups, stored
        /// under its own value name.
        /// </summary>
        public int GNSSClicks
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("GNSSClicks", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("GNSSClicks", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Another DWord counter; it defaults to 0 and reads as 0 when the settings key is
        /// unavailable.
        /// </summary>
        public int DiffClicks
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("DiffClicks", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("DiffClicks", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Another DWord counter, with the same rules as Startups.
        /// </summary>
        public int LoggingClicks
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("LoggingClicks", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("LoggingClicks", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Another DWord counter, with the same rules as Startups.
        /// </summary>
        public int TerminalClicks
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("TerminalClicks", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("TerminalClicks", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Another DWord counter, and the last counter reported by PocketMaxSpecifics.
        /// </summary>
        public int BaseVectorClicks
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("BaseVectorClicks", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("BaseVectorClicks", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Returns true only when Status holds 1. When the settings key is unavailable it also
        /// returns true, so a report is treated as already sent.
        /// </summary>
        public bool StatusInfoSentOnce
        {
            get
            {
                bool b = false;
                if (_myRegPocketMax != null)
                {
                    // Any stored number other than 1 reads as false, including 0, 2 and the
                    // missing-value default of 0.
                    if ((int)_myRegPocketMax.GetValue("Status", 0) == 1)
                        b = true;
                }
                else
                        b = true;
                return b;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("Status", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Written with String kind, so the getter's string cast reads back exactly what the setter
        /// stored; "" means no port has been recorded.
        /// </summary>
        public string LastGoodSerialPort
        {
            get
            {
                string s = "";
                if (_myRegPocketMax != null)
                    s = (string)_myRegPocketMax.GetValue("LastGoodSerialPort", "");
                return s;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("LastGoodSerialPort", value, RegistryValueKind.String);
            }
        }
        /// <summary>
        /// Defaults to 19200 when the value is absent, but returns 0 when the settings key is
        /// unavailable.
        /// </summary>
        public int LastGoodBaudRate
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("LastGoodBaudRate", 19200);
                return i;
            }
            // Any int is stored as given; nothing here checks it against the rates a port
            // supports, and 0 or negative numbers are written as they are.
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("LastGoodBaudRate", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Defaults to 0, and there is no range check on write; PocketMaxSpecifics reports it.
        /// </summary>
        public int ConnectionMode
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("ConnectionMode", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("ConnectionMode", value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Stored and read like ConnectionMode, but PocketMaxSpecifics does not include it.
        /// </summary>
        public int ConnectionType
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("ConnectionType", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("ConnectionType", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Free text with no format check on write; it reads as "" when unset or when the settings
        /// key is unavailable.
        /// </summary>
        public string SocketAddress
        {
            get
            {
                string s = "";
                if (_myRegPocketMax != null)
                    s = (string)_myRegPocketMax.GetValue("SocketAddress", "");
                return s;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("SocketAddress", value, RegistryValueKind.String);
            }
        }
        /// <summary>
        /// Stored as a string rather than a DWORD like the other numeric settings; an unset port
        /// reads as "".
        /// </summary>
        public string SocketPort
        {
            get
            {
                string s = "";
                if (_myRegPocketMax != null)
                    s = (string)_myRegPocketMax.GetValue("SocketPort", "");
                return s;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("SocketPort", value, RegistryValueKind.String);
            }
        }

        /// <summary>
        /// The getter returns cr.systemTimeZoneUTC and never reads the registry. Only the setter
        /// touches the stored ClockOffset value.
        /// </summary>
        public string ClockOffset
        {
            get
            {
                string s = "0.0";
                s = cr.systemTimeZoneUTC;
                return s;
            }
            set
            {
                // The caller's text is stored as given with String kind; nothing in this class
                // reads the stored value back.
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("ClockOffset", value, RegistryValueKind.String);
            }
        }

        /// <summary>
        /// The string setters in this group map display labels to stored indices. The getters
        /// return "" for an out-of-range index. Any index change must be matched in both the getter
        /// and the setter.
        /// </summary>
        public string sClockTypeIndex
        {
            get
            {
                // Example: a stored 1 reads as "UTC", and a stored 5 written through
                // ClockTypeIndex reads as "".
                switch (this.ClockTypeIndex)
                {
                    case 0:
                        return "Local";
                    case 1:
                        return "UTC";
                    case 2:
                        return "GPS";
                    default:
                        return "";
                }
            }
            set
            {
                // String switches compare exactly and are case-sensitive, so "utc" falls to the
                // default and stores 0.
                switch (value)
                {
                    case "Local":
                        this.ClockTypeIndex = 0;
                        break;
                    case "UTC":
                        this.ClockTypeIndex = 1;
                        break;
                    case "GPS":
                        this.ClockTypeIndex = 2;
                        break;
                    default:
                        // An unknown label stores 0 (Local).
                        this.ClockTypeIndex = 0;
                        break;

                }
            }
        }
        /// <summary>
        /// Backing index for sClockTypeIndex. Writing it directly skips the label mapping, so a
        /// value outside 0 to 2 can be stored and then reads as "" through the label getter.
        /// </summary>
        public int ClockTypeIndex
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("ClockTypeIndex", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("ClockTypeIndex", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// This setter has no default branch, so an unknown label leaves the stored index
        /// unchanged, unlike the other unit setters.
        /// </summary>
        public string sDMSTypeIndex
        {
            get
            {
                // Example: a stored 2 reads as "DDD", and with no value stored the default 0 reads
                // as "DMS".
                switch (this.DMSTypeIndex)
                {
                    case 0:
                        return "DMS";
                    case 1:
                        return "DMM";
                    case 2:
                        return "DDD";
                    default:
                        return "";
                }
            }
            set
            {
                // Labels must match exactly and are case-sensitive; "dms" matches nothing and
                // leaves the stored index as it was.
                switch (value)
                {
                    case "DMS":
                        this.DMSTypeIndex = 0;
                        break;
                    case "DMM":
                        this.DMSTypeIndex = 1;
                        break;
                    case "DDD":
                        this.DMSTypeIndex = 2;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing index for sDMSTypeIndex; defaults to 0, which the label getter shows as "DMS".
        /// </summary>
        public int DMSTypeIndex
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("DMSTypeIndex", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("DMSTypeIndex", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// 0 = metres, 1 = feet. An unknown label stores 0.
        /// </summary>
        public string sHeightTypeIndex
        {
            get
            {
                // Any stored index other than 0 or 1 reads as "", although the label setter can
                // only produce 0 or 1.
                switch (this.HeightTypeIndex)
                {
                    case 0:
                        return "m";
                    case 1:
                        return "ft";
                    default:
                        return "";
                }
            }
            set
            {
                switch (value)
                {
                    case "m":
                        this.HeightTypeIndex = 0;
                        break;
                    case "ft":
                        this.HeightTypeIndex = 1;
                        break;
                    default:
                        this.HeightTypeIndex = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing index for sHeightTypeIndex; an unset value or an unavailable key gives 0, shown
        /// as "m".
        /// </summary>
        public int HeightTypeIndex
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("HeightTypeIndex", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("HeightTypeIndex", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Indices 0 to 3 map to m/s, km/h, mph and knots. An unknown label stores 0.
        /// </summary>
        public string sSpeedTypeIndex
        {
            get
            {
                switch (this.SpeedTypeIndex)
                {
                    case 0:
                        return "m/s";
                    case 1:
                        return "km/h";
                    case 2:
                        return "mph";
                    case 3:
                        return "knots";
                    default:
                        return "";
                }
            }
            set
            {
                // Example: "knots" stores 3 and reads back as "knots", while "kn" stores 0 and
                // reads back as "m/s".
                switch (value)
                {
                    case "m/s":
                        this.SpeedTypeIndex = 0;
                        break;
                    case "km/h":
                        this.SpeedTypeIndex = 1;
                        break;
                    case "mph":
                        this.SpeedTypeIndex = 2;
                        break;
                    case "knots":
                        this.SpeedTypeIndex = 3;
                        break;
                    default:
                        this.SpeedTypeIndex = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing index for sSpeedTypeIndex; values written here directly outside 0 to 3 read as
        /// "" through the label getter.
        /// </summary>
        public int SpeedTypeIndex
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("SpeedTypeIndex", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("SpeedTypeIndex", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// The labels contain the degree sign, so callers must pass exactly the same characters for
        /// the match to succeed.
        /// </summary>
        public string sROTTypeIndex
        {
            get
            {
                // Index 0 is also the default, so an unset value reads as "°/s".
                switch (this.ROTTypeIndex)
                {
                    case 0:
                        return "°/s";
                    case 1:
                        return "°/m";
                    default:
                        return "";
                }
            }
            set
            {
                // After this runs, an unrecognised label cannot be told apart from "°/s", because
                // both store 0.
                switch (value)
                {
                    case "°/s":
                        this.ROTTypeIndex = 0;
                        break;
                    case "°/m":
                        this.ROTTypeIndex = 1;
                        break;
                    default:
                        this.ROTTypeIndex = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing index for sROTTypeIndex; it defaults to 0 and has no range check on write.
        /// </summary>
        public int ROTTypeIndex
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("ROTTypeIndex", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("ROTTypeIndex", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// The labels contain σ and must match exactly. The index is the one GPSDatabase scales
        /// by: 0 1σ, 1 2σ, 2 CEP (rms), 3 3σ. An unknown label stores 0 (1σ).
        /// </summary>
        public string sPrecisionTypeIndex
        {
            get
            {
                // The getter lists its cases in index order and the setter lists CEP first; the
                // pairs must still agree. For example, "CEP (50%)" stores 2 and reads back as "CEP
                // (50%)".
                switch (this.PrecisionTypeIndex)
                {
                    case 0:
                        return "1σ (66%)";
                    case 1:
                        return "2σ (95%)";
                    case 2:
                        return "CEP (50%)";
                    case 3:
                        return "3σ (99%)";
                    default:
                        return "";
                }
            }
            set
            {
                // The percentages are part of each label, so "CEP" alone does not match and stores
                // 0.
                switch (value)
                {
                    case "CEP (50%)":
                        this.PrecisionTypeIndex = 2;
                        break;
                    case "1σ (66%)":
                        this.PrecisionTypeIndex = 0;
                        break;
                    case "2σ (95%)":
                        this.PrecisionTypeIndex = 1;
                        break;
                    case "3σ (99%)":
                        this.PrecisionTypeIndex = 3;
                        break;
                    default:
                        this.PrecisionTypeIndex = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing index for sPrecisionTypeIndex; it defaults to 0, which the label getter shows as
        /// "1σ (66%)".
        /// </summary>
        public int PrecisionTypeIndex
        {
            get
            {
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("PrecisionTypeIndex", 0);
                return i;
            }
            set
            {
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("PrecisionTypeIndex", value, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Stored as a plain index with no label mapping here.
        /// </summary>
        public int AreaTypeIndex
        {
            get
            {
                // Returns 0 both when no value is stored and when the settings key is unavailable,
                // so those two cases look the same to the caller.
                int i = 0;
                if (_myRegPocketMax != null)
                    i = (int)_myRegPocketMax.GetValue("AreaTypeIndex", 0);
                return i;
            }
            set
            {
                // Written as DWord with no range check, so the getter's int cast reads back any
                // index that was stored.
                if (_myRegPocketMax != null)
                    _myRegPocketMax.SetValue("AreaTypeIndex", value, RegistryValueKind.DWord);
            }
        }

    }
}
