/*
 * Connects to a Vx system and forwards door access events read from a database into it as events.
 * The constructor logs in and caches monitors, data sources and situations, registers this service
 * as an external device, and creates or updates the configured custom situations. It then builds
 * the set of doors to watch from three database queries and starts a polling thread. That thread
 * checks for new access events every three seconds, maps each event class to a situation type
 * through the config, and injects matching events. On separate timers it also refreshes the cached
 * lists and reconnects when any list is empty. Most reads and writes of the VXSystem object and
 * the cached lists happen under _vxSystemLock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Linq;
using CPPCli;              // VideoXpert Interface dll
using _VX_PlugIn_Administration;
using System.Data;
using System.Net.NetworkInformation;
using Monitor = CPPCli.Monitor;

namespace Events
{
    /// <summary>
    /// Holds one Vx connection, the caches built from it and the door table for the lifetime of the
    /// service; the public methods serve status and lookup requests against the caches.
    /// </summary>
    internal class VxEventHandler
    {
        /// <summary>
        /// Supplied by the caller and written back to: the constructor may fill in a default DSN,
        /// and LoadCustomSituations rewrites unqualified custom situation types in place.
        /// </summary>
        AppsConfig _appConfig;

        /// <summary>
        /// Null until a login succeeds and set back to null when one fails, so the next GetVxSystem
        /// call tries to connect again.
        /// </summary>
        VXSystem _vxSystem = null;
        /// <summary>
        /// Guards _vxSystem and the three cached lists. C# locks are reentrant, so a method that
        /// already holds this lock can call GetVxSystem, ForceReconnect or AddSituation, which take
        /// it again.
        /// </summary>
        object _vxSystemLock = new Object();
        /// <summary>
        /// Replaced wholesale by RefreshDataThread and set to null by ForceReconnect; the reconnect
        /// check treats null or empty as a reason to reconnect.
        /// </summary>
        List<Monitor> _monitors = null;
        List<DataSource> _datasources = null;
        List<Situation> _situations = null;
        /// <summary>
        /// Keyed by the door key string, which PollDoorEvents passes to Database.GetAccessEvents as
        /// a table name; built once by LoadDoorData.
        /// </summary>
        Dictionary<string, DoorInfo> _doorsToMonitor = null;

        /// <summary>
        /// Values above 0 enable most trace output, and values above 2 also add the raw login
        /// result code.
        /// </summary>
        int _debugLevel = 0;

        string _systemID = string.Empty;
        /// <summary>
        /// Id of this service's device in the Vx system. It is set by RegisterExternalDevice and
        /// stamped on new situations and injected events, and it stays empty if registration fails.
        /// </summary>
        string _integrationId = string.Empty;

        Thread _refreshDataThread = null;
        /// <summary>
        /// Volatile so the polling loop sees the stop request from the finalizer's thread on its
        /// next check.
        /// </summary>
        volatile bool _stopping = false;

        /// <summary>
        /// The order matters: Initialize must register the device before custom situations are
        /// created, and the thread starts last so it never polls before _doorsToMonitor exists. Any
        /// exception is traced and swallowed, so construction can finish with no thread running and
        /// no door data.
        /// </summary>
        public VxEventHandler(AppsConfig config)
        {
            try
            {
                _appConfig = config;
                // Trace output during Initialize is shown at level 1 until a caller changes the
                // level through SetDebug.
                _debugLevel = 1; // initial value, config's _debugLevel is read after this method returns

                Initialize();

                // The default is applied before the Database statics are copied below, so every
                // later query uses it.
                if (string.IsNullOrEmpty(_appConfig.OdbcDSN))
                {
                    _appConfig.OdbcDSN = "Continuum";
                }

                // Make sure our Database class is up to date
                Database.OdbcDSN = _appConfig.OdbcDSN;
                Database.UserName = _appConfig.UserName;
                Database.Password = _appConfig.Password;

                // Relies on the Database DSN and credentials set just above.
                LoadDoorData();

                _stopping = false;
                // The loop runs until _stopping becomes true, waking every 100 ms.
                _refreshDataThread = new Thread(RefreshDataThread);
                _refreshDataThread.Start();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("Error Initializing VxEventHandler {0}\n{1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Asks the polling loop to stop and waits for it to leave, which takes at most one 100 ms
        /// sleep plus whatever poll or refresh is in progress.
        /// </summary>
        ~VxEventHandler()
        {
            _stopping = true;
            if (_refreshDataThread != null)
                _refreshDataThread.Join();
            _refreshDataThread = null;
        }

        /// <summary>
        /// Connects lazily. The null check runs outside the lock and ForceReconnect takes it, so
        /// two callers that both see null may each reconnect. Returns null when login fails.
        /// </summary>
        VXSystem GetVxSystem()
        {
            if (_vxSystem == null)
            {
                ForceReconnect();
            }
            return _vxSystem;    // first instance or if forced reconnect
        }

        /// <summary>
        /// Disposes any existing connection, clears all cached lists and logs in again. On failure
        /// _vxSystem is left null. The caches stay empty until something refills them, which
        /// RefreshDataThread does by resetting its refresh deadlines after a reconnect.
        /// </summary>
        void ForceReconnect()
        {
            lock (_vxSystemLock)
            {
                if (_vxSystem != null)
                {
                    _vxSystem.Dispose();
                    _vxSystem = null;
                }
                _monitors = null;
                _situations = null;
                _datasources = null;
                // The field is passed by ref, so ConnectVxSystem writes the new object, or null
                // after a failed login, straight into _vxSystem. SSL is always requested.
                ConnectVxSystem(ref _vxSystem, _appConfig.VxUserName, _appConfig.VxPassword, _appConfig.VxIP, _appConfig.VxPort, true);
            }
        }

        /// <summary>
        /// Fills the caches first, then registers the device before LoadCustomSituations.
        /// AddSituation stamps _integrationId on new situations, and the update pass compares that
        /// id with each existing situation's source device.
        /// </summary>
        void Initialize()
        {
            lock (_vxSystemLock)
            {
                VXSystem vxSystem = GetVxSystem();
                if (vxSystem == null)
                {
                    Trace.WriteLine("Failed to connect to VideoXpert system at " + _appConfig.VxIP);
                    return;
                }

                _monitors = vxSystem.GetMonitors();
                _datasources = vxSystem.GetDataSources();
                _situations = vxSystem.GetSituations();

                RegisterExternalDevice();

                LoadCustomSituations();
            }
        }

        /// <summary>
        /// Finds this service's device by local IPv4, type, name and port, or registers it.
        /// _integrationId stays empty if the device list cannot be read or both fail, and later
        /// situations and events then carry an empty device id.
        /// </summary>
        void RegisterExternalDevice()
        {
            // The name is part of the lookup key below, so renaming it makes the service register
            // a second device instead of finding its old one.
            string deviceName = "Continuum Vx Event Injector Service";
            // The address is also part of the lookup; if the host's first gateway-facing IPv4
            // changes, the earlier registration no longer matches.
            string localIp = GetLocalIPv4();

            lock (_vxSystemLock)
            {
                VXSystem vxSystem = GetVxSystem();
                if (vxSystem != null)
                {
                    Device integrationDevice = null;

                    // First see if we are already registered
                    try
                    {
                        List<Device> devices = vxSystem.GetDevices();

                        if (devices != null)
                        {
                            // See if it was registered with a custom port
                            integrationDevice = devices.Find(x => x.Ip == localIp && x.Type == Device.Types.ExternalDevice && x.Name == deviceName && x.Port == _appConfig.RegistrationPort);
                            // Falls back to a device stored with port 0 and adopts it with the
                            // configured port. For example, with RegistrationPort 8080 a matching
                            // device on port 0 has its Port set to 8080.
                            if (integrationDevice == null)
                            {
                                // Now see if it was registered with default port of 0
                                integrationDevice = devices.Find(x => x.Ip == localIp && x.Type == Device.Types.ExternalDevice && x.Name == deviceName && x.Port == 0);
                                if (integrationDevice != null)
                                {
                                    Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " Integration device found, Changing integration port to: " + _appConfig.RegistrationPort);
                                    integrationDevice.Port = _appConfig.RegistrationPort;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Without the device list a registration could duplicate the device.
                        return;
                    }

                    // AddDevice returns only a result code, so after a successful add the device
                    // list is read again to learn the new device's id.
                    if (integrationDevice == null)
                    {
                        // If not registered, register now
                        Results.Value retval = AddExternalDevice(deviceName, localIp);
                        if (retval == Results.Value.kNO_ERROR)
                        {
                            // now get the newly registered device
                            try
                            {
                                List<Device> devices = vxSystem.GetDevices();

                                if (devices != null)
                                {
                                    // Searches with the configured port, which is the port
                                    // AddExternalDevice sent in the new device.
                                    integrationDevice = devices.Find(x => x.Ip == localIp && x.Type == Device.Types.ExternalDevice && x.Name == deviceName && x.Port == _appConfig.RegistrationPort);
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " Exception in GetDevices: " + ex.Message);
                            }

                            if (integrationDevice != null)
                            {
                                _integrationId = integrationDevice.Id;
                                Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " Integration registered with Vx: " + integrationDevice.Name + " : " + integrationDevice.Id);
                            }
                            else
                            {
                                Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " ERROR: unable to retrieve integrationId from core after registration.");
                            }
                        }
                        else
                        {
                            Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " Failed to register Integration with Vx, return from AddDevice: " + retval);
                        }
                    }
                    else
                    {
                        // An existing registration is reused; only its Version is brought in line
                        // with the running assembly.
                        _integrationId = integrationDevice.Id;

                        // Maintain the version in case we've updated the plugin software
                        string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        if (integrationDevice.Version != version)
                        {
                            integrationDevice.Version = version;
                        }

                        Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " Integration already registered with Vx: " + integrationDevice.Name + " : " + integrationDevice.Id);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the device description from this host's IPv4 and the configured registration
        /// port, marked for auto-commissioning. Returns the AddDevice result, or kUNKNOWN_ERROR
        /// when there is no connection.
        /// </summary>
        Results.Value AddExternalDevice(string deviceName, string localIp)
        {
            Results.Value retval = Results.Value.kUNKNOWN_ERROR;
            NewDevice device = new NewDevice();

            device.Name = deviceName;
            device.Model = "VX-SKU-CONTINUUM";
            device.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            device.Port = _appConfig.RegistrationPort;
            device.Ip = localIp;
            device.ShouldAutoCommission = true;
            device.Type = Device.Types.ExternalDevice;

            lock (_vxSystemLock)
            {
                CPPCli.VXSystem vxSystem = GetVxSystem();
                if (vxSystem != null)
                {
                    retval = vxSystem.AddDevice(device);
                }
            }

            return retval;
        }
        /// <summary>
        /// Scans interfaces that are up in the order the OS reports them and skips any without a
        /// gateway, which excludes loopback. Returns the first IPv4 unicast address of the first
        /// qualifying interface, or an empty string when none qualifies.
        /// </summary>
        string GetLocalIPv4()
        {
            string output = string.Empty;
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces().Where(i => i.OperationalStatus == OperationalStatus.Up))
            {
                if (item.GetIPProperties().GatewayAddresses.FirstOrDefault() != null)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                            // Leaves only the address loop; the check below then stops the
                            // interface loop once an address has been found.
                            break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(output))
                {
                    break;
                }
            }

            return output;
        }

        /// <summary>
        /// For each configured custom situation, qualifies its type and then either adds it or
        /// copies the config values onto the cached situation. If anything was added or changed,
        /// the cached list is read again so later lookups in ForwardEventToVx see the current set.
        /// </summary>
        void LoadCustomSituations()
        {
            if (_appConfig.CustomSituationList == null)
                return;

            lock (_vxSystemLock)
            {
                VXSystem vxSystem = GetVxSystem();
                if (vxSystem == null)
                    return;

                bool foundModifiedSituation = false;
                foreach (CustomSituation custSit in _appConfig.CustomSituationList)
                {
                    // If custom situation is not already in situation list, add it
                    Situation s = null;
                    try
                    {
                        // Unqualified types get the prefix external/, then CompanyName, then a
                        // slash. For example, type doorForced with CompanyName co becomes
                        // external/co/doorForced. The new value is written back into the config
                        // object, so a later call finds it already qualified and leaves it alone.
                        if (!custSit.SituationType.Contains('/'))
                        {
                            custSit.SituationType = "external/" + _appConfig.CompanyName + "/" + custSit.SituationType;
                        }

                        // If _situations is null, Find throws, the empty catch leaves s null, and
                        // the situation is treated as missing and added.
                        s = _situations.Find(x => x.Type == custSit.SituationType);
                    }
                    catch
                    { }

                    if (s == null)
                    {
                        if (AddSituation(custSit))
                        {
                            Trace.WriteLineIf(_debugLevel > 0, "Added custom situation to VideoXpert: " + custSit.SituationType);
                            foundModifiedSituation = true;
                        }
                        else
                        {
                            Trace.WriteLineIf(_debugLevel > 0, "Failed to add custom situation to VideoXpert: " + custSit.SituationType);
                        }
                    }
                    else
                    {
                        // if the situation is already registered, check for changes to it
                        bool modified = false;
                        // Each setting that differs from the config is assigned onto the cached
                        // Situation and marks it modified. Unchanged settings are not touched.
                        if (custSit.AckNeeded != s.IsAckNeeded)
                        {
                            s.IsAckNeeded = custSit.AckNeeded;
                            modified = true;
                        }
                        if (custSit.AutoAcknowledge != s.AutoAcknowledge)
                        {
                            s.AutoAcknowledge = custSit.AutoAcknowledge;
                            modified = true;
                        }
                        if (custSit.Audible != s.ShouldAudiblyNotify)
                        {
                            s.ShouldAudiblyNotify = custSit.Audible;
                            modified = true;
                        }
                        if (custSit.DisplayBanner != s.ShouldPopupBanner)
                        {
                            s.ShouldPopupBanner = custSit.DisplayBanner;
                            modified = true;
                        }
                        if (custSit.ExpandBanner != s.ShouldExpandBanner)
                        {
                            s.ShouldExpandBanner = custSit.ExpandBanner;
                            modified = true;
                        }
                        if (custSit.Log != s.ShouldLog)
                        {
                            s.ShouldLog = custSit.Log;
                            modified = true;
                        }
                        if (custSit.Name != s.Name)
                        {
                            s.Name = custSit.Name;
                            modified = true;
                        }
                        if (custSit.Notify != s.ShouldNotify)
                        {
                            s.ShouldNotify = custSit.Notify;
                            modified = true;
                        }
                        if (custSit.Severity != s.Severity)
                        {
                            s.Severity = custSit.Severity;
                            modified = true;
                        }
                        // When this service's device id is known and the situation belongs to
                        // another source, the situation is deleted and re-created from the config,
                        // so the new copy carries _integrationId. With an empty _integrationId
                        // this step is skipped.
                        if (!string.IsNullOrEmpty(_integrationId) && s.SourceDeviceId != _integrationId)
                        {
                            vxSystem.DeleteSituation(s);
                            AddSituation(custSit);
                            foundModifiedSituation = true;
                        }
                        // Snooze intervals are compared only when the config gives some; an empty
                        // config value leaves the existing intervals as they are.
                        if (!String.IsNullOrEmpty(custSit.SnoozeIntervals))
                        {
                            if (!custSit.CompareSnoozeIntervals(s.SnoozeIntervals))
                            {
                                s.SnoozeIntervals = custSit.GetSnoozeIntervals();
                                modified = true;
                            }
                        }
                        if (modified)
                        {
                            Trace.WriteLineIf(_debugLevel > 0, "Modified custom situation: " + s.Type);
                            foundModifiedSituation = true;
                        }
                    }
                }

                // The list is read through _vxSystem directly; this is the same object as vxSystem
                // here because the lock is still held.
                if (foundModifiedSituation)
                {
                    // re-read list of situations after adding/modifying
                    if (_situations != null)
                    {
                        _situations = null;
                        System.GC.Collect();
                    }
                    _situations = _vxSystem.GetSituations();
                }
            }
        }
        /// <summary>
        /// Copies every config setting onto a NewSituation, using the qualified type and this
        /// service's device id as source. Returns true only when AddSituation reports kNO_ERROR,
        /// and false when there is no connection.
        /// </summary>
        bool AddSituation(CustomSituation custSit)
        {
            bool retval = false;
            lock (_vxSystemLock)
            {
                VXSystem vxSystem = GetVxSystem();
                if (vxSystem == null)
                {
                    return false;
                }

                NewSituation newSituation = new NewSituation();
                newSituation.IsAckNeeded = custSit.AckNeeded;
                newSituation.ShouldAudiblyNotify = custSit.Audible;
                newSituation.AutoAcknowledge = custSit.AutoAcknowledge;
                newSituation.ShouldPopupBanner = custSit.DisplayBanner;
                newSituation.ShouldExpandBanner = custSit.ExpandBanner;
                newSituation.ShouldLog = custSit.Log;
                newSituation.Name = custSit.Name;
                newSituation.ShouldNotify = custSit.Notify;
                newSituation.Severity = custSit.Severity;
                newSituation.SnoozeIntervals = custSit.GetSnoozeIntervals();
                newSituation.SourceDeviceId = _integrationId;
                newSituation.Type = custSit.SituationType;
                if (!String.IsNullOrEmpty(custSit.SnoozeIntervals))
                {
                    newSituation.SnoozeIntervals = custSit.GetSnoozeIntervals();
                }

                if (vxSystem.AddSituation(newSituation) == Results.Value.kNO_ERROR)
                {
                    retval = true;
                }
            }

            return retval;
        }

        /// <summary>
        /// Runs three queries: doors turned off per system key, default doors per camera, and doors
        /// with cameras. It keeps each door-camera pair unless that door is in the off list for
        /// that row's system key. Any exception is logged and leaves _doorsToMonitor holding
        /// whatever was added before the failure.
        /// </summary>
        void LoadDoorData()
        {
            Dictionary<string, List<string>> uncheckedDoors = new Dictionary<string, List<string>>();
            Dictionary<string, string> defaultDoors = new Dictionary<string, string>();

            _doorsToMonitor = new Dictionary<string, DoorInfo>();

            try
            {
                DataSet dataSet = Database.GetUncheckedDoors();

                if (dataSet.Tables.Count > 0)
                {
                    int count = dataSet.Tables[0].Rows.Count;
                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // The door id joins columns 1 and 2 with a dot and the system key
                            // comes from column 4; for example, values 12 and 345 give door id
                            // 12.345.
                            DataRow dataRow = dataSet.Tables[0].Rows[i];

                            // Parse the Door ID STR. No need to parse for Door Name
                            string doorID = dataRow.ItemArray[1].ToString() + '.' + dataRow.ItemArray[2].ToString();
                            string systemKey = dataRow.ItemArray[4].ToString();

                            // Check if the map of SystemKeys and DoorId's has the SystemKey being read in this iteration of the for-Loop
                            // Then retrieve the corresponding values to the corresponding key and lookup the DoorID etc.
                            if (uncheckedDoors.Keys.Contains(systemKey))
                            {
                                // A door id already listed under this system key is not added
                                // twice.
                                List<string> doorIDs = uncheckedDoors[systemKey];
                                if (!doorIDs.Contains(doorID))
                                {
                                    doorIDs.Add(doorID);
                                }
                            }
                            else
                            {
                                List<string> doorIDs = new List<string>();
                                doorIDs.Add(doorID);
                                uncheckedDoors[systemKey] = doorIDs;
                            }
                        }
                    }
                }

                Logging.LogFile_Operation(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + ": GetUncheckedDoors");

                dataSet = Database.GetPlugInDefaultDoor();

                if (dataSet.Tables.Count > 0)
                {
                    int count = dataSet.Tables[0].Rows.Count;
                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // The default door id is built the same way from the DOORIDHI and
                            // DOORIDLO columns, and the camera UUID column is the key.
                            DataRow dataRow = dataSet.Tables[0].Rows[i];

                            // Parse the required Fields
                            string doorID = dataRow.ItemArray[(int)DefaultDoorColumn.DOORIDHI_COLUMN].ToString() + '.' + dataRow.ItemArray[(int)DefaultDoorColumn.DOORIDLO_COLUMN].ToString();
                            string cameraUuid = dataRow.ItemArray[(int)DefaultDoorColumn.CAMERAUUID_COLUMN].ToString();

                            // Check if the map of camera UUIDs and DoorId's has the camera UUID being read in this iteration of the for-Loop
                            // Then retrieve the corresponding values to the corresponding key and lookup the DoorID etc.
                            if (defaultDoors.Keys.Contains(cameraUuid))
                            {
                                if (!defaultDoors[cameraUuid].Contains(doorID))
                                {
                                    defaultDoors[cameraUuid] = doorID;
                                }
                            }
                            else
                            {
                                defaultDoors[cameraUuid] = doorID;
                            }
                        }
                    }
                }

                Logging.LogFile_Operation(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + ": GetDefaultDoors");

                // Call the Database class GetDoorsWithCamera method which returns a List<string>
                List<string> list = Database.GetDoorsWithCamera();
                // Each entry is a ?-separated string whose first four fields are door key, door
                // name, camera name and system key. An entry with fewer fields throws, and the
                // outer catch then ends the load at that entry.
                foreach (string item in list)
                {
                    // Split the csv formatter string by the delimiter '?'
                    string[] csv = item.Split('?');
                    string doorKey = csv[0];
                    string doorName = csv[1];
                    string cameraName = csv[2];
                    string systemKey = csv[3];

                    // Check for a match in the unchecked dictionary
                    bool isAlreadyEnabled = uncheckedDoors.Keys.Contains(systemKey) ? !uncheckedDoors[systemKey].Contains(doorKey) : true;

                    // A system key with no entries in the off list keeps all its doors. For
                    // example, if system key S lists 1.2 as off, a row for door 1.2 on S is
                    // skipped, but door 1.2 on another key is kept.
                    if (isAlreadyEnabled)
                    {
                        CameraInfo camera = new CameraInfo();
                        camera.cameraName = cameraName;
                        // The system key from the row is stored as the camera id.
                        camera.cameraId = systemKey;

                        // Later rows for the same door key add cameras to the existing entry; the
                        // door name from the first row is kept.
                        if (!_doorsToMonitor.ContainsKey(doorKey))
                        {
                            DoorInfo door = new DoorInfo();
                            door.doorName = doorName;
                            door.cameras.Add(camera);
                            _doorsToMonitor.Add(doorKey, door);
                        }
                        else
                        {
                            _doorsToMonitor[doorKey].cameras.Add(camera);
                        }
                    }
                }

                Logging.LogFile_Operation(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + ": LoadDoorData");
            }
            catch (Exception e)
            {
                Logging.LogFile_Error(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + " " + e.Message);
            }
        }
        
        /// <summary>
        /// A single loop wakes every 100 ms and checks five deadlines, with intervals given in
        /// seconds. Each deadline is rescheduled from the time its work finished, so a slow poll or
        /// fetch pushes later runs back rather than making them catch up.
        /// </summary>
        void RefreshDataThread()
        {
            int epollDelayMs = 100;
            int refreshInterval = 180;       // 3 minutes
            int refreshSituations = 1800;    // 30 minutes
            int refreshDataSources = 240;    // 4 minutes
            int forceReconnect = 120;        // 2 minutes

            int checkDatabaseForEventsInterval = 3;   // 3 seconds

            TimeSpan refreshInte = new TimeSpan(0, 0, refreshInterval);
            TimeSpan refreshSitu = new TimeSpan(0, 0, refreshSituations);
            TimeSpan refreshDSou = new TimeSpan(0, 0, refreshDataSources);
            TimeSpan reForceCon = new TimeSpan(0, 0, forceReconnect);

            TimeSpan checkDatabaseEventInterv = new TimeSpan(0, 0, checkDatabaseForEventsInterval);   // every 3 seconds

            DateTime nextRefresh = DateTime.Now + refreshInte;
            DateTime nextRefreshSituations = DateTime.Now + refreshSitu;
            DateTime nextRefreshDataSources = DateTime.Now + refreshDSou;
            DateTime nextForceReconnect = DateTime.Now + reForceCon;

            DateTime nextDatabaseEventCheck = DateTime.Now + checkDatabaseEventInterv;

            while (!_stopping)
            {
                // Sleeps before the first check, so the first database poll happens about three
                // seconds after the thread starts.
                Thread.Sleep(epollDelayMs);

                DateTime now = DateTime.Now;

                // The poll runs without holding the lock; ForwardEventToVx takes it for each event
                // it injects.
                if (now > nextDatabaseEventCheck)
                {
                    PollDoorEvents();
                    nextDatabaseEventCheck = DateTime.Now + checkDatabaseEventInterv;
                }

                if (now > nextRefresh)
                {
                    Trace.WriteLineIf(_debugLevel > 0, string.Format("{0} Refreshing Monitor Data", DateTime.Now.ToString()));
                    // Fetches under the lock and then swaps the list in under the lock again. A
                    // failed fetch, or one made with no connection, leaves the previous list in
                    // place.
                    List<Monitor> monitors = null;
                    try
                    {
                        lock (_vxSystemLock)
                        {
                            VXSystem vxSystem = GetVxSystem();
                            if (vxSystem != null)
                            {
                                monitors = vxSystem.GetMonitors();
                            }
                        }
                    }
                    catch
                    { }

                    if (monitors != null)
                    {
                        Trace.WriteLineIf(_debugLevel > 0, string.Format("{0} Update Monitors {1}", DateTime.Now.ToString(), monitors.Count));
                        lock (_vxSystemLock)
                        {
                            if (_monitors != null)
                            {
                                _monitors = null;
                                System.GC.Collect();
                            }
                            _monitors = monitors;
                        }
                    }
                    nextRefresh = DateTime.Now + refreshInte;
                }

                if (now > nextRefreshDataSources)
                {
                    Trace.WriteLineIf(_debugLevel > 0, string.Format("{0} Refreshing DataSources", DateTime.Now.ToString()));
                    List<DataSource> dataSources = null;
                    try
                    {
                        lock (_vxSystemLock)
                        {
                            // The nested lock on the same object is reentrant. GetDataSources is
                            // called without a null check, so with no connection it throws, the
                            // catch swallows it, and the cached list is kept.
                            VXSystem vxSystem = GetVxSystem();

                            lock (_vxSystemLock)
                            {
                                dataSources = vxSystem.GetDataSources();
                            }
                        }
                    }
                    catch
                    { }

                    if (dataSources != null)
                    {
                        Trace.WriteLineIf(_debugLevel > 0, string.Format("{0} Update DataSources {1}", DateTime.Now.ToString(), dataSources.Count));
                        lock (_vxSystemLock)
                        {
                            if (_datasources != null)
                            {
                                _datasources = null;
                                System.GC.Collect();
                            }
                            _datasources = dataSources;
                        }
                    }
                    nextRefreshDataSources = DateTime.Now + refreshDSou;
                }

                if (now > nextRefreshSituations)
                {
                    Trace.WriteLineIf(_debugLevel > 0, string.Format("{0} Refreshing Situation Data", DateTime.Now.ToString()));
                    List<Situation> situations = null;
                    try
                    {
                        lock (_vxSystemLock)
                        {
                            VXSystem vxSystem = GetVxSystem();
                            if (vxSystem != null)
                            {
                                situations = vxSystem.GetSituations();
                            }
                        }
                    }
                    catch
                    { }

                    if (situations != null)
                    {
                        Trace.WriteLineIf(_debugLevel > 0, string.Format("{0} Update Situations {1}", DateTime.Now.ToString(), situations.Count));
                        lock (_vxSystemLock)
                        {
                            if (_situations != null)
                            {
                                _situations = null;
                                System.GC.Collect();
                            }
                            _situations = situations;
                        }
                    }
                    nextRefreshSituations = DateTime.Now + refreshSitu;
                }

                // Every two minutes, reconnects if any cached list is null or empty; a list that
                // is legitimately empty on the Vx side also triggers this.
                if (now > nextForceReconnect)
                {
                    lock (_vxSystemLock)
                    {
                        if ((_monitors == null || _monitors.Count == 0) || (_datasources == null || _datasources.Count == 0) || (_situations == null || _situations.Count == 0))
                        {
                            Trace.WriteLineIf(_debugLevel > 0, "Forcing reconnect to VideoXpert");
                            // After reconnecting, all three refresh deadlines are set to now, so
                            // the next pass about 100 ms later fetches monitors, data sources and
                            // situations again.
                            ForceReconnect();

                            // force data refreshs
                            nextRefresh = DateTime.Now;
                            nextRefreshDataSources = DateTime.Now;
                            nextRefreshSituations = DateTime.Now;
                        }
                    }
                    nextForceReconnect = DateTime.Now + reForceCon;
                }
            }
        }

        /// <summary>
        /// Each config entry's EventClass is a comma-separated list of integers. Break leaves only
        /// the inner loop, so a later entry that lists the same class wins: with entries 1,5 mapped
        /// to A and 5 mapped to B, class 5 gives B. A non-numeric item or a null list throws, and
        /// the match found so far, or an empty string, is returned.
        /// </summary>
        string FindSituation(int eventClass)
        {
            string retVal = string.Empty;
            try
            {
                foreach (EventClassSituation esitem in _appConfig.EventClassSituationList)
                {
                    string[] eventClassList = esitem.EventClass.Split(',');
                    foreach (string ec in eventClassList)
                    {
                        if (Convert.ToInt32(ec) == eventClass)
                        {
                            retVal = "external/" + _appConfig.CompanyName + "/" + esitem.SituationType;
                            break;
                        }
                    }
                }
            }
            catch
            { }

            return retVal;
        }

        /// <summary>
        /// Calls GetVxSystem, so asking for status while disconnected triggers a connection
        /// attempt.
        /// </summary>
        public string GetStatus()
        {
            string retVal = "ContinuumVxEventInjectorService status: \n";
            if (GetVxSystem() != null)
            {
                retVal += "   Connected to VideoXpert";
            }
            else
            {
                retVal += "   NOT connected to VideoXpert";
            }

            return retVal;
        }
        /// <summary>
        /// Takes effect on the next trace call; there is no range check.
        /// </summary>
        public void SetDebug(int level)
        {
            _debugLevel = level;
        }
        /// <summary>
        /// An empty or null name lists every cached data source. Otherwise it returns the first one
        /// whose name contains the text, using a case-sensitive match. No match, or a null cache,
        /// throws and yields the not-found message.
        /// </summary>
        public string GetDataSourceInfo(string partialCameraName)
        {
            string retVal = string.Empty;
            try
            {
                lock (_vxSystemLock)
                {
                    if (string.IsNullOrEmpty(partialCameraName))
                    {
                        foreach (DataSource ds in _datasources)
                        {
                            retVal += "Camera " + ds.Number + " : " + ds.Name + "\r\n";
                            retVal += "Id   : " + ds.Id + "\r\n";
                        }
                    }
                    else
                    {
                        DataSource ds = _datasources.Find(x => x.Name.Contains(partialCameraName));

                        retVal += "Camera " + ds.Number + " : " + ds.Name + "\r\n";
                        retVal += "Id   : " + ds.Id + "\r\n";
                    }
                }
            }
            catch
            {
                retVal = "Camera " + partialCameraName + "  Not Found";
            }

            return retVal;
        }
        /// <summary>
        /// Uses the same rules as GetDataSourceInfo, applied to the cached monitors.
        /// </summary>
        public string GetMonitorInfo(string partialMonitorName)
        {
            string retVal = string.Empty;
            try
            {
                lock (_vxSystemLock)
                {
                    if (string.IsNullOrEmpty(partialMonitorName))
                    {
                        foreach (Monitor m in _monitors)
                        {
                            retVal += "Monitor " + m.Number + " : " + m.Name + "\r\n";
                            retVal += "Id   : " + m.Id + "\r\n";
                        }
                    }
                    else
                    {
                        Monitor m = _monitors.Find(x => x.Name.Contains(partialMonitorName));

                        retVal += "Monitor " + m.Number + " : " + m.Name + "\r\n";
                        retVal += "Id   : " + m.Id + "\r\n";
                    }
                }
            }
            catch
            {
                retVal = "Monitor " + partialMonitorName + "  Not Found";
            }

            return retVal;
        }

        /// <summary>
        /// Returns null when the cache is null, for example just after a reconnect. Otherwise it
        /// returns the types in cache order.
        /// </summary>
        public string[] GetSituationTypes()
        {
            string[] sitTypes = null;
            lock (_vxSystemLock)
            {
                if (_situations != null)
                {
                    sitTypes = new string[_situations.Count];
                    int index = 0;
                    foreach (Situation s in _situations)
                    {
                        sitTypes[index] = s.Type;
                        index++;
                    }
                }
            }
            return sitTypes;
        }

        /// <summary>
        /// Creates the system object and logs in. Both kNO_ERROR and kGRACE count as success. On
        /// any other result the object is disposed and the ref is set to null, which is how
        /// ForceReconnect learns that the login failed.
        /// </summary>
        private bool ConnectVxSystem(ref CPPCli.VXSystem vxSystem, string userName, string password, string ipAddress, int port, bool useSSL)
        {
            bool retVal = false;

            vxSystem = new VXSystem(ipAddress, port, useSSL, "YOUR_VX_INTEGRATION_KEY");
            Results.Value result = vxSystem.Login(userName, password);
            if (result == Results.Value.kNO_ERROR)
            {
                Trace.WriteLineIf(_debugLevel > 0, "Logged into VideoXpert at " + ipAddress);
                retVal = true;
            }
            else if (result == Results.Value.kGRACE)
            {
                Trace.WriteLineIf(_debugLevel > 0, DateTime.Now.ToString() + " Logged into VideoXpert at " + ipAddress + " Warning: License Grace period active");
                if (vxSystem != null)
                {
                    // The grace expiry notice is written whatever the debug level and is shown in
                    // local time.
                    DateTime time = vxSystem.GraceLicenseExpirationTime;

                    Trace.WriteLine(string.Format("This system has not been licensed to run this integration.  The grace period for this license is active but will expire on {0} at {1}.  This integration will cease to function if the system remains unlicensed when the grace period expires.",
                        time.ToLocalTime().ToShortDateString(), time.ToLocalTime().ToShortTimeString()));
                    retVal = true;
                }
            }
            else
            {
                Trace.WriteLineIf(_debugLevel > 0, "Unable to log user " + userName + " into VideoXpert at " + ipAddress);
                Trace.WriteLineIf(_debugLevel > 2, "   result " + result);
                retVal = false;

                // release the system object, we can't use it
                vxSystem.Dispose();
                vxSystem = null;
            }

            return retVal;
        }

        /// <summary>
        /// For each watched door, Database.GetAccessEvents fills a fresh list using the door key as
        /// table name and the door's _lastAccessTimestamp, which is passed by ref. An exception
        /// anywhere ends this pass for the remaining doors; the next pass starts three seconds
        /// later.
        /// </summary>
        void PollDoorEvents()
        {
            try
            {
                foreach (KeyValuePair<string, DoorInfo> entry in _doorsToMonitor)
                {
                    List<AccessEvent> accessEvents = new List<AccessEvent>();

                    string tableName = entry.Key;
                    DoorInfo doorInfo = entry.Value;

                    if (Database.GetAccessEvents(tableName, ref doorInfo._lastAccessTimestamp, ref accessEvents))
                    {
                        for (int i = 0; i < accessEvents.Count; i++)
                        {
                            AccessEvent ae = accessEvents[i];

                            string personnelName;
                            string dept = string.Empty;
                            // When PersonIdLo is 0, the name is looked up by card number string
                            // and site code, and that call can set PersonIdLo through its ref.
                            // Otherwise the name is looked up by the id.
                            if (ae.PersonIdLo == 0)
                            {
                                personnelName = Database.GetPersonnelFromSiteAndCard(ae.CardNumberString, ae.SiteCode, ref ae.PersonIdLo, ref dept);
                            }
                            else
                            {
                                personnelName = Database.GetPersonnelFromId(ae.PersonIdLo, ref dept);
                            }

                            ae.Name = personnelName;
                            ae.Department = dept;

                            // Every access event is traced whatever the debug level, including
                            // events that map to no situation and are then dropped.
                            Trace.WriteLine(ae.TimeStamp.ToString() + " Access Event for " + doorInfo.doorName + " EC " + ae.EventClass);

                            string situation = FindSituation(ae.EventClass);
                            if (!string.IsNullOrEmpty(situation))
                            {
                                NewEvent newEvent = new NewEvent();
                                newEvent.GeneratorDeviceId = _integrationId;
                                newEvent.SourceDeviceId = _integrationId;
                                newEvent.SituationType = situation;
                                // The time is sent as UTC; a TimeStamp of unspecified kind is
                                // treated as local time by ToUniversalTime.
                                newEvent.Time = ae.TimeStamp.ToUniversalTime();
                                List<KeyValuePair<string, string>> properties = new List<KeyValuePair<string, string>>();
                                // Each include flag in the config adds one property under a fixed
                                // key; door_id carries the door key that was used as table name.
                                if (_appConfig.includeDoorName)
                                {
                                    KeyValuePair<string, string> door_name = new KeyValuePair<string, string>("door_name", doorInfo.doorName);
                                    properties.Add(door_name);
                                }
                                if (_appConfig.includeDoorId)
                                {
                                    KeyValuePair<string, string> door_id = new KeyValuePair<string, string>("door_id", tableName);
                                    properties.Add(door_id);
                                }
                                if (_appConfig.IncludeName)
                                {
                                    KeyValuePair<string, string> cardholder_name = new KeyValuePair<string, string>("cardholder_name", ae.Name);
                                    properties.Add(cardholder_name);
                                }
                                if (_appConfig.IncludeCardNumber)
                                {
                                    KeyValuePair<string, string> card_number = new KeyValuePair<string, string>("card_number", Convert.ToString(ae.CardNumber));
                                    properties.Add(card_number);
                                }
                                if (_appConfig.IncludeDepartment)
                                {
                                    KeyValuePair<string, string> department = new KeyValuePair<string, string>("department", ae.Department);
                                    properties.Add(department);
                                }
                                if (_appConfig.IncludeSiteCode)
                                {
                                    KeyValuePair<string, string> site_code = new KeyValuePair<string, string>("site_code", Convert.ToString(ae.SiteCode));
                                    properties.Add(site_code);
                                }
                                // When no include flag is set, Properties is left unassigned.
                                if (properties.Count > 0)
                                {
                                    newEvent.Properties = properties;
                                }

                                ForwardEventToVx(newEvent);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(MethodBase.GetCurrentMethod().ToString() + " " + e.Message);
                Logging.LogFile_Error(Application.ProductName, MethodBase.GetCurrentMethod().ToString() + " " + e.Message);
            }
        }

        /// <summary>
        /// Injects the event only if its situation type is in the cached list. An unknown type is
        /// dropped, with a trace only when the cache itself is null. Returns true only when
        /// InjectEvent reports kNO_ERROR.
        /// </summary>
        bool ForwardEventToVx(NewEvent newEvent)
        {
            bool retVal = false;

            Situation eventSituation = null;
            lock (_vxSystemLock)
            {
                try
                {
                    eventSituation = _situations.Find(x => x.Type == newEvent.SituationType);
                }
                catch
                {
                    Trace.WriteLineIf(_debugLevel > 0, "Situation " + newEvent.SituationType + " not found.");
                }
                if (eventSituation != null)
                {
                    Trace.WriteLineIf(_debugLevel > 0, "\nEvent match found: injecting Vx Event");
                    Trace.WriteLineIf(_debugLevel > 0, "   GeneratorDeviceId: " + newEvent.GeneratorDeviceId);
                    Trace.WriteLineIf(_debugLevel > 0, "   SourceDeviceId   : " + newEvent.SourceDeviceId);
                    Trace.WriteLineIf(_debugLevel > 0, "   Situation        : " + newEvent.SituationType);

                    if (_debugLevel > 0)
                    {
                        foreach (KeyValuePair<string, string> item in newEvent.Properties)
                        {
                            Trace.WriteLine("   Property         : " + item.Key + " , " + item.Value);
                        }
                    }

                    Results.Value injectionResult = default(Results.Value);
                    // The lock is already held from above; taking it again is reentrant and adds
                    // no exclusion.
                    lock (_vxSystemLock)
                    {
                        VXSystem vxSystem = GetVxSystem();
                        if (vxSystem != null)
                        {
                            injectionResult = vxSystem.InjectEvent(newEvent);
                        }
                    }
                    if (injectionResult != Results.Value.kNO_ERROR)
                    {
                        Trace.WriteLineIf(_debugLevel > 0, "ForwardEventToVx failed to inject event into Vx: " + injectionResult);
                    }
                    else
                    {
                        retVal = true;
                    }
                }
            }

            return retVal;
        }
    }
}
