/*
 * Holds the settings and the data types they persist or pass along. AppsConfig starts from field
 * defaults; ReadConfig, when the XML file beside the executable exists, deserializes it into
 * AppsConfigSerialization, decrypts both passwords with the stored key and copies everything into
 * its fields, while WriteConfig does the reverse, encrypting the passwords and overwriting the
 * file. EventClassSituation and CustomSituation travel inside that file as arrays. Camera fetches
 * its name and UUID from Database on first read and caches them, while AccessEvent and
 * DoorAssociation only carry fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

using _VX_PlugIn_Administration.Properties;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace _VX_PlugIn_Administration
{
    // Settings
    public class AppsConfig
    {
        // default
        private string _strOdbcDSN = "Continuum";
        /// <summary>
        /// Both password fields hold plain text in memory; ReadConfig decrypts into them and
        /// WriteConfig encrypts out of them, so the file holds only the encrypted form.
        /// </summary>
        private string _strUserName = "";
        private string _strPassword = "";
        private string _strVxIP = "";
        private int _iVxPort = 443;
        private string _strVxSystemName = "";
        private string _strVxUserName = "";
        private string _strVxPassword = "";
        private int _iRegistrationPort = 9996; // default port for real-time event
        private int _iRatio = 35;
        private int _iMinSize = 200;
        private int _iMaxSize = 2000;
        private int _eventListPixels = 500;
        private bool _isOperation = false;
        private bool _isError = true;
        private bool _isDebug = false;
        private bool _isTrace = false;
        private int _retention = 30;
        /// <summary>
        /// Starts at DateTime.MinValue, earlier than any real time, until a file or a caller sets
        /// it.
        /// </summary>
        private DateTime _lastTruncateTime = DateTime.MinValue;
        /// <summary>
        /// Built once from the running executable's folder, and no property changes it, so
        /// ReadConfig and WriteConfig always use this path.
        /// </summary>
        private string _XMLFileName = Application.StartupPath + "\\DranetiaPluginConfig.xml";
        /// <summary>
        /// The same key goes to Database.Decrypt and Database.Encrypt; changing it makes passwords
        /// already stored in the file fail to decrypt.
        /// </summary>
        private string _encryptionkey = "<encryption-key>";
        private string _companyName = "Continuum";
        private bool _injectEvents = false;
        private bool _includeName = false;
        private bool _includeDepartment = false;
        private bool _includeCardNumber = false;
        private bool _includeSiteCode = false;
        /// <summary>
        /// Public fields that the includeDoorName and includeDoorId properties also read and write,
        /// so both routes change the same value.
        /// </summary>
        public bool _includeDoorName = false;
        public bool _includeDoorId = false;
        //retaining situation configuration
        private List<EventClassSituation> _eventClassSituationList = new List<EventClassSituation>();
        private List<CustomSituation> _customSituationList = new List<CustomSituation>();

        // setting parameters
        public string OdbcDSN
        {
            get { return _strOdbcDSN; }
            set { _strOdbcDSN = value; }
        }

        public string UserName
        {
            get { return _strUserName; }
            set { _strUserName = value; }
        }

        public string Password
        {
            get { return _strPassword; }
            set { _strPassword = value; }
        }

        public string VxIP
        {
            get { return _strVxIP; }
            set { _strVxIP = value; }
        }

        public int VxPort
        {
            get { return _iVxPort; }
            set { _iVxPort = value; }
        }

        public string VxSystemName
        {
            get { return _strVxSystemName; }
            set { _strVxSystemName = value; }
        }

        public string VxUserName
        {
            get { return _strVxUserName; }
            set { _strVxUserName = value; }
        }

        public string VxPassword
        {
            get { return _strVxPassword; }
            set { _strVxPassword = value; }
        }

        public int RegistrationPort
        {
            get { return _iRegistrationPort; }
            set { _iRegistrationPort = value; }
        }

        public int Ratio
        {
            get { return _iRatio; }
            set { _iRatio = value; }
        }

        public int MinSize
        {
            get { return _iMinSize; }
            set { _iMinSize = value; }
        }

        public int MaxSize
        {
            get { return _iMaxSize; }
            set { _iMaxSize = value; }
        }

        public int EventListPixels
        {
            get { return _eventListPixels; }
            set { _eventListPixels = value; }
        }

        public bool IsError
        {
            get { return _isError; }
            set { _isError = value; }
        }

        public bool IsOperation
        {
            get { return _isOperation; }
            set { _isOperation = value; }
        }

        public bool IsDebug
        {
            get { return _isDebug; }
            set { _isDebug = value; }
        }

        public bool IsTrace
        {
            get { return _isTrace; }
            set { _isTrace = value; }
        }

        public int Retention
        {
            get { return _retention; }
            set { _retention = value; }
        }

        public DateTime LastTruncateTime
        {
            get { return _lastTruncateTime; }
            set { _lastTruncateTime = value; }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        public bool InjectEvents
        {
            get { return _injectEvents; }
            set { _injectEvents = value; }
        }

        public bool IncludeName
        {
            get { return _includeName; }
            set { _includeName = value; }
        }

        public bool IncludeDepartment
        {
            get { return _includeDepartment; }
            set { _includeDepartment = value; }
        }

        public bool IncludeCardNumber
        {
            get { return _includeCardNumber; }
            set { _includeCardNumber = value; }
        }

        public bool IncludeSiteCode
        {
            get { return _includeSiteCode; }
            set { _includeSiteCode = value; }
        }

        public bool includeDoorName
        {
            get { return _includeDoorName; }
            set { _includeDoorName = value; }
        }

        public bool includeDoorId
        {
            get { return _includeDoorId; }
            set { _includeDoorId = value; }
        }

        /// <summary>
        /// The setter keeps the caller's list object itself, so later changes the caller makes to
        /// it show up here and in the next WriteConfig.
        /// </summary>
        public List<EventClassSituation> EventClassSituationList
        {
            get { return _eventClassSituationList; }
            set { _eventClassSituationList = value; }
        }

        public List<CustomSituation> CustomSituationList
        {
            get { return _customSituationList; }
            set { _customSituationList = value; }
        }

        /// <summary>
        /// Returns false without touching any field when the file doesn't exist. Otherwise it opens
        /// the file with FileShare.None, so another reader or writer fails until it closes. String
        /// settings are copied only when their element was present, keeping the defaults above,
        /// while value settings and companyName are always copied. Passwords are decrypted with the
        /// hash flag true, matching the EncryptPassword calls in WriteConfig.
        /// </summary>
        public bool ReadConfig()
        {
            if (File.Exists(_XMLFileName))
            {
                AppsConfigSerialization result;

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(AppsConfigSerialization));
                // Opened before the try, so a failure here, such as a locked file, propagates
                // without the log entry below and with nothing to close.
                FileStream fileStream = new FileStream(_XMLFileName, FileMode.Open, FileAccess.Read, FileShare.None);
                try
                {
                    // Deserialize throws InvalidOperationException on malformed XML before any
                    // field is assigned, but a later failure in Database.Decrypt leaves the fields
                    // assigned before it already changed.
                    result = (AppsConfigSerialization)xmlSerializer.Deserialize(fileStream);

                    //ODBC data source name
                    if (result.OdbcDSN != null)
                        _strOdbcDSN = result.OdbcDSN;

                    // DB User Name
                    if (result.UserName != null)
                        _strUserName = result.UserName;

                    // DB user password
                    if (result.Password != null)
                        _strPassword = Database.Decrypt(result.Password, _encryptionkey, true);

                    // VX IP Address
                    if (result.VxIP != null)
                        _strVxIP = result.VxIP;

                    // VX port number
                    _iVxPort = result.VxPort;

                    // VX Systeme name
                    if (result.VxSystemName != null)
                        _strVxSystemName = result.VxSystemName;

                    // VX login name
                    if (result.VxUserName != null)
                        _strVxUserName = result.VxUserName;

                    // VX login Password
                    if (result.VxPassword != null)
                        _strVxPassword = Database.Decrypt(result.VxPassword, _encryptionkey, true);

                    // Registration port for real-time events
                    _iRegistrationPort = result.RegistrationPort;

                    // VX log ratio between operational log and error log.
                    _iRatio = result.Ratio;

                    // log file minimum size.
                    _iMinSize = result.MinSize;

                    // log file maximum size.
                    _iMaxSize = result.MaxSize;

                    // number of pixels to show in the event list on main screen.
                    _eventListPixels = result.EventListPixels;

                    // switch of operational log.
                    _isOperation = result.IsOperation;

                    // switch of error log.
                    _isError = result.IsError;

                    // switch of debug log.
                    _isDebug = result.IsDebug;

                    // switch of trace log.
                    _isTrace = result.IsTrace;

                    // Retention
                    _retention = result.Retention;

                    // Last truncate time
                    _lastTruncateTime = result.LastTruncateTime;

                    // Company Name
                    _companyName = result.companyName;

                    // Inject Event switch
                    _injectEvents = result.injectEvents;

                    // Include cardholder name
                    _includeName = result.includeName;

                    // Include cardholder department
                    _includeDepartment = result.includeDepartment;

                    // Include cardholder card number
                    _includeCardNumber = result.includeCardNumber;

                    // Inclyde cardholder site code
                    _includeSiteCode = result.includeSiteCode;

                    // Include door name
                    _includeDoorName = result.includeDoorName;

                    // Include door id
                    _includeDoorId = result.includeDoorId;

                    // Event Class Situation
                    if (result.EventClassSituations != null)
                    {
                        // Entries are appended in file order after whatever the list already
                        // holds.
                        foreach (EventClassSituation ecsTemp in result.EventClassSituations)
                        {
                            _eventClassSituationList.Add(ecsTemp);
                        }
                    }

                    // Custom Situation
                    if (result.CustomSituations != null)
                    {
                        foreach (CustomSituation ctsTemp in result.CustomSituations)
                        {
                            _customSituationList.Add(ctsTemp);
                        }

                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // Logs the method signature and message; the bare throw then rethrows with the
                    // original stack trace, so the caller still sees the failure.
                    Logging.LogFile_Error(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + " " + ex.Message);
                    throw;
                }
                finally
                {
                    // Runs on success and failure alike, releasing the exclusive share.
                    fileStream.Close();
                }
            }

            return false;
        }


        /// <summary>
        /// Copies every field into a fresh serialization object, so a setting left out of this list
        /// would be dropped from the file. new StreamWriter(path) creates or truncates the file at
        /// once, so an exception during Serialize leaves it empty or partly written. The method
        /// either returns true or throws.
        /// </summary>
        public bool WriteConfig()
        {
            try
            {
                AppsConfigSerialization serSettings = new AppsConfigSerialization();

                serSettings.OdbcDSN = _strOdbcDSN;
                serSettings.UserName = _strUserName;
                // Encrypted with the flag true to match ReadConfig's Decrypt call, which passes
                // the same key and flag.
                serSettings.Password = EncryptPassword(_strPassword, true);
                serSettings.VxIP = _strVxIP;
                serSettings.VxPort = _iVxPort;
                serSettings.VxSystemName = _strVxSystemName;
                serSettings.VxUserName = _strVxUserName;
                serSettings.VxPassword = EncryptPassword(_strVxPassword, true);
                serSettings.RegistrationPort = _iRegistrationPort;
                serSettings.Ratio = _iRatio;
                serSettings.MinSize = _iMinSize;
                serSettings.MaxSize = _iMaxSize;
                serSettings.EventListPixels = _eventListPixels;
                serSettings.IsOperation = _isOperation;
                serSettings.IsError = _isError;
                serSettings.IsDebug = _isDebug;
                serSettings.IsTrace = _isTrace;
                serSettings.Retention = _retention;
                serSettings.LastTruncateTime = _lastTruncateTime;
                serSettings.companyName = _companyName;
                serSettings.injectEvents = _injectEvents;
                serSettings.includeName = _includeName;
                serSettings.includeDepartment = _includeDepartment;
                serSettings.includeCardNumber = _includeCardNumber;
                serSettings.includeSiteCode = _includeSiteCode;
                serSettings.includeDoorName = _includeDoorName;
                serSettings.includeDoorId = _includeDoorId;
                // ToArray copies the list, so later list changes don't alter what is serialized.
                serSettings.EventClassSituations = _eventClassSituationList.ToArray();
                serSettings.CustomSituations = _customSituationList.ToArray();

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(AppsConfigSerialization));
                // StreamWriter writes UTF-8 by default.
                StreamWriter streamWriter = new StreamWriter(_XMLFileName);
                try
                {
                    xmlSerializer.Serialize(streamWriter, serSettings);
                }
                finally
                {
                    streamWriter.Close();
                }

                return true;
            }
            catch
            {
                // Rethrows unchanged; unlike ReadConfig, nothing is logged here.
                throw;
            }
        }

        /// <summary>
        /// Lets other code produce a value in the same form WriteConfig stores; the hash flag is
        /// passed straight to Database.Encrypt.
        /// </summary>
        public string EncryptPassword(string password, bool hash = true)
        {
            return Database.Encrypt(password, _encryptionkey, hash);
        }
    }

    // Serializable settings for future file read/write
    [Serializable()]
    public class AppsConfigSerialization
    {
        /// <summary>
        /// XmlSerializer maps these public fields to element names, so renaming one makes existing
        /// files lose that value. A missing element leaves the field at its initializer. ReadConfig
        /// copies value-type fields unconditionally, so these defaults, not the ones in AppsConfig,
        /// apply to files that lack an element. Keep both sets equal.
        /// </summary>
        // Server Settings
        public string OdbcDSN;
        /// <summary>
        /// Strings without initializers stay null when their element is missing, which is the case
        /// ReadConfig tests before copying.
        /// </summary>
        public string UserName;
        public string Password;
        public string VxIP;
        public int VxPort = 443;
        public string VxSystemName;
        public string VxUserName;
        public string VxPassword;
        public int RegistrationPort = 9996; // default for real-time event
        // UI Settings
        public int Ratio = 35;
        public int MinSize = 200;
        public int MaxSize = 2000;
        public int EventListPixels = 500;
        public bool IsOperation = false;
        public bool IsError = true;
        public bool IsDebug = false;
        public bool IsTrace = false;
        public int Retention = 30;
        public DateTime LastTruncateTime = DateTime.MinValue;
        /// <summary>
        /// Unlike the other strings, this one has an initializer and ReadConfig copies it without a
        /// null check, so a file lacking the element yields "Continuum".
        /// </summary>
        public string companyName = "Continuum";
        public bool injectEvents = false;
        public bool includeName = false;
        public bool includeDepartment = false;
        public bool includeCardNumber = false;
        public bool includeSiteCode = false;
        public bool includeDoorName = false;
        public bool includeDoorId = false;
        /// <summary>
        /// Null when the file has no such element; ReadConfig checks for that before appending.
        /// </summary>
        public EventClassSituation[] EventClassSituations;
        public CustomSituation[] CustomSituations;
    }

    // Event Class to Situation Mapping
    [Serializable()]
    public class EventClassSituation
    {
        public string EventClass;
        public string SituationType;
    }

    // Custom Situation
    [Serializable()]
    public class CustomSituation
    {
        public string Name;
        public string SituationType;
        public int Severity;
        public Boolean Log;
        public Boolean Notify;
        public Boolean DisplayBanner;
        public Boolean ExpandBanner;
        public Boolean Audible;
        public Boolean AckNeeded;
        public int AutoAcknowledge;
        /// <summary>
        /// Comma-separated integers, parsed on demand by GetSnoozeIntervals.
        /// </summary>
        public string SnoozeIntervals;

        // The comma-separated SnoozeIntervals text as the interval list a VX situation holds.
        public List<int> GetSnoozeIntervals()
        {
            // Null or empty text gives an empty list. Empty pieces are dropped and each piece is
            // trimmed, so "5, 10,,30" gives [5,10,30]; a piece of only spaces trims to "" and,
            // like any non-numeric piece, makes Convert.ToInt32 throw FormatException, and a value
            // beyond int range throws OverflowException.
            List<int> intervals = new List<int>();
            if (!String.IsNullOrEmpty(SnoozeIntervals))
            {
                foreach (string interval in SnoozeIntervals.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    intervals.Add(Convert.ToInt32(interval.Trim()));
                }
            }
            return intervals;
        }

        public bool CompareSnoozeIntervals(List<int> serverList)
        {
            // True only when the server list is non-null and holds the same numbers in the same
            // order, so "10,5" does not match [5,10]. The text is parsed again on each call, and
            // its parse errors propagate.
            return serverList != null && GetSnoozeIntervals().SequenceEqual(serverList);
        }
    }

    // Camera
    public class Camera
    {
        public string ServerID = string.Empty;
        public string ServerIP = string.Empty;
        public int CameraID;
        /// <summary>
        /// When the cached name is null or empty, the getter reads it from Database.GetCameraName
        /// with ServerID and CameraID and caches it, so set both fields before the first read. An
        /// empty result leaves the cache looking unloaded, so each read queries again, and
        /// assigning an empty string forces a fresh lookup.
        /// </summary>
        public string CameraName
        {
            get
            {
                if (String.IsNullOrEmpty(m_cameraName) == true)
                {
                    return m_cameraName = Database.GetCameraName(this.ServerID, this.CameraID);
                }
                else
                {
                    return m_cameraName;
                }
            }
            set
            {
                m_cameraName = value;
            }
        }
        /// <summary>
        /// Same lazy lookup and caching rule as CameraName, through Database.GetCameraUUID.
        /// </summary>
        public string CameraUUID
        {
            get
            {
                if (String.IsNullOrEmpty(m_cameraUUID) == true)
                {
                    return m_cameraUUID = Database.GetCameraUUID(this.ServerID, this.CameraID);
                }
                else
                {
                    return m_cameraUUID;
                }
            }

            set
            {
                m_cameraUUID = value;
            }
        }
        public Boolean IsEndura = false;
        public string UserName = string.Empty;
        public string Password = string.Empty;


        /// <summary>
        /// Start empty, which the getters treat as not yet loaded.
        /// </summary>
        private string m_cameraName = string.Empty;
        private string m_cameraUUID = string.Empty;
    }

    // Access Event
    public class AccessEvent
    {
        public int ObjectIdHi;              // Primary Key part #1 - SystemId
        public int ObjectIdLo;              // Primary Key part #2 - EventId
        public DateTime TimeStamp;
        public Int16 EventClass;
        public string CardNumberString;     // Card Number (Matrix)
        public int CardNumber;              // Card Number (Continuum)
        public int SiteCode;                // Card Site Code
        public int PersonIdLo;
        public string Name;
        public string Department;
    }

    // Door Association
    public class DoorAssociation
    {
        public int doorIdHi;
        public int doorIdLo;
        public int serverID;
        public string cameraGuid;
    }

}
