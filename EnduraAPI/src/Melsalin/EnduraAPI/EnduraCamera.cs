using System;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.IO;
using System.Text.RegularExpressions;
using EnduraAPI.Extensions;
using EnduraAPI.MediaBridge;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using MELSALIN.Video.Infrastructure;
using VideoObject = MELSALIN.Video.Extensions.VideoObject;


namespace Melsalin.EnduraAPI
{
    /// <summary>
    /// Class EnduraCamera
    /// </summary>
    public class EnduraCamera 
    {
        #region Data members

        private bool playback;
        private bool raw;
        private IDictionary<DeviceRegistry.CameraElements,string> deviceTable; 
        #endregion // Data members

        #region Constructors
        /// <summary>
        /// Starts with an empty table. Playback, Raw and UseRTSP are false, so getters return empty
        /// strings and URL getters return empty.
        /// </summary>
        public EnduraCamera()
        {
            deviceTable = new Dictionary<DeviceRegistry.CameraElements, string>();
            playback = false;
        }
        /// <summary>
        /// Only the device table is written, as Base64 of the binary form. Playback, Raw, UseRTSP
        /// and FrameRate are not part of it, so a camera read back by DeSerialize has them all
        /// false or zero.
        /// </summary>
        public string Serialize()
        {
            string buf;
            var bf = new BinaryFormatter();
            using (var ms = new MemoryStream())
            {
                bf.Serialize(ms, deviceTable);
                buf = Convert.ToBase64String(ms.ToArray());
                TraceHelper.WriteDebug("Serialize Device Table {0} entries", deviceTable.Count);
            }
            return buf;

            
        }
        /// <summary>
        /// Null or empty input gives null with a warning, not an exception. Bad Base64, a rejected
        /// type or a bad cast is logged together with the input string, then rethrown as
        /// InvalidDataException.
        /// </summary>
        public static EnduraCamera DeSerialize(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                TraceHelper.WriteWarning("Attempt to deserialize a string which is null or empty");
                return null;
            }
            var enCamera = new  EnduraCamera();

            try
            {
                using (var ms = new MemoryStream(Convert.FromBase64String(data)))
                {
                    var bf = new BinaryFormatter { Binder = new DeviceTableBinder() };

                    // The binder is set before Deserialize so that every type in the stream is
                    // checked as it is read.
                    enCamera.deviceTable=(IDictionary<DeviceRegistry.CameraElements, string>) bf.Deserialize(ms);
                    // CameraName is read after the table is assigned, so the trace shows the
                    // loaded name, or empty if the entry is missing.
                    TraceHelper.WriteDebug("DeSerialize {0} Device Table {1} entries",enCamera.CameraName, enCamera.deviceTable.Count);


                }
            }
            catch(Exception e)
            {
                ExceptionHelper.HandleException(e, "Serialized String: "+data);
                throw new InvalidDataException("Camera Data invalid",e);

            }
            return enCamera;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="EnduraCamera" /> is playback.
        /// </summary>
        /// <value><c>true</c> if playback; otherwise, <c>false</c>.</value>
        public bool Playback
        {
            get { return playback; }
            set { playback = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="EnduraCamera" /> is raw.
        /// </summary>
        /// <value><c>true</c> if raw; otherwise, <c>false</c>.</value>
        public bool Raw
        {
            get { return raw; }
            set { raw = value; }
        }
        #endregion // Properties

        #region Methods
        /// <summary>
        /// A missing key, a null value and an empty value all come back as string.Empty, never
        /// null. Callers rely on this for Length, StartsWith and ToLower.
        /// </summary>
        private string GetDeviceValue(DeviceRegistry.CameraElements element)
        {
            string value = string.Empty;
 
            if (deviceTable != null && deviceTable.ContainsKey(element))
            {
                if (!string.IsNullOrEmpty(deviceTable[element]))
                    value= deviceTable[element];
            }
            return value;
            
        }

        private string GetDevicePath(DeviceRegistry.CameraElements element)
        {
            var path = GetDeviceValue(element);
            if (string.IsNullOrEmpty(path))
                return string.Empty;
            var nvrElement = "NVR_" + element;
            if ( Playback && Enum.IsDefined(typeof (DeviceRegistry.CameraElements),nvrElement))
            {
                var nvrCameraElement = (DeviceRegistry.CameraElements) Enum.Parse(typeof (DeviceRegistry.CameraElements), nvrElement);
                path = GetDeviceValue(nvrCameraElement);
            }
            return "http://" + GetAddress(element) + path;
        }



        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetAddress()
        {
            // Address used for the video output control URL. It follows Playback (NVR address) and
            // Raw (empty) in the same way as the URL getters.
            return (GetAddress(DeviceRegistry.CameraElements.VideoOutput_ControlURL));
        }

        private string GetAddress(DeviceRegistry.CameraElements element)
        {
            string retVal;
            if (Raw)
                retVal = string.Empty;
            else
            {
                if (Playback && (element == DeviceRegistry.CameraElements.VideoOutput_ControlURL ||
                    element==DeviceRegistry.CameraElements.StreamControl_ControlURL))
                    retVal = GetDeviceValue(DeviceRegistry.CameraElements.NVRAddress);
                else
                    retVal = GetDeviceValue(DeviceRegistry.CameraElements.CameraAddress);
            }
            if (retVal.StartsWith("http"))
                retVal = retVal.Substring(retVal.IndexOf("//")+2);
            return retVal;
        }

        /// <summary>
        /// A present key is replaced; an absent key is added. With a null table the call does
        /// nothing. Storing null or empty is allowed, and the getters then return empty.
        /// </summary>
        private void SetDeviceValue(DeviceRegistry.CameraElements element, string val)
        {
            if (deviceTable != null && deviceTable.ContainsKey(element))
                deviceTable[element] = val;
            else
            {
                if (deviceTable != null) deviceTable.Add(element, val);
            }
        }
        #endregion // Methods


        /// <summary>
        /// Gets the destination ip.
        /// </summary>
        /// <value>The destination ip.</value>
        public string DestinationIP
        {

            get 
            {
                var camadd = (playback ? NVRAddress : CameraAddress);
                var mtch = Regex.Match(camadd, @"http://(.*):(.*)");
                return mtch.Groups[1].Value;
            }

        }

        /// <summary>
        /// Gets or sets the input source.
        /// </summary>
        /// <value>The input source.</value>
        public int InputSource
        {
            // Convert.ToInt32 throws FormatException on the empty string that GetDeviceValue
            // returns for a missing entry, so a camera without CameraNumber throws on read.
            get { return Convert.ToInt32(GetDeviceValue(DeviceRegistry.CameraElements.CameraNumber)); }
            set { SetDeviceValue(DeviceRegistry.CameraElements.CameraNumber, value.ToString()); }
        }
        /// <summary>
        /// Gets or sets the name of the camera.
        /// </summary>
        /// <value>The name of the camera.</value>
            public string CameraName
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.friendlyName); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.friendlyName, value); }
            }
         /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public string Model
        {
            get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpModelNumber); }
            set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpModelNumber, value); }
        }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        /// <value>The group.</value>
            public string Group
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_PERM_Group); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_PERM_Group, value); }
            }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
            public string Location
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_PERM_Location); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_PERM_Location, value); }
            }

        /// <summary>
        /// Gets a value indicating whether this <see cref="EnduraCamera"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
            public bool Enabled
            {
                get
                {
                    // Enabled means only that a friendly name is present; nothing else is checked.
                    var retVal = false;
                    var name = GetDeviceValue(DeviceRegistry.CameraElements.friendlyName);
                    if (name.Length > 0)
                        retVal = true;

                    return (retVal);
                }
            }

        /// <summary>
        /// Gets or sets the UDN.
        /// </summary>
        /// <value>The UDN.</value>
            public string UDN
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.UDN); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.UDN, value); }
            }


        /// <summary>
        /// Gets or sets the encoder UDN.
        /// </summary>
        /// <value>The encoder UDN.</value>
            public string EncoderUDN
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpParentDeviceUdn); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpParentDeviceUdn, value); }
            }

        /// <summary>
        /// Gets or sets the NVR.
        /// </summary>
        /// <value>The NVR.</value>
            public string NVR
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_NvrAssoc); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_NvrAssoc, value); }
            }

        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        /// <value>The aspect ratio.</value>
            public double AspectRatio
            {
                // Read and written with the current culture. Text stored under a culture with a
                // different decimal separator parses to a different number or throws. A missing
                // entry throws FormatException.
                get { return Convert.ToDouble(GetDeviceValue(DeviceRegistry.CameraElements.AspectRatio)); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.AspectRatio, value.ToString()); }
            }

        /// <summary>
        /// Gets or sets the type of the video format.
        /// </summary>
        /// <value>The type of the video format.</value>
            public VideoFormat VideoFormat
            {
                // Stored as the enum's integer value, for example "2", not its name. Any integer
                // is accepted on read, even one that is not a defined VideoFormat member.
                get { return (VideoFormat) Convert.ToInt32(GetDeviceValue(DeviceRegistry.CameraElements.CameraFormat)); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.CameraFormat, ((int) value).ToString()); }
            }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type
        {
            get { return GetDeviceValue(DeviceRegistry.CameraElements.Type); }
            set { SetDeviceValue(DeviceRegistry.CameraElements.Type, value); }
        }
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
            public string SerialNumber
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpSerialNumber); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpSerialNumber, value); }
            }

        /// <summary>
        /// Gets or sets the device udn.
        /// </summary>
        /// <value>The device udn.</value>
            public string DeviceUdn
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpDranetiaDeviceUdn); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpDranetiaDeviceUdn, value); }
            }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>The manufacturer.</value>
            public string Manufacturer
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpManufacturer); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpManufacturer, value); }
            }


        /// <summary>
        /// Gets or sets the channel number.
        /// </summary>
        /// <value>The channel number.</value>
            public string ChannelNumber
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_CameraChannelNumber); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_CameraChannelNumber, value); }
            }

        /// <summary>
        /// Gets or sets the device description URL.
        /// </summary>
        /// <value>The device description URL.</value>
            public string DeviceDescriptionUrl
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpDevDescUrl); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SYS_UpnpDevDescUrl, value); }
            }



        /// <summary>
        /// Gets or sets the camera address.
        /// </summary>
        /// <value>The camera address.</value>
            public string CameraAddress
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.CameraAddress); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.CameraAddress, value); }
            }

        /// <summary>
        /// Gets or sets the NVR address.
        /// </summary>
        /// <value>The NVR address.</value>
            public string NVRAddress
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.NVRAddress); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.NVRAddress, value); }
            }

        /// <summary>
        /// Gets or sets the system manager.
        /// </summary>
        /// <value>The system manager.</value>
            public string SystemManager
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.SystemManager); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.SystemManager, value); }
            }
        /// <summary>
        /// Gets or sets the frame rate.
        /// </summary>
        /// <value>The frame rate.</value>
            public decimal FrameRate { get; set; }

        /// <summary>
        /// Gets or sets the NVR_ video output identifier.
        /// </summary>
        /// <value>The NVR_ video output identifier.</value>
            public string NVR_VideoOutputID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.NVR_VideoOutput_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.NVR_VideoOutput_ID, value); }
            }

        /// <summary>
        /// Gets or sets the NVR_ video input identifier.
        /// </summary>
        /// <value>The NVR_ video input identifier.</value>
            public string NVR_VideoInputID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.NVR_VideoInput_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.NVR_VideoInput_ID, value); }
            }

        /// <summary>
        /// Gets or sets the NVR stream control identifier.
        /// </summary>
        /// <value>The NVR stream control identifier.</value>
            public string NVR_StreamControlID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.NVR_StreamControl_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.NVR_StreamControl_ID, value); }
            }

        /// <summary>
        /// Gets or sets the video output identifier.
        /// </summary>
        /// <value>The video output identifier.</value>
            public string VideoOutputID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.VideoOutput_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.VideoOutput_ID, value); }
            }

        public bool UseRTSP { get; set; }


        /// <summary>
        /// Gets or sets the video output URL.
        /// </summary>
        /// <value>The video output URL.</value>
        public string VideoOutputUrl
        {
            get
            {
                // With UseRTSP the raw stored value is returned, without host or playback
                // substitution. Otherwise the full http URL is built.
                if (UseRTSP)
                {
                    return GetDeviceValue(DeviceRegistry.CameraElements.VideoOutput_ControlURL);
                }
                else
                {
                    return GetDevicePath(DeviceRegistry.CameraElements.VideoOutput_ControlURL);
                }
            }           
            set { SetDeviceValue(DeviceRegistry.CameraElements.VideoOutput_ControlURL, value); }
        }

        /// <summary>
        /// Gets or sets the video output event sub URL.
        /// </summary>
        /// <value>The video output event sub URL.</value>
            public string VideoOutput_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.VideoOutput_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.VideoOutput_EventSubURL, value); }
            }


        /// <summary>
        /// Gets or sets the video input identifier.
        /// </summary>
        /// <value>The video input identifier.</value>
            public string VideoInputID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.VideoInput_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.VideoInput_ID, value); }
            }

        /// <summary>
        /// Gets or sets the video input URL.
        /// </summary>
        /// <value>The video input URL.</value>
            public string VideoInputUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.VideoInput_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.VideoInput_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the video input event sub URL.
        /// </summary>
        /// <value>The video input event sub URL.</value>
            public string VideoInput_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.VideoInput_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.VideoInput_EventSubURL, value); }
            }
        /// <summary>
        /// Gets or sets the stream control identifier.
        /// </summary>
        /// <value>The stream control identifier.</value>
            public string StreamControlID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.StreamControl_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.StreamControl_ID, value); }
            }

        /// <summary>
        /// Gets or sets the stream control URL.
        /// </summary>
        /// <value>The stream control URL.</value>
            public string StreamControlUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.StreamControl_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.StreamControl_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the stream control event sub URL.
        /// </summary>
        /// <value>The stream control event sub URL.</value>
            public string StreamControl_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.StreamControl_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.StreamControl_EventSubURL, value); }
            }


        /// <summary>
        /// Gets or sets the camera configuration identifier.
        /// </summary>
        /// <value>The camera configuration identifier.</value>
            public string CameraConfigurationID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.CameraConfiguration_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.CameraConfiguration_ID, value); }
            }

        /// <summary>
        /// Gets or sets the camera configuration URL.
        /// </summary>
        /// <value>The camera configuration URL.</value>
            public string CameraConfigurationUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.CameraConfiguration_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.CameraConfiguration_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the camera configuration event sub URL.
        /// </summary>
        /// <value>The camera configuration event sub URL.</value>
            public string CameraConfiguration_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.CameraConfiguration_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.CameraConfiguration_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the positioning control identifier.
        /// </summary>
        /// <value>The positioning control identifier.</value>
            public string PositioningControlID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.PositioningControl_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.PositioningControl_ID, value); }
            }

        /// <summary>
        /// Gets or sets the positioning control URL.
        /// </summary>
        /// <value>The positioning control URL.</value>
            public string PositioningControlUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.PositioningControl_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.PositioningControl_ControlURL, value); }
            }


        /// <summary>
        /// Gets or sets the positioning control event sub URL.
        /// </summary>
        /// <value>The positioning control event sub URL.</value>
            public string PositioningControl_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.PositioningControl_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.PositioningControl_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the script control identifier.
        /// </summary>
        /// <value>The script control identifier.</value>
            public string ScriptControlID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.ScriptControl_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.ScriptControl_ID, value); }
            }

        /// <summary>
        /// Gets or sets the script control URL.
        /// </summary>
        /// <value>The script control URL.</value>
            public string ScriptControlUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.ScriptControl_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.ScriptControl_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the script control event sub URL.
        /// </summary>
        /// <value>The script control event sub URL.</value>
            public string ScriptControl_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.ScriptControl_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.ScriptControl_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the lens control URL.
        /// </summary>
        /// <value>The lens control URL.</value>
            public string LensControlUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.LensControl_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.LensControl_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the lens control identifier.
        /// </summary>
        /// <value>The lens control identifier.</value>
            public string LensControlID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.LensControl_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.LensControl_ID, value); }
            }

        /// <summary>
        /// Gets or sets the lens control event sub URL.
        /// </summary>
        /// <value>The lens control event sub URL.</value>
            public string LensControl_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.LensControl_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.LensControl_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the motion detection identifier.
        /// </summary>
        /// <value>The motion detection identifier.</value>
        public string MotionDetectionID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.MotionDetection_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.MotionDetection_ID, value); }
            }

        /// <summary>
        /// Gets or sets the motion detection event sub URL.
        /// </summary>
        /// <value>The motion detection event sub URL.</value>
            public string MotionDetection_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.MotionDetection_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.MotionDetection_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the motion detection URL.
        /// </summary>
        /// <value>The motion detection URL.</value>
            public string MotionDetectionUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.MotionDetection_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.MotionDetection_ControlURL, value); }
            }


        /// <summary>
        /// Gets or sets the diagnostic reporting identifier.
        /// </summary>
        /// <value>The diagnostic reporting identifier.</value>
            public string DiagnosticReportingID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.DiagnosticReporting_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.DiagnosticReporting_ID, value); }
            }

        /// <summary>
        /// Gets or sets the diagnostic reporting event sub URL.
        /// </summary>
        /// <value>The diagnostic reporting event sub URL.</value>
            public string DiagnosticReporting_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.DiagnosticReporting_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.DiagnosticReporting_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the diagnostic reporting URL.
        /// </summary>
        /// <value>The diagnostic reporting URL.</value>
            public string DiagnosticReportingUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.DiagnosticReporting_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.DiagnosticReporting_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the dranetia configuration identifier.
        /// </summary>
        /// <value>The dranetia configuration identifier.</value>
            public string DranetiaConfigurationID
            {
                get { return GetDeviceValue(DeviceRegistry.CameraElements.DranetiaConfiguration_ID); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.DranetiaConfiguration_ID, value); }
            }

        /// <summary>
        /// Gets or sets the dranetia configuration URL.
        /// </summary>
        /// <value>The dranetia configuration URL.</value>
            public string DranetiaConfigurationUrl
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.DranetiaConfiguration_ControlURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.DranetiaConfiguration_ControlURL, value); }
            }

        /// <summary>
        /// Gets or sets the dranetia configuration event sub URL.
        /// </summary>
        /// <value>The dranetia configuration event sub URL.</value>
            public string DranetiaConfiguration_EventSubURL
            {
                get { return GetDevicePath(DeviceRegistry.CameraElements.DranetiaConfiguration_EventSubURL); }
                set { SetDeviceValue(DeviceRegistry.CameraElements.DranetiaConfiguration_EventSubURL, value); }
            }

        /// <summary>
        /// Gets or sets the rtsp server.
        /// </summary>
        /// <value>The rtsp server.</value>
                public string RtspServer
                {
                    get { return GetDeviceValue(DeviceRegistry.CameraElements.RtspServer); }
                    set { SetDeviceValue(DeviceRegistry.CameraElements.RtspServer, value); }
                }

        /// <summary>
        /// Gets the rtsp server live.
        /// </summary>
        /// <value>The rtsp server live.</value>
        public string RtspServerLive
        {
            get
            {
                // An empty RtspServer entry falls back to the "RtspLive" program setting.
                if (string.IsNullOrEmpty(RtspServer))
                    return (ProgramSettings.GetSetting("RtspLive"));
                return RtspServer;
            }
        }

        /// <summary>
        /// Gets the rtsp server playback.
        /// </summary>
        /// <value>The rtsp server playback.</value>
        public string RtspServerPlayback
        {
            get
            {
                // The "RtspPlayback" setting is looked up with the stored NVR address passed as
                // the second argument.
                return (ProgramSettings.GetSetting("RtspPlayback",GetDeviceValue(DeviceRegistry.CameraElements.NVRAddress)));
            }
        }
        /// <summary>
        /// Gets the rtsp live URL.
        /// </summary>
        /// <value>The rtsp live URL.</value>
        public string RtspLiveUrl
        {
            get
            {
                var rtsp = VideoOutputUrl.ToLower().StartsWith("rtsp")
                    ? VideoOutputUrl
                    : "rtsp://" + RtspServerLive + "/deviceid=" + UDN;
                // Applied last, so for models starting with "IX" this form replaces either result
                // above. It relies on DestinationIP, which follows the playback flag and ignores
                // Raw. An empty model skips it.
                if (Model.StartsWith("IX")) 
                    rtsp = "rtsp://" + DestinationIP + "/stream1";

            return rtsp;
            }
        }
        /// <summary>
        /// Gets the rtsp playback URL.
        /// </summary>
        /// <value>The rtsp playback URL.</value>
        public string RtspPlaybackUrl
        {
            get
            {
                return "rtsp://" + RtspServerPlayback + "/deviceid=" + UDN;
            }
        }
        /// <summary>
        /// Gets the codec.
        /// </summary>
        /// <value>The codec.</value>
        public string Codec
        {
            get
            {
                var enumVal = VideoCodec.H264.ToString();
                try
                {
                    string codec = GetDeviceValue(DeviceRegistry.CameraElements.Codec);
                    if (codec.Length > 0)
                        enumVal = codec;
                }
                catch (Exception e)
                {
                    ExceptionHelper.HandleException(e);
                }
                return enumVal;
            }
            set { SetDeviceValue(DeviceRegistry.CameraElements.Codec, value); }
        }


        /// <summary>
        /// Updates the camera.
        /// </summary>
        internal void UpdateCamera()
        {
            // The camera is first pushed to the registry, and the registry's answer is adopted
            // only when exactly one camera comes back. Any failure is logged and not rethrown, so
            // the caller keeps the old table.
            try
            {
                using (var d = new DeviceRegistry())
                {
                    d.UpdateCamera(this);
                    if (d.Cameras.Count == 1)
                    {
                        // The reply is matched by UDN when this camera has one, and by input
                        // source otherwise. On a mismatch only a warning is written.
                        var updatedCamera = new EnduraCamera(d.GetIndex(0));
                        if (!string.IsNullOrEmpty(UDN))
                            CheckUDN(updatedCamera);
                        else CheckInputSource(updatedCamera);

                    }
                }


            }
            catch (Exception ee)
            {
                ExceptionHelper.HandleException(ee);
            }


        }

        /// <summary>
        /// A match needs a non-negative input source and a non-empty system manager; otherwise the
        /// table is kept without a trace. A missing or non-numeric CameraNumber throws from
        /// InputSource, which is caught in UpdateCamera.
        /// </summary>
        private void CheckInputSource(EnduraCamera updatedCamera)
        {
            if (InputSource >= 0 && !string.IsNullOrEmpty(SystemManager))
            {
                if (updatedCamera.InputSource == InputSource)
                {
                    TraceHelper.WriteInfo("Updating Device table");
                    // The whole table is replaced, including entries set locally since the last
                    // update.
                    deviceTable = updatedCamera.deviceTable;
                }
                else
                {
                    TraceHelper.WriteWarning("InputSource's dont match {0} != {1}", updatedCamera.InputSource, InputSource);
                }
            }
        }

        private void CheckUDN(EnduraCamera updatedCamera)
        {
            // Comparison is ordinal and case-sensitive, so UDNs that differ only in case count as
            // a mismatch.
            if (!string.IsNullOrEmpty(UDN) && updatedCamera.UDN == UDN)
            {
                TraceHelper.WriteInfo("Updating Device table");
                deviceTable = updatedCamera.deviceTable;
            }
            else
            {
                TraceHelper.WriteWarning("UDN's dont match {0} != {1}", updatedCamera.UDN, UDN);
            }
         }
        /// <summary>
        /// Initializes a new instance of the <see cref="EnduraCamera"/> class.
        /// </summary>
        /// <param name="cameraInfo">The camera information.</param>
        internal EnduraCamera(IDictionary<DeviceRegistry.CameraElements,string> cameraInfo)
        {
            // The dictionary is kept by reference, not copied here, so setters on this camera
            // change the caller's dictionary as well.
            deviceTable = cameraInfo;
            playback = false;
        }

        /// <summary>
        /// Empty, never null, when no friendly name is stored.
        /// </summary>
        public override string ToString()
        {
            return CameraName;
        }

        /// <summary>
        /// Limits deserialization to the types a device table is made of.
        /// </summary>
        private sealed class DeviceTableBinder : SerializationBinder
        {
            /// <summary>
            /// Matched by prefix because generic type names carry their type arguments after the
            /// arity marker. For example, "Dictionary`2[[...CameraElements...],[System.String...]]"
            /// matches the first entry.
            /// </summary>
            private static readonly string[] AllowedGenericPrefixes =
            {
                "System.Collections.Generic.Dictionary`2",
                "System.Collections.Generic.KeyValuePair`2",
                "System.Collections.Generic.GenericEqualityComparer`1",
                "System.Collections.Generic.EnumEqualityComparer`1",
                "System.Collections.Generic.ObjectEqualityComparer`1"
            };

            /// <summary>
            /// Returning null lets the formatter resolve the named type itself; any other type
            /// throws, and DeSerialize turns that into an InvalidDataException. Only the enum key,
            /// string, and the generic dictionary, pair and comparer types are accepted. The
            /// comparer entries are listed because a serialized Dictionary also carries its
            /// equality comparer. A new value type stored in the table must be added here, or
            /// stored cameras will no longer load.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(DeviceRegistry.CameraElements).FullName ||
                    typeName == typeof(string).FullName ||
                    AllowedGenericPrefixes.Any(p => typeName.StartsWith(p, StringComparison.Ordinal)))
                    return null;
                throw new SerializationException("Unexpected type in camera data: " + typeName);
            }
        }

    }
}
