/*
 * Wraps a Settings store to hold web service connection, login, proxy and mode values as typed
 * properties. Construction opens the store and, if the file is absent, writes a full set of
 * defaults and saves it, so later reads find every key. Each property setter writes its value and
 * saves at once. Getters convert the stored text back to bool, int or enum and fall back to false
 * or 0 when conversion fails. The PIN and proxy password pass through mfEncryption in both
 * directions, so only encrypted text is stored. UpdateSettings only raises SettingsUpdated for
 * listeners; it does not save.
 */
using System;
using System.IO;


namespace Alnerix.Web
{
    /// <summary>
    /// Structure to hold access information for the tms web service
    /// </summary>
    public class tWebServiceSettings
    {
        /// <summary>
        /// Listeners hear of changes only when UpdateSettings is called; the property setters do
        /// not raise this event.
        /// </summary>
        public delegate void SettingsUpdatedEventHandler();
        public event SettingsUpdatedEventHandler SettingsUpdated;

        private const string WEB_SERVICE_URL = "WebServiceUrl";
        private const string WEB_SERVICE_TIMEOUT = "WebServiceTimeout";
        private const string EMPLOYEE_ID = "Username";
        private const string EMPLOYEE_PIN = "Password";
        private const string SUPERVISOR_MODE = "SupervisorMode";

        private Settings _WebSettings;

        private const string BATCH_MODE = "Batchmode";
        private const string RECONNECTION_WAIT = "ReconnectionWait";
        private const string USE_PROXY = "UseProxy";
        private const string PROXY_URL = "ProxyURL";
        private const string PROXY_USERNAME = "ProxyUserName";
        private const string PROXY_PASSWORD = "ProxyPassword";
        private const string PROXY_DOMAIN = "ProxyDomain";
        private const string DATE_FORMAT = "DateFormat";

        /// <summary>
        /// Folder prefix ending in a backslash, or empty when none was given or the single-argument
        /// constructor was used.
        /// </summary>
        private string _FilesLocation = "";

        public tWebServiceSettings(string FileName, string FilesLocation)
        {
            
            if (FilesLocation != null)
            {
                // Trailing slashes of either kind are removed and one backslash is appended, so
                // "C:\data/" becomes "C:\data\" and FileName is joined directly after it.
                FilesLocation = FilesLocation.TrimEnd(new char[] { '\\', '/' }) + "\\";
            }
            else
            {
                // A null location means FileName is used exactly as given, relative or absolute.
                FilesLocation = "";
            }
            _WebSettings = new Settings(FilesLocation + FileName,false);
            // Defaults are written only when the file does not exist yet; an existing file is left
            // as it is, even if some keys are missing.
            if (System.IO.File.Exists(FilesLocation + FileName) == false)
            {
                CreateSettingsStructure();
            }
            _FilesLocation = FilesLocation;
        }

        /// <summary>
        /// Uses FileName as the full path, with no folder prefix.
        /// </summary>
        public tWebServiceSettings(string FileName)
        {
            _WebSettings = new Settings(FileName, false);
            if (System.IO.File.Exists(FileName) == false)
            {
                CreateSettingsStructure();
            }
            _FilesLocation = "";
        }

        /// <summary>
        /// Create the settings structure
        /// </summary>
        private void CreateSettingsStructure()
        {

            // Every key read by the properties below gets a default here, and SaveSettings at the
            // end writes them all in one step.
            _WebSettings.set_Setting(WEB_SERVICE_URL, "http://appserver.example/tmswebservice.asmx");
            _WebSettings.set_Setting(WEB_SERVICE_TIMEOUT, "30000");
            _WebSettings.set_Setting(RECONNECTION_WAIT, "10000");
            _WebSettings.set_Setting(BATCH_MODE, "False");
            _WebSettings.set_Setting(SUPERVISOR_MODE, "False");
            _WebSettings.set_Setting(EMPLOYEE_ID, "0000");
            // Secrets are stored only in encrypted form, including their defaults, so the getter's
            // DecryptString receives text in the same form the setter writes.
            _WebSettings.set_Setting(EMPLOYEE_PIN, mfEncryption.EncryptString(""));
            _WebSettings.set_Setting(USE_PROXY, "False");
            _WebSettings.set_Setting(PROXY_URL, "http://");
            _WebSettings.set_Setting(PROXY_USERNAME, "User");
            _WebSettings.set_Setting(PROXY_PASSWORD, mfEncryption.EncryptString(""));
            _WebSettings.set_Setting(PROXY_DOMAIN, "");
            _WebSettings.set_Setting(DATE_FORMAT, "UK");
            _WebSettings.SaveSettings();

        }

        public void UpdateSettings()
        {
            // The delegate is copied to a local first, so a listener removed between the null
            // check and the call cannot cause a null invocation.
            SettingsUpdatedEventHandler handler = SettingsUpdated;
            if (handler != null)
            {
                handler();
            }
         }

        public string WebServiceURL
        {
            get
            {
                return _WebSettings.get_Setting(WEB_SERVICE_URL).ToString();
            }
            set
            {
                _WebSettings.set_Setting(WEB_SERVICE_URL, value);
                // Each setter saves immediately, so setting several properties writes the store
                // once per property.
                _WebSettings.SaveSettings();
            }
        }

        public string EmployeeId
        {
            get
            { 
                return _WebSettings.get_Setting(EMPLOYEE_ID).ToString();
            }
            set
            { _WebSettings.set_Setting(EMPLOYEE_ID, value);
                _WebSettings.SaveSettings();
            }
        }

    

        public string EmployeePIN
        {
            get
            {
                // Decrypts the stored text on every read; the plain PIN is never kept in a field.
                return mfEncryption.DecryptString(_WebSettings.get_Setting(EMPLOYEE_PIN));
            }
            
            set
            {
                _WebSettings.set_Setting(EMPLOYEE_PIN, mfEncryption.EncryptString(value));
                _WebSettings.SaveSettings();
            }
        }

        public bool IsSupervisor
        {
            get
            {
 
                    try
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any case, which matches
                        // what the setter writes with value.ToString(); any other text throws and
                        // is reported as false.
                        return System.Convert.ToBoolean(_WebSettings.get_Setting(SUPERVISOR_MODE));
                    }
                    catch (Exception) { return false; }
            }
            set
            {        
                _WebSettings.set_Setting(SUPERVISOR_MODE, value.ToString());
                _WebSettings.SaveSettings();
            }
        }

        public int WebServiceTimeout
        {
            get
            {
                try
                {
                    // Text that is not a valid Int32, such as empty or out of range, throws and is
                    // returned as 0; the default written on creation is 30000.
                    return System.Convert.ToInt32(_WebSettings.get_Setting(WEB_SERVICE_TIMEOUT));
                }
                catch (Exception) { return 0; }
            }
            set
            {
                _WebSettings.set_Setting(WEB_SERVICE_TIMEOUT, value.ToString());
                _WebSettings.SaveSettings();
            }
        }

        public int ReconnectionWait
        
        {
            get
            {
                try
                {
                    // Same fallback to 0 on unreadable text; the default written on creation is
                    // 10000.
                    return System.Convert.ToInt32(_WebSettings.get_Setting(RECONNECTION_WAIT));
                }
                catch (Exception) { return 0; }
            }
            set
            {
                _WebSettings.set_Setting(RECONNECTION_WAIT, value.ToString());
                _WebSettings.SaveSettings();
            }
        }

        public bool UseProxy 
        {
            get
            {
                try
                {
                    // Unreadable text counts as proxy off.
                    return System.Convert.ToBoolean(_WebSettings.get_Setting(USE_PROXY));
                }
                catch (Exception) { return false; }
            }
            set
            {
                _WebSettings.set_Setting(USE_PROXY, value.ToString());
                _WebSettings.SaveSettings();
            }
        }

        public string ProxyURL 
        {
            get
            {
                // Returned as stored with no conversion, so an edited file can hand back any text.
                return _WebSettings.get_Setting(PROXY_URL);
            }
            set
            {
                _WebSettings.set_Setting(PROXY_URL, value);
                _WebSettings.SaveSettings();
            }
        }

        public string ProxyUserName 
        {
            get
            {
                return _WebSettings.get_Setting(PROXY_USERNAME);
            }
            set
            {
                _WebSettings.set_Setting(PROXY_USERNAME, value);
                _WebSettings.SaveSettings();
            }
        }

        public string ProxyPassword
        {
            get
            {
                // Same encrypted round trip as EmployeePIN.
                return mfEncryption.DecryptString(_WebSettings.get_Setting(PROXY_PASSWORD));
            }
            set
            {
                _WebSettings.set_Setting(PROXY_PASSWORD, mfEncryption.EncryptString(value));
                _WebSettings.SaveSettings();
            }
        }

        public string ProxyDomain
        {
            get
            {
                return _WebSettings.get_Setting(PROXY_DOMAIN);
            }
            set
            {
                _WebSettings.set_Setting(PROXY_DOMAIN, value);
                _WebSettings.SaveSettings();
            }
        }

        public bool BatchMode
        {
            get
            {
                try
                {
                    // Unreadable text counts as batch mode off.
                    return System.Convert.ToBoolean(_WebSettings.get_Setting(BATCH_MODE));
                }
                catch (Exception) { return false; }
            }
            set
            {
                _WebSettings.set_Setting(BATCH_MODE, value.ToString());
                _WebSettings.SaveSettings();
            }
        }

        public string FilesLocation
        {
            get
            {
                // Read-only; set once by the constructor.
                return _FilesLocation;
            }
        }

        public mfUtils.tDateTimeFormat DateTimeFormat
        {
            get
            {
                try
                {
                    // The stored text goes through the VB integer conversion and is cast to the
                    // enum, and any failure yields the enum's zero value. The setter stores the
                    // numeric value, so for example a member with value 1 is saved as "1".
                    return (mfUtils.tDateTimeFormat)(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(_WebSettings.get_Setting(DATE_FORMAT)));
                }
                catch (Exception) { return 0; }
            }
            set
            {
                _WebSettings.set_Setting(DATE_FORMAT, ((int)value).ToString());
                _WebSettings.SaveSettings();
            }
        }
    }
}
