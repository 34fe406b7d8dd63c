using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using EnduraAPI.DranetiaServices;
using MELSALIN.Video.Infrastructure;

namespace Melsalin.EnduraAPI
{
    /// <summary>
    /// The cameras that a System Manager knows, each as a table of its elements: its attributes by
    /// name, its address, number and System Manager, the ID and URLs of each of its services, and
    /// its recorder's address and services as the NVR_ entries.
    /// </summary>
    public class DeviceRegistry : IDisposable
    {
        public enum CameraElements
        {
            friendlyName,
            UDN,
            Type,
            CameraAddress,
            CameraNumber,
            SystemManager,
            NVRAddress,
            AspectRatio,
            CameraFormat,
            Codec,
            RtspServer,
            SYS_CameraChannelNumber,
            SYS_NvrAssoc,
            SYS_PERM_Group,
            SYS_PERM_Location,
            SYS_UpnpDevDescUrl,
            SYS_UpnpDranetiaDeviceUdn,
            SYS_UpnpManufacturer,
            SYS_UpnpModelNumber,
            SYS_UpnpParentDeviceUdn,
            SYS_UpnpSerialNumber,
            VideoOutput_ID,
            VideoOutput_ControlURL,
            VideoOutput_EventSubURL,
            VideoInput_ID,
            VideoInput_ControlURL,
            VideoInput_EventSubURL,
            StreamControl_ID,
            StreamControl_ControlURL,
            StreamControl_EventSubURL,
            CameraConfiguration_ID,
            CameraConfiguration_ControlURL,
            CameraConfiguration_EventSubURL,
            PositioningControl_ID,
            PositioningControl_ControlURL,
            PositioningControl_EventSubURL,
            ScriptControl_ID,
            ScriptControl_ControlURL,
            ScriptControl_EventSubURL,
            LensControl_ID,
            LensControl_ControlURL,
            LensControl_EventSubURL,
            MotionDetection_ID,
            MotionDetection_ControlURL,
            MotionDetection_EventSubURL,
            DiagnosticReporting_ID,
            DiagnosticReporting_ControlURL,
            DiagnosticReporting_EventSubURL,
            DranetiaConfiguration_ID,
            DranetiaConfiguration_ControlURL,
            DranetiaConfiguration_EventSubURL,
            // The recorder's services. Only video output and stream control have their control
            // URL here: EnduraCamera takes those two from the recorder in playback.
            NVR_VideoOutput_ID,
            NVR_VideoOutput_ControlURL,
            NVR_VideoInput_ID,
            NVR_StreamControl_ID,
            NVR_StreamControl_ControlURL
        }

        /// <summary>
        /// Cameras are the devices whose deviceType attribute names this type.
        /// </summary>
        const string CameraDeviceType = ":device:Camera:";

        List<IDictionary<CameraElements, string>> cameras = new List<IDictionary<CameraElements, string>>();

        public IList<IDictionary<CameraElements, string>> Cameras
        {
            get { return cameras; }
        }

        /// <summary>
        /// Asks the System Manager at dnsAddr for its devices and keeps a table per camera. With
        /// showUI, the LearnStatus window shows a step per device and a row per camera.
        /// </summary>
        public void Load(string dnsAddr, bool showUI)
        {
            // The window is made in its own method, so that a learn without it never loads WPF.
            if (showUI)
            {
                LoadWithWindow(dnsAddr);
            }
            else
            {
                cameras = Learn(dnsAddr, null, null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadWithWindow(string dnsAddr)
        {
            var window = new global::EnduraAPI.LearnStatus { SmAddress = dnsAddr };
            window.Show();
            try
            {
                cameras = Learn(dnsAddr,
                                count => window.DeviceCount = count,
                                udn =>
                                {
                                    window.CurrentCamera = "Learning " + udn;
                                    window.Step();
                                    // Lets the window draw the step before the next device.
                                    window.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() => { }));
                                },
                                window.AddNewRecord);
            }
            finally
            {
                window.Stop();
            }
        }

        static List<IDictionary<CameraElements, string>> Learn(string dnsAddr, Action<int> begin, Action<string> step,
                                                               Action<string, bool, bool, bool, bool> addRow)
        {
            TraceHelper.WriteInfo("Learning devices from System Manager {0}", dnsAddr);
            var devices = new Dictionary<string, Device>();
            using (var service = new SystemManagerService("http://" + dnsAddr + "/SystemManager.asmx"))
            {
                string[] udns = service.GetDevices() ?? new string[0];
                if (begin != null)
                {
                    begin(udns.Length);
                }

                foreach (string udn in udns)
                {
                    try
                    {
                        devices[udn] = new Device(service.GetDeviceAttributes(udn), service.GetDeviceServiceInfo(udn));
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex, "Learning device " + udn);
                    }
                    if (step != null)
                    {
                        step(udn);
                    }
                }
            }

            var found = new List<IDictionary<CameraElements, string>>();
            foreach (Device camera in devices.Values.Where(d => d.Get("deviceType").Contains(CameraDeviceType)))
            {
                var table = new Dictionary<CameraElements, string>();
                foreach (KeyValuePair<string, string> attribute in camera.Attributes)
                {
                    Set(table, attribute.Key, attribute.Value);
                }
                table[CameraElements.Type] = camera.Get("deviceType");
                table[CameraElements.CameraNumber] = camera.Get("SYS_CameraNumber");
                table[CameraElements.CameraAddress] = camera.Address;
                table[CameraElements.SystemManager] = dnsAddr;
                camera.AddServices(table, string.Empty);

                Device recorder;
                if (devices.TryGetValue(camera.Get("SYS_NvrAssoc"), out recorder))
                {
                    table[CameraElements.NVRAddress] = recorder.Address;
                    recorder.AddServices(table, "NVR_");
                }
                found.Add(table);

                if (addRow != null)
                {
                    string parent = camera.Get("SYS_UpnpParentDeviceUdn");
                    addRow(camera.Get("friendlyName"),
                           table.ContainsKey(CameraElements.friendlyName),
                           parent.Length == 0 || devices.ContainsKey(parent),
                           camera.Get("SYS_NvrAssoc").Length == 0 || table.ContainsKey(CameraElements.NVRAddress),
                           table.ContainsKey(CameraElements.VideoOutput_ControlURL));
                }
            }
            TraceHelper.WriteInfo("System Manager {0}: {1} devices, {2} cameras", dnsAddr, devices.Count, found.Count);
            return found;
        }

        /// <summary>
        /// Keeps the first value given for an element; names that are no element are left out.
        /// </summary>
        static void Set(IDictionary<CameraElements, string> table, string name, string value)
        {
            CameraElements element;
            if (Enum.TryParse(name, out element) && Enum.IsDefined(typeof(CameraElements), element) && !table.ContainsKey(element))
            {
                table[element] = value;
            }
        }

        /// <summary>
        /// Leaves the System Manager's current table for the camera as the only one: the camera
        /// with its UDN, else the one with its input source. None when neither is known.
        /// </summary>
        public void UpdateCamera(EnduraCamera camera)
        {
            Load(camera.SystemManager, false);
            var match = cameras.Where(t => !string.IsNullOrEmpty(camera.UDN) && Get(t, CameraElements.UDN) == camera.UDN).Take(1).ToList();
            if (match.Count == 0)
            {
                string inputSource = camera.InputSource.ToString();
                match = cameras.Where(t => Get(t, CameraElements.CameraNumber) == inputSource).Take(1).ToList();
            }
            cameras = match;
        }

        /// <summary>
        /// The table of the camera with that number, or null.
        /// </summary>
        public IDictionary<CameraElements, string> GetCamera(int camera)
        {
            return cameras.FirstOrDefault(t => Get(t, CameraElements.CameraNumber) == camera.ToString());
        }

        public IDictionary<CameraElements, string> GetIndex(int index)
        {
            return cameras[index];
        }

        static string Get(IDictionary<CameraElements, string> table, CameraElements element)
        {
            string value;
            return table.TryGetValue(element, out value) ? value : null;
        }

        /// <summary>
        /// The tables as XML text: a Camera element per table with an attribute per element.
        /// </summary>
        public string Serialize()
        {
            return new XElement("Cameras",
                                cameras.Select(t => new XElement("Camera",
                                                                 t.Select(e => new XAttribute(e.Key.ToString(), e.Value ?? string.Empty)))))
                .ToString(SaveOptions.DisableFormatting);
        }

        public void DeSerialize(string data)
        {
            cameras = XElement.Parse(data).Elements("Camera")
                              .Select(c => (IDictionary<CameraElements, string>)c.Attributes().ToDictionary(
                                  a => (CameraElements)Enum.Parse(typeof(CameraElements), a.Name.LocalName),
                                  a => a.Value))
                              .ToList();
        }

        public void Dispose()
        {
            cameras = new List<IDictionary<CameraElements, string>>();
        }

        /// <summary>
        /// One device as the System Manager describes it.
        /// </summary>
        sealed class Device
        {
            public readonly Dictionary<string, string> Attributes = new Dictionary<string, string>();
            readonly ServiceInfo[] services;

            public Device(DeviceAttribute[] attributes, ServiceInfo[] services)
            {
                foreach (DeviceAttribute attribute in attributes ?? new DeviceAttribute[0])
                {
                    Attributes[attribute.name] = attribute.value;
                }
                this.services = services ?? new ServiceInfo[0];
            }

            public string Get(string name)
            {
                string value;
                return Attributes.TryGetValue(name, out value) && value != null ? value : string.Empty;
            }

            /// <summary>
            /// "http://host:port" of the device description URL; the service URLs are paths on it.
            /// </summary>
            public string Address
            {
                get
                {
                    Uri uri;
                    return Uri.TryCreate(Get("SYS_UpnpDevDescUrl"), UriKind.Absolute, out uri)
                        ? string.Format("http://{0}:{1}", uri.Host, uri.Port)
                        : string.Empty;
                }
            }

            /// <summary>
            /// Adds prefix + NAME_ID, _ControlURL and _EventSubURL for each service, NAME taken
            /// from its type (urn:schemas-dranetia-com:service:NAME:1).
            /// </summary>
            public void AddServices(IDictionary<CameraElements, string> table, string prefix)
            {
                foreach (ServiceInfo service in services)
                {
                    string[] parts = (service.serviceType ?? string.Empty).Split(':');
                    int index = Array.IndexOf(parts, "service");
                    if (index < 0 || index + 1 >= parts.Length)
                    {
                        continue;
                    }
                    string name = prefix + parts[index + 1];
                    Set(table, name + "_ID", service.serviceId);
                    Set(table, name + "_ControlURL", service.controlURL);
                    Set(table, name + "_EventSubURL", service.eventSubURL);
                }
            }
        }
    }
}
