/*
 * Manages one camera's video session on a remote video system through a set of generated service
 * clients. It loads cameras into a device registry, selects one, queries a stream catalog,
 * connects a session and exposes live and recorded playback, pan/tilt, lens, script and image
 * controls. Each service client is created on first use from URLs on the current camera, which the
 * FrameRate calculator holds, and CleanupServices closes them all together. Typical use is
 * InitializeCamera, then StartVideo or SearchForVideo, then Play. Disconnect releases the session,
 * the refresh timer, the playback thread and the transport port. For recorded video, a background
 * thread waits on the calculator's FillBufferReset event and reissues Play or Reverse at the
 * current speed each time that event is signalled.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Runtime.InteropServices;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Windows.Threading;
using MELSALIN.Video.Infrastructure;

using EnduraAPI.Helpers;
using EnduraAPI.MediaBridge;
using EnduraAPI.Extensions;
using EnduraAPI.DranetiaServices;
using EnduraAPI.Endura;

using VideoObject = MELSALIN.Video.Extensions.VideoObject;
using CameraConfigurationPortTypeClient = EnduraAPI.CameraConfiguration.CameraConfigurationPortTypeClient;
using CameraConfig = EnduraAPI.CameraConfiguration.CameraConfig;
using VideoOutputPortTypeClient = EnduraAPI.VideoOutput.VideoOutputPortTypeClient;
using StreamQuery = EnduraAPI.VideoOutput.StreamQuery;
using StreamCatalog = EnduraAPI.VideoOutput.StreamCatalog;
using StreamParameters = EnduraAPI.VideoOutput.StreamParameters;
using StreamSession = EnduraAPI.VideoOutput.StreamSession;
using SelectableString = EnduraAPI.VideoOutput.SelectableString;
using StreamControlPortTypeClient = EnduraAPI.StreamControl.StreamControlPortTypeClient;
using PositioningControlPortTypeClient = EnduraAPI.PositioningControl.PositioningControlPortTypeClient;
using Velocity = EnduraAPI.PositioningControl.Velocity;
using Xyz = EnduraAPI.PositioningControl.Xyz;
using ScriptControlPortTypeClient = EnduraAPI.ScriptControl.ScriptControlPortTypeClient;
using LensControlPortTypeClient = EnduraAPI.LensControl.LensControlPortTypeClient;
using VideoInputPortTypeClient = EnduraAPI.VideoInput.VideoInputPortTypeClient;
using DranetiaConfigurationPortTypeClient = EnduraAPI.DranetiaConfiguration.DranetiaConfigurationPortTypeClient;
using DranetiaConfig = EnduraAPI.DranetiaConfiguration.DranetiaConfig;

#pragma warning disable 1591

namespace Melsalin.EnduraAPI
{
    /// <summary>
    /// Holds at most one session at a time, identified by currentSessionId. The calculator owns the
    /// camera, transport URL, playback mode and pause flag, and most methods read that state
    /// through FrameRateCalculator, so it is shared by the UI thread, timers and the playback
    /// thread.
    /// </summary>
    public class EnduraHelper : IEnduraHelper, IDisposable
    {
        #region Constants

        private const int actionVersion = 0;

        // close,
        private const uint CLOSE = 1;
        // far,
        private const uint FAR = 1;
        // in,
        private const uint IN = 2;
        // near,
        private const uint NEAR = 2;

        /// <summary>
        /// OFF and ON are the int arguments passed to AutoFocus and AutoIris. The uint constants
        /// around them are passed to Zoom, Focus and Iris.
        /// </summary>
        private const int OFF = 0;
        private const int ON = 1;

        // open,
        private const uint OPEN = 2;

        // out, alarm, stop
        private const uint OUT = 1;
        /// <summary>
        /// Lease length in seconds, sent with every new stream session and with each RefreshSession
        /// call. StartRefreshTimer sets its timer to 5 seconds less, so the timer ticks every 895
        /// seconds and renews the lease before this interval passes.
        /// </summary>
        private const int refreshInterval = 900;
        /// <summary>
        /// Base download size for Play and Reverse. PlaybackStream multiplies it by the integer
        /// value of the current speed. Live Play sends it unscaled.
        /// </summary>
        private const int maxDownloadSize = 1048576;
        #endregion

        #region Enums
        /// <summary>
        /// AlarmData returns None in every case, so Motion never comes out of this class.
        /// </summary>
        public enum AlarmFlags
        {
            None,
            Motion = 1
        }

        public enum LensCommand
        {
            ZoomIn,
            ZoomOut,
            ZoomStop,
            IrisOpen,
            IrisClose,
            IrisStop,
            IrisAutoOn,
            IrisAutoOff,
            FocusIn,
            FocusOut,
            FocusStop,
            FocusAutoOn,
            FocusAutoOff
        }

        /// <summary>
        /// Indices 0 to 8 read row by row as a 3x3 grid, with PtzStop at index 4 in the centre.
        /// CameraPanTiltCommand gives each value its own switch case, so the order only matters to
        /// callers that cast ints.
        /// </summary>
        public enum PTZCommand
        {
            UpLeft,
            Up,
            UpRight,
            Left,
            PtzStop,
            Right,
            DownLeft,
            Down,
            DownRight
        }

        public enum RateOfPlay
        {
            Normal = 1,
            Fast = 4,
            Faster = 30,
            Fastest = 120
        }

        public enum RecordingCommand
        {
            RecordStart,
            RecordStop
        }

        /// <summary>
        /// CameraScriptCommand turns each of these into a call on a script named PRESET&lt;n&gt; or
        /// PATTERN&lt;n&gt;.
        /// </summary>
        public enum ScriptCommand
        {
            PatternRun,
            PatternStart,
            PatternStop,
            PresetRun,
            PresetSet,
            PresetReset
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Created by the first Learn and disposed and nulled by CleanupServices. After a
        /// Disconnect, GetCamera(int) and Serialize return null, and DeSerialize does nothing,
        /// until Learn runs again.
        /// </summary>
        DeviceRegistry deviceRegistry = null; // Master Discovery List

        /// <summary>
        /// systemLock guards the registry, the camera list and Disconnect. lockObj serialises
        /// session traffic among the playback thread, MarkEvent, SkipRecorded, RefreshSession and
        /// Reconnect. Both are Monitor locks, so nested entry from the same thread does not
        /// deadlock.
        /// </summary>
        readonly object systemLock = new object();
        readonly object lockObj = new object();
        List<EnduraCamera> cameraList;
        /// <summary>
        /// Static, so every instance shares it. It is passed by ref to Query, Connect and
        /// Disconnect, which means the service side may change it on any call.
        /// </summary>
        static int asyncId = 0;
        string currentSessionId = null;

        bool isDisposed = false;
        /// <summary>
        /// Volatile because StopPlayback writes it on the caller's thread while the playback thread
        /// reads it.
        /// </summary>
        volatile bool playbackStop;
        Thread playbackThread = null;
        DispatcherTimer refreshTimer;
        /// <summary>
        /// When true, PlaybackStream sends Reverse instead of Play. FrameReverse, RewindLive and
        /// ReversePlay set it. Play(false), FastForward, FrameAdvance and Disconnect clear it.
        /// </summary>
        bool reversePlay = false;

        PositioningControlPortTypeClient positioningControl = null;
        ScriptControlPortTypeClient scriptControl = null;
        LensControlPortTypeClient lensControl = null;
        StreamControlPortTypeClient streamControl = null;
        VideoInputPortTypeClient videoInput = null;
        VideoOutputPortTypeClient videoOutput = null;
        DranetiaConfigurationPortTypeClient dranetiaConfiguration = null;
        CameraConfigurationPortTypeClient _cameraConfiguration = null;

        /// <summary>
        /// Its integer value is both the rate argument and the download-size multiplier in
        /// PlaybackStream. Pause sets it to speedOFF, and Resume and the playback thread turn
        /// speedOFF back into 1x.
        /// </summary>
        MELSALIN.Video.Extensions.VideoObject.VideoSpeed videoSpeed;

        FrameRate calculator;
        /// <summary>
        /// Set when a Reconnect attempt starts. It is cleared when that attempt succeeds or when
        /// the calculator reports a first frame. While it stays set, a further Reconnect skips the
        /// restart and goes straight to Disconnect and VideoStopped.
        /// </summary>
        bool giveUpReconnect = false;
        /// <summary>
        /// Set while InitializeVideo searches anew after a failed recorded start.
        /// </summary>
        bool searchingAnew = false;
        #endregion

        #region Constructor
        /// <summary>
        /// The calculator is created here, before any other member runs, because nearly every
        /// property and method dereferences FrameRateCalculator without a null check.
        /// </summary>
        public EnduraHelper()
        {
            TraceHelper.WriteDebug("EnduraHelper");
            InitializeFrameRateCalculator();
        }

        internal FrameRate FrameRateCalculator
        {
            get { return calculator; }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Runs Disconnect only on the first call. The finaliser below also comes through here, so
        /// an explicit Dispose followed by finalisation does not disconnect twice.
        /// </summary>
        public void Dispose()
        {
            if (!isDisposed)
            {
                Disconnect();
            }

            isDisposed = true;
        }

        // Destructor
        ~EnduraHelper()
        {
            Dispose();
        }
        #endregion

        /// <summary>
        /// Reading returns the calculator's adjusted rate, while writing sets its requested rate,
        /// so a value just written need not read back unchanged.
        /// </summary>
        public FrameRateFPS CurrentFrameRate
        {
            get { return FrameRateCalculator.AdjustedFrameRate; }
            set { FrameRateCalculator.RequestedFrameRate = value; }
        }

        public bool IsLive
        {
            get { return FrameRateCalculator.PlaybackMode == PlaybackMode.Live; }
        }

        /// <summary>
        /// A purely local check that makes no service call. It is true only while a session id is
        /// held and the current camera has a non-empty stream control URL.
        /// </summary>
        public bool HasVideo
        {
            get
            {
                bool result = false;
                if (!String.IsNullOrEmpty(currentSessionId) &&
                    FrameRateCalculator.Camera != null &&
                    !String.IsNullOrEmpty(FrameRateCalculator.Camera.StreamControlUrl))
                {
                    result = true;
                }
                return result;
            }
        }

        public bool IsPaused
        {
            get { return FrameRateCalculator.IsPaused; }
        }

        /// <summary>
        /// Supplied by the caller. It is the base time for SkipRecorded, FrameAdvance's log line,
        /// PlaybackSeek and PlaybackSearch. Reconnect uses the calculator's own CurrentFrameTime
        /// instead.
        /// </summary>
        public DateTime CurrentFrameTime { get; set; }

        public AlarmFlags AlarmData
        {
            get { return AlarmFlags.None; }
        }

        public EnduraCamera CurrentCamera
        {
            get { return FrameRateCalculator.Camera; }
        }

        /// <summary>
        /// Falls back to an empty string, never null, when no calculator exists. The URL itself is
        /// built by CreateTransportUrl during ConnectToStream.
        /// </summary>
        public string TransportUrl
        {
            get
            {
                string url = String.Empty;
                if (FrameRateCalculator != null)
                {
                    url = FrameRateCalculator.TransportUrl;
                }
                return url;
            }
        }

        public VideoFormat VideoFormatType { get; set; }
        public int PlaySpeed { get { return (int)videoSpeed; } }

        #region Get Data
        /// <summary>
        /// Returns null when Learn has not loaded a registry. Throws CameraNotFoundException when
        /// the registry has no such camera number. Each call builds a new EnduraCamera, so changing
        /// the result does not affect the camera list.
        /// </summary>
        public EnduraCamera GetCamera(int camera)
        {
            if (deviceRegistry == null)
            {
                return null;
            }

            IDictionary<DeviceRegistry.CameraElements, string> camelements;
            EnduraCamera endcam;

            lock (systemLock)
            {
                camelements = deviceRegistry.GetCamera(camera);
                if (camelements == null)
                {
                    throw new CameraNotFoundException(camera);
                }

                endcam = new EnduraCamera(camelements);
            }

            return endcam;
        }

        /// <summary>
        /// Needs no registry: the camera is keyed by system manager and input source, with an empty
        /// UDN. UpdateCamera fills in its remaining data.
        /// </summary>
        public EnduraCamera GetCamera(string sm, int inputSource)
        {
            EnduraCamera camera = new EnduraCamera { InputSource = inputSource, SystemManager = sm, UDN = String.Empty };
            camera.UpdateCamera();

            return camera;
        }

        /// <summary>
        /// Same as the input-source overload, but keyed by UDN with input source 0.
        /// </summary>
        public EnduraCamera GetCamera(string sm, string udn)
        {
            EnduraCamera camera = new EnduraCamera { UDN = udn, SystemManager = sm, InputSource = 0 };
            camera.UpdateCamera();

            return camera;
        }

        public static bool TestConnection(SystemManager vs)
        {
            return true;
        }
        #endregion

        #region Disconnect
        /// <summary>
        /// Stops the refresh timer and the playback thread before closing the service clients, so
        /// the thread has been joined or aborted by the time its clients close. Any exception is
        /// passed to ExceptionHelper and not rethrown, so callers cannot tell whether the teardown
        /// completed.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                lock (systemLock)
                {
                    playbackStarted = false;

                    StopRefreshTimer();
                    StopPlayback();
                    CleanupServices();

                    reversePlay = false;
                    FrameRateCalculator.Dispose();

                    if (!String.IsNullOrEmpty(FrameRateCalculator.TransportUrl))
                    {
                        Regex rx = new Regex(@"EnduraSource://(.*):(.*)/(.*)");
                        Match match = rx.Match(FrameRateCalculator.TransportUrl);
                        if (match != null)
                        {
                            if (match.Groups.Count >= 2)
                            {
                                int port = Convert.ToInt32(match.Groups[2].Value);
                                NetworkHelper.RemovePort(port);
                            }
                        }
                    }
                    GC.Collect();
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.HandleException(e);
            }
        }

        /// <summary>
        /// The stop flag is set before FillBufferReset is signalled so that a thread blocked in
        /// WaitOne wakes and sees it. The thread checks the flag only after its session call inside
        /// lockObj, so it gets one second to leave before Abort.
        /// </summary>
        void StopPlayback()
        {
            try
            {
                if (playbackThread != null)
                {
                    playbackStop = true;
                    FrameRateCalculator.FillBufferReset.Set();

                    playbackThread.Join(1000);
                    if (playbackThread.IsAlive)
                    {
                        playbackThread.Abort();
                    }
                }

                playbackThread = null;
                // Cleared even when no thread existed, so the next Play goes through the full
                // start path again.
                playbackStarted = false;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// The session is disconnected before its client closes. If that disconnect fails, the
        /// client is aborted, then closed and nulled anyway. Every client field is nulled, so the
        /// lazy service getters build new clients for whatever camera is set next. The device
        /// registry is disposed here as well.
        /// </summary>
        void CleanupServices()
        {
            if (videoOutput != null)
            {
                if (currentSessionId != null)
                {
                    if (FrameRateCalculator != null && FrameRateCalculator.Camera != null)
                    {
                        TraceHelper.WriteInfo("Disconnect Camera: {0}, Session: {1}",
                            FrameRateCalculator.Camera.CameraName, currentSessionId);
                    }

                    try
                    {
                        videoOutput.Disconnect(currentSessionId, ref asyncId);
                    }

                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex);
                        videoOutput.Abort();
                    }
                }

                videoOutput.Close();
                videoOutput = null;
                currentSessionId = null;
            }

            if (streamControl != null)
            {
                streamControl.Close();
            }
            streamControl = null;

            if (scriptControl != null)
            {
                scriptControl.Close();
            }
            scriptControl = null;

            if (videoInput != null)
            {
                videoInput.Close();
            }
            videoInput = null;

            if (lensControl != null)
            {
                lensControl.Close();
            }
            lensControl = null;

            if (positioningControl != null)
            {
                positioningControl.Close();
            }
            positioningControl = null;

            if (_cameraConfiguration != null)
            {
                _cameraConfiguration.Close();
            }
            _cameraConfiguration = null;

            if (dranetiaConfiguration != null)
            {
                dranetiaConfiguration.Close();
            }
            dranetiaConfiguration = null;

            if (deviceRegistry != null)
            {
                deviceRegistry.Dispose();
            }
            deviceRegistry = null;
        }
        #endregion

        #region Camera List
        /// <summary>
        /// The registry load runs outside the lock and outside the try, so a load failure reaches
        /// the caller and leaves the existing list untouched. The list is then cleared and refilled
        /// in place with enabled cameras only, and disabled ones are logged and skipped.
        /// </summary>
        public void Learn(SystemManager vs, bool showUI)
        {
            if (deviceRegistry == null)
            {
                deviceRegistry = new DeviceRegistry();
            }

            deviceRegistry.Load(vs.DnsAddr, showUI);

            try
            {
                EnduraCamera endcam;

                lock (systemLock)
                {
                    if (cameraList == null)
                    {
                        cameraList = new List<EnduraCamera>();
                    }
                    cameraList.Clear();

                    foreach (IDictionary<DeviceRegistry.CameraElements, String> cam in deviceRegistry.Cameras)
                    {
                        endcam = new EnduraCamera(cam);
                        if (endcam.Enabled)
                        {
                            TraceHelper.WriteInfo("Adding Camera {0}-{1}", endcam.InputSource, endcam.CameraName);
                            cameraList.Add(endcam);
                        }
                        else
                        {
                            TraceHelper.WriteWarning("Skipping Camera {0}-{1}", endcam.InputSource, endcam.CameraName);
                        }
                    }

                    TraceHelper.WriteInfo("Found {0} Cameras", cameraList.Count);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns null before the first Learn. Afterwards it returns the same list object, which
        /// each later Learn clears and refills.
        /// </summary>
        public IList<EnduraCamera> GetCameraNames()
        {
            return cameraList;
        }
        #endregion

        #region Serialization Stuff
        /// <summary>
        /// Returns null when no registry is loaded, for example after any Disconnect.
        /// </summary>
        public string Serialize()
        {
            if (deviceRegistry == null)
            {
                return null;
            }

            return deviceRegistry.Serialize();
        }

        /// <summary>
        /// Does nothing when no registry is loaded, so call Learn first for the data to take
        /// effect.
        /// </summary>
        public void DeSerialize(string data)
        {
            if (deviceRegistry == null)
            {
                return;
            }

            deviceRegistry.DeSerialize(data);
        }
        #endregion

        #region Ptz
        /// <summary>
        /// A new GUID is appended on every connect, so two sessions on the same ip and port still
        /// get distinct transport URLs. Disconnect later parses the port back out of this string.
        /// </summary>
        void CreateTransportUrl(string ip, int port)
        {
            FrameRateCalculator.TransportUrl = string.Format("EnduraSource://{0}:{1}/{2}", ip, port, Guid.NewGuid());
            TraceHelper.WriteDebug(FrameRateCalculator.TransportUrl);
        }

        /// <summary>
        /// Rotation x carries the horizontal component, ±8000, and y the vertical component,
        /// ±8000/4 = ±2000 in integer arithmetic. For example, UpRight sends x=8000, y=2000, z=0.
        /// PtzStop and any unlisted value send all zeros. Errors are logged, not thrown, including
        /// ServiceNotAvailableException when the camera has no positioning URL.
        /// </summary>
        public void CameraPanTiltCommand(PTZCommand ptzCmd)
        {
            try
            {
                Velocity velocity = new Velocity() { rotation = new Xyz() };
                switch (ptzCmd)
                {
                    case PTZCommand.UpLeft:
                        velocity.rotation.x = -8000;
                        velocity.rotation.y = 8000 / 4;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.Up:
                        velocity.rotation.x = 0;
                        velocity.rotation.y = 8000 / 4;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.UpRight:
                        velocity.rotation.x = 8000;
                        velocity.rotation.y = 8000 / 4;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.Left:
                        velocity.rotation.x = -8000;
                        velocity.rotation.y = 0;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.PtzStop:
                        velocity.rotation.x = 0;
                        velocity.rotation.y = 0;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.Right:
                        velocity.rotation.x = 8000;
                        velocity.rotation.y = 0;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.DownLeft:
                        velocity.rotation.x = -8000;
                        velocity.rotation.y = -8000 / 4;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.Down:
                        velocity.rotation.x = 0;
                        velocity.rotation.y = -8000 / 4;
                        velocity.rotation.z = 0;
                        break;

                    case PTZCommand.DownRight:
                        velocity.rotation.x = 8000;
                        velocity.rotation.y = -8000 / 4;
                        velocity.rotation.z = 0;
                        break;

                    default:
                        velocity.rotation.x = 0;
                        velocity.rotation.y = 0;
                        velocity.rotation.z = 0;
                        break;
                }

                // Under the xxxSpecified convention of XML-serialised proxies, a member without
                // its Specified flag is left out of the message. Setting all three flags makes
                // zero components, including the stop command, actually get sent.
                velocity.rotation.xSpecified = true;
                velocity.rotation.ySpecified = true;
                velocity.rotation.zSpecified = true;

                PositioningControlService.SetVelocity(velocity);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Zoom, Focus and Iris each take the IN or OUT constant. All three stop commands, and any
        /// value not listed, call the one shared Stop. Failures, including a missing lens control
        /// URL, are logged and swallowed.
        /// </summary>
        public void CameraLensCommand(LensCommand lensCmd)
        {
            try
            {
                switch (lensCmd)
                {
                    case LensCommand.ZoomIn:
                        LensControlService.Zoom(IN);
                        break;

                    case LensCommand.ZoomOut:
                        LensControlService.Zoom(OUT);
                        break;

                    case LensCommand.ZoomStop:
                        LensControlService.Stop();
                        break;

                    case LensCommand.FocusIn:
                        LensControlService.Focus(IN);
                        break;

                    case LensCommand.FocusOut:
                        LensControlService.Focus(OUT);
                        break;

                    case LensCommand.FocusAutoOn:
                        LensControlService.AutoFocus(ON);
                        break;

                    case LensCommand.FocusAutoOff:
                        LensControlService.AutoFocus(OFF);
                        break;

                    case LensCommand.FocusStop:
                        LensControlService.Stop();
                        break;

                    case LensCommand.IrisOpen:
                        LensControlService.Iris(IN);
                        break;

                    case LensCommand.IrisAutoOn:
                        LensControlService.AutoIris(ON);
                        break;

                    case LensCommand.IrisAutoOff:
                        LensControlService.AutoIris(OFF);
                        break;

                    case LensCommand.IrisClose:
                        LensControlService.Iris(OUT);
                        break;

                    case LensCommand.IrisStop:
                        LensControlService.Stop();
                        break;

                    default:
                        LensControlService.Stop();
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns after a warning when the camera has no script control URL. Script names are
        /// built from the number: for example, scriptNum 3 gives PRESET3 and PATTERN3. Every
        /// failure is logged, not thrown.
        /// </summary>
        public void CameraScriptCommand(ScriptCommand scriptCmd, int scriptNum)
        {
            try
            {
                if (FrameRateCalculator.Camera.ScriptControlUrl.Length <= 0)
                {
                    TraceHelper.WriteWarning("Script Control not supported");
                    return;
                }
                // Script names are assumed to be "PRESET#" and "PATTERN#"
                string presetName = String.Format("PRESET{0}", scriptNum);
                string patternName = String.Format("PATTERN{0}", scriptNum);

                TraceHelper.WriteInfo("Running Script Command {0} Number {1}", scriptCmd, scriptNum);

                switch (scriptCmd)
                {
                    case ScriptCommand.PatternRun:
                        ScriptControlService.ExecuteScript(patternName);
                        break;

                    case ScriptCommand.PatternStart:
                        ScriptControlService.BeginScript(patternName);
                        break;

                    case ScriptCommand.PatternStop:
                        ScriptControlService.EndScript(patternName);
                        break;

                    case ScriptCommand.PresetRun:
                        ScriptControlService.ExecuteScript(presetName);
                        break;

                    case ScriptCommand.PresetSet:
                        ScriptControlService.EndScript(presetName);
                        break;

                    case ScriptCommand.PresetReset:
                        ScriptControlService.DeleteScript(presetName);
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion


        /// <summary>
        /// Each get and each set makes a full GetConfiguration round trip. The setter sends the
        /// whole configuration back with one value changed. A missing configuration or video
        /// property reads as 0 and makes the setter do nothing, while service errors and a missing
        /// configuration URL propagate to the caller.
        /// </summary>
        public int Brightness
        {
            get
            {
                CameraConfig config = CameraConfigurationService.GetConfiguration();
                if (config == null || config.videoproperties == null || config.videoproperties.brightness == null)
                {
                    return 0;
                }
                return config.videoproperties.brightness.value;
            }

            set
            {
                CameraConfig config = CameraConfigurationService.GetConfiguration();
                if (config != null && config.videoproperties != null && config.videoproperties.brightness != null)
                {
                    config.videoproperties.brightness.value = value;
                    CameraConfigurationService.SetConfiguration(config);
                }
            }
        }

        /// <summary>
        /// Same read-modify-write pattern as Brightness, applied to the contrast value.
        /// </summary>
        public int Contrast
        {
            get
            {
                CameraConfig config = CameraConfigurationService.GetConfiguration();
                if (config == null || config.videoproperties == null || config.videoproperties.contrast == null)
                {
                    return 0;
                }
                return config.videoproperties.contrast.value;
            }

            set
            {
                CameraConfig config = CameraConfigurationService.GetConfiguration();
                if (config != null && config.videoproperties != null && config.videoproperties.contrast != null)
                {
                    config.videoproperties.contrast.value = value;
                    CameraConfigurationService.SetConfiguration(config);
                }
            }
        }

        #region Events
        /// <summary>
        /// Raised from FixPlayback on the playback thread and from Reconnect, so handlers may run
        /// off the UI thread. Exceptions thrown by handlers are caught and logged in
        /// Fire_VideoStopped.
        /// </summary>
        event EventHandler videoStopped;
        public event EventHandler VideoStopped
        {
            add { videoStopped += value; }
            remove { videoStopped -= value; }
        }

        internal void Fire_VideoStopped()
        {
            try
            {
                TraceHelper.WriteInfo("Fire VideoStopped");

                if (videoStopped != null)
                {
                    videoStopped(this, new EventArgs());
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.HandleException(e);
            }
        }
        #endregion


        #region Services
        /// <summary>
        /// The camera and URL are checked only when no client is cached. A client created here uses
        /// the camera's VideoOutputUrl through CreateService&lt;T&gt;() and stays cached until
        /// CleanupServices, even if the camera changes.
        /// </summary>
        VideoOutputPortTypeClient VideoOutputService
        {
            get
            {
                if (videoOutput == null)
                {
                    if (FrameRateCalculator.Camera == null || string.IsNullOrEmpty(FrameRateCalculator.Camera.VideoOutputUrl))
                    {
                        throw new ServiceNotAvailableException("VideoOutput");
                    }

                    videoOutput = CreateService<VideoOutputPortTypeClient>();
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.VideoOutputUrl);
                }

                return videoOutput;
            }
        }

        /// <summary>
        /// Unlike VideoOutputService, the camera and URL are checked on every access, so this
        /// throws ServiceNotAvailableException as soon as the camera has no stream control URL,
        /// even while a client is cached.
        /// </summary>
        StreamControlPortTypeClient StreamControlService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.StreamControlUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("StreamControl");
                }

                if (streamControl == null)
                {
                    streamControl = CreateService<StreamControlPortTypeClient>(FrameRateCalculator.Camera.StreamControlUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.StreamControlUrl);
                }                

                return streamControl;
            }
        }
        /// <summary>
        /// Cached lens client, built on first use from LensControlUrl. The camera check runs on
        /// every access, as in StreamControlService.
        /// </summary>
        LensControlPortTypeClient LensControlService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.LensControlUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("LensControl");
                }

                if (lensControl == null)
                {
                    lensControl = CreateService<LensControlPortTypeClient>(FrameRateCalculator.Camera.LensControlUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.LensControlUrl);
                }

                return lensControl;
            }
        }
        /// <summary>
        /// Cached positioning client, built on first use from PositioningControlUrl. It is used
        /// only by CameraPanTiltCommand.
        /// </summary>
        PositioningControlPortTypeClient PositioningControlService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.PositioningControlUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("PositioningControl");
                }

                if (positioningControl == null)
                {
                    positioningControl = CreateService<PositioningControlPortTypeClient>(FrameRateCalculator.Camera.PositioningControlUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.PositioningControlUrl);
                }

                return positioningControl;
            }
        }
        /// <summary>
        /// Cached script client, built on first use from ScriptControlUrl. CameraScriptCommand
        /// checks the same URL before reaching it, to log a warning instead of throwing.
        /// </summary>
        ScriptControlPortTypeClient ScriptControlService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.ScriptControlUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("ScriptControl");
                }

                if (scriptControl == null)
                {
                    scriptControl = CreateService<ScriptControlPortTypeClient>(FrameRateCalculator.Camera.ScriptControlUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.ScriptControlUrl);
                }

                return scriptControl;
            }
        }
        VideoInputPortTypeClient VideoInputService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.VideoInputUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("VideoInput");
                }
                if (videoInput == null)
                {
                    videoInput = CreateService<VideoInputPortTypeClient>(FrameRateCalculator.Camera.VideoInputUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.VideoInputUrl);
                }

                return videoInput;
            }
        }

        /// <summary>
        /// Cached configuration client used by Brightness and Contrast. InternalInitializeVideo
        /// builds its own short-lived client from the same URL.
        /// </summary>
        CameraConfigurationPortTypeClient CameraConfigurationService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.CameraConfigurationUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("CameraConfiguration");
                }
                if (_cameraConfiguration == null)
                {
                    _cameraConfiguration = CreateService<CameraConfigurationPortTypeClient>(FrameRateCalculator.Camera.CameraConfigurationUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.CameraConfigurationUrl);
                }

                return _cameraConfiguration;
            }
        }

        /// <summary>
        /// Used only by CheckTimeZone, which catches the ServiceNotAvailableException thrown here.
        /// </summary>
        DranetiaConfigurationPortTypeClient DranetiaConfigurationService
        {
            get
            {
                if (FrameRateCalculator.Camera == null || FrameRateCalculator.Camera.DranetiaConfigurationUrl.Length <= 0)
                {
                    throw new ServiceNotAvailableException("DranetiaConfigurationUrl");
                }
                if (dranetiaConfiguration == null)
                {
                    dranetiaConfiguration = CreateService<DranetiaConfigurationPortTypeClient>(FrameRateCalculator.Camera.DranetiaConfigurationUrl);
                    NetworkHelper.SetServicePort(FrameRateCalculator.Camera.DranetiaConfigurationUrl);
                }

                return dranetiaConfiguration;
            }
        }

        bool forceUniCast = false;
        /// <summary>
        /// A ForceUnicast program setting that parses as true sets the field to true on every read,
        /// so assigning false cannot override it. A blank setting, or the single-space default,
        /// leaves the field as last assigned. An unparsable setting is logged and also leaves the
        /// field unchanged.
        /// </summary>
        public bool ForceUniCast
        {
            get
            {
                try
                {
                    string FromSetting = ProgramSettings.GetSetting("ForceUnicast", " ");
                    if (!String.IsNullOrEmpty(FromSetting.Trim()))
                    {
                        bool UnicastFromSetting = Convert.ToBoolean(FromSetting);
                        if (UnicastFromSetting)
                        {
                            forceUniCast = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex);
                }
                return forceUniCast;
            }
            set { forceUniCast = value; }
        }

        /// <summary>
        /// Stored by SearchForVideo after any time zone correction. Play's first seek, Start, End,
        /// the InitializeVideo retry and Reconnect all read these values.
        /// </summary>
        internal DateTime SearchStartTime { get; set; }
        internal DateTime SearchEndTime { get; set; }

        #endregion

        DateTime recordStartTime;
        DispatcherTimer recordingTimer;

        #region Recording
        public void MarkEvent(DateTime startTime, DateTime endTime)
        {
            MarkEvent(startTime, endTime, Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Ignores the request when start is after end or the window is longer than 60 minutes. For
        /// example, 10:00 to 11:30 is 90 minutes, so it returns without marking.
        /// </summary>
        public void MarkEvent(DateTime startTime, DateTime endTime, string mark)
        {
            if (startTime > endTime || (endTime - startTime).TotalMinutes > 60)
            {
                return;
            }

            LogEvent(startTime, endTime);

            // Camera.Playback is forced on for the query because CreateStreamCatalog treats an
            // empty catalog as missing video only in playback. The finally restores the caller's
            // value and playback mode even when the retries give up.
            bool originalPlayback = this.FrameRateCalculator.Camera.Playback;
            PlaybackMode originalMode = this.FrameRateCalculator.PlaybackMode;

            try
            {
                lock (lockObj)
                {
                    this.FrameRateCalculator.Camera.Playback = true;
                    StreamQuery sq = CreateStreamQuery(startTime, endTime);
                    StreamCatalog streamCatalog = null;
                    VideoOutputPortTypeClient vo = null;
                    int retry = 0;
                    // Loops until a catalog has at least one entry. RetryWait runs after every
                    // pass, including a successful one, so each call blocks for at least 15
                    // seconds while holding lockObj, which also holds up the playback thread and
                    // session refresh for that time.
                    while (streamCatalog == null || streamCatalog.entries.Length <= 0)
                    {
                        try
                        {
                            // A new client is built each pass and the mode is forced to Playback,
                            // so the catalog query matches the recorded case. The finally block
                            // below restores the caller's mode.
                            vo = GetVideoOutput();
                            streamCatalog = CreateStreamCatalog(ref vo, sq, FrameRateCalculator.Camera);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelper.HandleException(ex);
                            if (vo != null)
                            {
                                // CreateStreamCatalog may replace vo through its ref parameter, so
                                // this aborts the client it last used.
                                vo.Abort();
                            }
                        }

                        retry = RetryWait(retry);
                    }

                    // Reaching here means the catalog is non-empty. If RetryWait gave up,
                    // VideoNotFound has already left the method through the finally block.
                    StreamParameters sp = CreateStreamParameters(streamCatalog);
                    SetEvent(startTime, endTime, vo, sp, mark);
                    vo.Close();
                }
            }
            finally
            {
                FrameRateCalculator.Camera.Playback = originalPlayback;
                FrameRateCalculator.PlaybackMode = originalMode;
            }
        }

        public string MarkEvent(int durationSeconds)
        {
            string mark = Guid.NewGuid().ToString();
            MarkEvent(durationSeconds, mark);
            return mark;
        }

        /// <summary>
        /// Starts timing from now and lets the timer close the window after durationSeconds. All
        /// calls share one timer, so a second call replaces the start time, interval and mark of
        /// the first. DispatcherTimer ticks on the dispatcher of the thread that created it.
        /// </summary>
        public string MarkEvent(int durationSeconds, string mark)
        {
            recordStartTime = DateTime.Now;
            if (recordingTimer == null)
            {
                recordingTimer = new DispatcherTimer();
                recordingTimer.Tick += new EventHandler(recordingTimer_Tick);
            }

            recordingTimer.Interval = new TimeSpan(0, 0, durationSeconds);
            recordingTimer.Tag = mark;
            recordingTimer.Start();

            return mark;
        }

        /// <summary>
        /// Marks from the stored start time to now. MarkEvent's 60-minute limit means a duration
        /// over 3600 seconds produces no mark.
        /// </summary>
        void recordingTimer_Tick(object sender, EventArgs e)
        {
            MarkEvent(recordStartTime, DateTime.Now, recordingTimer.Tag.ToString());
        }

        /// <summary>
        /// Only stops the timer, so any mark it was due to make is not sent. Failures go to
        /// ShowException rather than HandleException.
        /// </summary>
        public void CancelRecording()
        {
            try
            {
                if (recordingTimer != null)
                {
                    recordingTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowException(ex);
            }
        }

        /// <summary>
        /// Connect fills the session id into sp.streamSession through the ref parameter. The id is
        /// read from there after the call.
        /// </summary>
        static string GetSessionId(VideoOutputPortTypeClient vo, StreamParameters sp)
        {
            vo.Connect(ref sp, ref asyncId);
            return sp.streamSession.sessionId;
        }

        /// <summary>
        /// Opens its own stream control client from the camera URL, disposed by the using block,
        /// rather than the cached one. The marker text gets the window length appended: a 90-second
        /// window with mark abc becomes abc(Duration:90 sec). A failed mark is only logged, and the
        /// finally block still disconnects the temporary session.
        /// </summary>
        void SetEvent(DateTime startTime, DateTime endTime, VideoOutputPortTypeClient vo, StreamParameters sp, string mark)
        {
            string sessionId = GetSessionId(vo, sp);
            try
            {
                using (StreamControlPortTypeClient streamControl = CreateService<StreamControlPortTypeClient>(FrameRateCalculator.Camera.StreamControlUrl))
                {
                    // The start time goes out in UTC using the sortable pattern
                    // yyyy-MM-ddTHH:mm:ss. A DateTime of Unspecified kind is treated as local by
                    // ToUniversalTime.
                    string time = startTime.ToUniversalTime().ToString("s");
                    mark += String.Format("(Duration:{0} sec)", (endTime - startTime).TotalSeconds);
                    try
                    {
                        streamControl.MarkEvent(sessionId, mark, time);
                        TraceHelper.WriteInfo("Video successfully marked ({0})", mark);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex, String.Format("Failed setting mark ({0})", mark));
                    }
                }
            }
            finally
            {
                if (!string.IsNullOrEmpty(sessionId))
                {
                    vo.Disconnect(sessionId, ref asyncId);
                }
            }
        }

        static void LogEvent(DateTime startTime, DateTime endTime)
        {
            string start, end;
            start = startTime.ToUniversalTime().ToString("s");
            end = endTime.ToUniversalTime().ToString("s");

            TraceHelper.WriteInfo("MarkEvent Start: {0}, End: {1}", start, end);
        }

        VideoOutputPortTypeClient GetVideoOutput()
        {
            var vo = this.CreateService<VideoOutputPortTypeClient>();
            this.FrameRateCalculator.PlaybackMode = PlaybackMode.Playback;
            return vo;
        }

        /// <summary>
        /// Sleeps 15 seconds and then returns attempt+1. Once the incoming attempt exceeds 180, it
        /// throws VideoNotFound after the sleep. Counting from 0, calls 0 through 181 all sleep, so
        /// 182 waits of 15 seconds add up to 2730 seconds before giving up.
        /// </summary>
        static int RetryWait(int attempt)
        {
            TraceHelper.WriteWarning("Video Not available, waiting for 15 seconds before trying again (Attempt # {0})", attempt);
            System.Threading.Thread.Sleep(15000);

            if (attempt > 180)
            {
                TraceHelper.WriteWarning("Video Not available, exceeded max attempts!");
                throw new VideoNotFound();
            }

            return ++attempt;
        }

        #endregion

        /// <summary>
        /// True after Play has issued its first play or seek for the current session. StopPlayback
        /// and Disconnect clear it so the next Play starts over.
        /// </summary>
        bool playbackStarted = false;

        #region Playback Control
        #region Play
        public void Play()
        {
            Play(false);
        }

        /// <summary>
        /// Throws InvalidSessionException unless StartVideo or SearchForVideo has connected a
        /// session. With reconnect set, the speed and direction survive, as Reconnect needs. Only
        /// the first call after a connect talks to the service. Later calls only restart the
        /// refresh timer and clear the pause flag.
        /// </summary>
        public void Play(bool reconnect)
        {
            if (currentSessionId == null)
            {
                throw new InvalidSessionException();
            }

            TraceHelper.WriteInfo("Play - {0}", FrameRateCalculator.Camera.CameraName);
            if (!reconnect)
            {
                videoSpeed = VideoObject.VideoSpeed.speed1x;
                reversePlay = false;
            }

            StartRefreshTimer();

            if (!playbackStarted)
            {
                // Live playback is a single Play request at rate 1 and uses no playback thread.
                if (FrameRateCalculator.PlaybackMode == PlaybackMode.Live)
                {
                    StreamControlService.Play(currentSessionId, 1, maxDownloadSize, String.Empty, 0);
                }
                else
                {
                    // For recorded video, the session is positioned at SearchStartTime and the
                    // thread is started. After a one-second sleep, the thread is signalled once so
                    // its first pass issues the Play or Reverse.
                    string time = SearchStartTime.ToUniversalTime().ToString("s");
                    TraceHelper.WriteInfo("Seek StartTime: {0}", time);

                    StreamControlService.Seek(currentSessionId, time);
                    StartPlayback();

                    Thread.Sleep(1000);

                    FrameRateCalculator.FillBufferReset.Set();
                }

                playbackStarted = true;
            }

            FrameRateCalculator.IsPaused = false;
        }

        #endregion
        #region Pause
        /// <summary>
        /// Does nothing until a stream control client is cached, which happens on the first
        /// StreamControlService use. No service call is made: the playback thread simply skips
        /// PlaybackStream while the flag is set.
        /// </summary>
        public void Pause()
        {
            if (currentSessionId == null || streamControl == null)
            {
                return;
            }

            if (FrameRateCalculator.Camera != null)
            {
                TraceHelper.WriteInfo("Pause - {0}", FrameRateCalculator.Camera.CameraName);
            }
            FrameRateCalculator.IsPaused = true;
            this.videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speedOFF;
        }
        #endregion
        #region Resume
        /// <summary>
        /// Clears the pause flag and turns speedOFF back into 1x only when a session and a cached
        /// stream control client exist. FillBuffer runs in every case, so the playback thread gets
        /// a pass even then.
        /// </summary>
        public void Resume()
        {
            if (streamControl != null &&
                currentSessionId != null)
            {
                if (FrameRateCalculator.Camera != null)
                {
                    TraceHelper.WriteInfo("Resume - {0}", FrameRateCalculator.Camera.CameraName);
                }

                FrameRateCalculator.IsPaused = false;
                // Pause leaves the speed off; playback resumes at 1x.
                if (videoSpeed == MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speedOFF)
                {
                    videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x;
                }
            }

            FillBuffer();
        }
        #endregion
        #region Start
        /// <summary>
        /// Seeks to the start of the searched window, then resumes. The speed is forced to 1x after
        /// Resume, so any fast speed is dropped, while the direction is left as it was.
        /// </summary>
        public void Start()
        {
            Seek(SearchStartTime);
            Resume();
            this.videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x;
        }
        #endregion
        #region End
        /// <summary>
        /// Same as Start, but positioned at SearchEndTime.
        /// </summary>
        public void End()
        {
            Seek(SearchEndTime);
            Resume();
            this.videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x;
        }
        #endregion
        #region Reverse Play
        /// <summary>
        /// Each call steps the reverse speed 1x, 10x, 30x, 120x and then stays at 120x. When
        /// switching from forward, the speed is first reset to 1x, so the first press reverses at
        /// 10x. A speed outside the ladder, such as speedOFF, passes through unchanged, and Resume
        /// later turns it into 1x.
        /// </summary>
        public void ReversePlay()
        {
            if (!reversePlay)
            {
                this.videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x;
            }
            MELSALIN.Video.Extensions.VideoObject.VideoSpeed speed = this.videoSpeed;
            switch (this.videoSpeed)
            {
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed10x;
                    break;
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed10x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed30x;
                    break;
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed30x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed120x;
                    break;
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed120x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed120x;
                    break;
            }

            ReversePlay(speed);
        }

        /// <summary>
        /// In live mode, RewindLive first reconnects as recorded playback over the last 60 seconds
        /// and sets reversePlay, so the SkipRecorded step below is skipped. Does nothing without a
        /// session.
        /// </summary>
        public void ReversePlay(MELSALIN.Video.Extensions.VideoObject.VideoSpeed speed)
        {
            if (currentSessionId != null)
            {
                if (FrameRateCalculator.PlaybackMode == PlaybackMode.Live)
                {
                    RewindLive();
                }

                if (!reversePlay)
                {
                    // Seeks to the current frame and sets 1x before speed is applied.
                    SkipRecorded(0);
                    reversePlay = true;
                }

                this.videoSpeed = speed;
                Resume();
                TraceHelper.WriteInfo("RewindRecorded - reverse speed " + this.videoSpeed);
            }
        }
        #endregion
        #region Rewind
        /// <summary>
        /// In live mode, this reconnects to the recorded window from now minus skipSeconds until
        /// now. In recorded mode, it seeks back from CurrentFrameTime: Rewind(30) at 12:00:40 seeks
        /// to 12:00:10. SkipRecorded also resets the speed to 1x.
        /// </summary>
        public void Rewind(int skipSeconds)
        {
            if (FrameRateCalculator.PlaybackMode == PlaybackMode.Live)
            {
                SkipBackwardLive(skipSeconds);
            }
            else
            {
                SkipRecorded(-skipSeconds);
            }

            Resume();
        }
        #endregion
        #region Forward
        /// <summary>
        /// In live mode there is nothing ahead to skip to, so only Resume runs.
        /// </summary>
        public void Forward(int skipSeconds)
        {
            if (FrameRateCalculator.PlaybackMode != PlaybackMode.Live)
            {
                SkipRecorded(skipSeconds);
            }

            Resume();
        }

        /// <summary>
        /// Uses the same 10x, 30x, 120x ladder as ReversePlay but does not restart from 1x after
        /// reversing. For example, reversing at 30x and pressing this gives 120x forward.
        /// </summary>
        public void FastForward()
        {
            MELSALIN.Video.Extensions.VideoObject.VideoSpeed speed = this.videoSpeed;
            switch (this.videoSpeed)
            {
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed10x;
                    break;
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed10x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed30x;
                    break;
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed30x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed120x;
                    break;
                case MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed120x:
                    speed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed120x;
                    break;
            }

            FastForward(speed);
        }

        public void FastForward(MELSALIN.Video.Extensions.VideoObject.VideoSpeed speed)
        {
            if (currentSessionId != null)
            {
                if (reversePlay)
                {
                    reversePlay = false;
                }

                this.videoSpeed = speed;
                TraceHelper.WriteInfo("ForwardRecorded -  speed " + this.videoSpeed);
                Resume();
            }
        }
        #endregion
        #region FrameAdvance
        /// <summary>
        /// Acts only when a stream control client is cached and a session exists. It pauses the
        /// playback thread's loop first, so the single stepped frame is not followed by a new Play.
        /// The formatted time is used only for the log line.
        /// </summary>
        public void FrameAdvance()
        {
            try
            {
                if (streamControl != null && currentSessionId != null)
                {
                    Pause();
                    reversePlay = false;

                    string time = CurrentFrameTime.ToUniversalTime().ToString("s");
                    TraceHelper.WriteInfo("Seek CurrentFrameTime: {0}", time);

                    StreamControlService.FrameAdvance(currentSessionId);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion
        #region FrameReverse
        /// <summary>
        /// Leaves reversePlay set, so a later Resume continues backwards rather than forwards.
        /// </summary>
        public void FrameReverse()
        {
            try
            {
                if (streamControl != null && currentSessionId != null)
                {
                    Pause();
                    reversePlay = true;
                    StreamControlService.FrameReverse(currentSessionId);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion

        /// <summary>
        /// At most one thread is created. The stop flag is cleared even when a thread already
        /// exists, so a pending stop request is cancelled.
        /// </summary>
        void StartPlayback()
        {
            try
            {
                playbackStop = false;
                if (playbackThread == null)
                {
                    playbackThread = new Thread(Playback);
                    playbackThread.Name = "PlaybackThread";
                    playbackThread.Start();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, "Playback Thread");
            }
        }

        /// <summary>
        /// Signals the event the playback thread blocks on. Each signal lets the thread run a pass
        /// that reissues Play or Reverse at the current speed.
        /// </summary>
        public void FillBuffer()
        {
            FrameRateCalculator.FillBufferReset.Set();
        }

        /// <summary>
        /// Runs under lockObj, so it waits for any playback pass in progress. Example: a skip of
        /// -10 with CurrentFrameTime 08:15:30 seeks to 08:15:20 and resets the speed to 1x.
        /// </summary>
        void SkipRecorded(int skipSeconds)
        {
            if (currentSessionId != null)
            {
                DateTime time;
                lock (lockObj)
                {
                    videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x;
                    time = CurrentFrameTime;
                    time = time.AddSeconds(skipSeconds);
                    Seek(time);
                }
            }
        }

        /// <summary>
        /// Converts the time to UTC and sends it in the sortable yyyy-MM-ddTHH:mm:ss form. Failures
        /// are logged and not thrown, so callers such as Start go on to Resume regardless.
        /// </summary>
        void Seek(DateTime time)
        {
            try
            {
                time = time.ToUniversalTime();
                StreamControlService.Seek(currentSessionId, time.ToString("s"));
                TraceHelper.WriteInfo("Seek to: {0}", time.ToString("s"));
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// The camera is captured first because Disconnect tears down the session. StartVideo then
        /// connects live, and InitializeCamera disconnects again, since a session now exists,
        /// before resetting the camera. Finally, SearchForVideo connects to the recorded window
        /// that ends now.
        /// </summary>
        void SkipBackwardLive(int skipSeconds)
        {
            EnduraCamera camera = FrameRateCalculator.Camera;

            Disconnect();
            StartVideo();
            InitializeCamera(camera);

            DateTime now = DateTime.Now;
            SearchForVideo(now.AddSeconds(-skipSeconds), now);
            TraceHelper.WriteInfo("SkipBackwardLive - {0} seconds", skipSeconds);
        }
        #endregion

        /// <summary>
        /// Follows the same reconnect sequence as SkipBackwardLive with a fixed 60-second window.
        /// reversePlay is set before the search, so ReversePlay(speed) treats the session as
        /// already reversing.
        /// </summary>
        void RewindLive()
        {
            //store the current camera settings before resetting
            TraceHelper.WriteInfo("Reverse Live");
            EnduraCamera camera = FrameRateCalculator.Camera;

            //disconnect and come back as playback mode rather than live
            Disconnect();
            StartVideo();
            InitializeCamera(camera);

            reversePlay = true;
            var dtNow = DateTime.Now;
            var searchStart = dtNow.AddSeconds(-60);
            SearchForVideo(searchStart, dtNow);
        }


        /// <summary>
        /// Runs until the stop flag is seen or FixPlayback gives up. A pass that throws only sets
        /// needPlayRestart, and the next signalled pass tries FixPlayback before streaming again.
        /// The 10 ms sleep in finally runs after every pass, including paused passes that leave
        /// early through continue.
        /// </summary>
        void Playback()
        {
            DateTime refreshTime = DateTime.Now;
            if (videoSpeed == MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speedOFF)
            {
                videoSpeed = MELSALIN.Video.Extensions.VideoObject.VideoSpeed.speed1x;
            }
            bool needPlayRestart = false;

            TraceHelper.WriteInfo("Starting playback thread");

            while (true)
            {
                try
                {
                    // Wait indefinitely to be released
                    FrameRateCalculator.FillBufferReset.WaitOne();

                    lock (lockObj)
                    {
                        // The result is not used, but a failure here sets needPlayRestart like any
                        // other failure in the pass. The stop flag is checked only after this
                        // call, inside lockObj.
                        VideoOutputService.GetSessionParameters(currentSessionId);
                        if (playbackStop)
                        {
                            break;
                        }

                        // Renews the lease at most every 120 seconds from this thread, in addition
                        // to the refresh timer. RefreshSession itself skips the call while paused.
                        PlaybackRefresh(ref refreshTime);
                        if (FrameRateCalculator.IsPaused)
                        {
                            continue;
                        }

                        if (needPlayRestart)
                        {
                            // An exception thrown by FixPlayback reaches the outer catch, leaving
                            // needPlayRestart set for the next pass.
                            if (!FixPlayback())
                            {
                                break;
                            }
                        }

                        needPlayRestart = false;
                        PlaybackStream();
                    }
                }
                catch (Exception)
                {
                    needPlayRestart = true;
                }
                finally
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// First retries with a fresh stream control client at the current frame. If that fails, it
        /// opens a new recorded session covering the hour from the current frame. When both fail,
        /// it raises VideoStopped and returns false, which ends the playback thread.
        /// </summary>
        bool FixPlayback()
        {
            bool result = true;
            if (!PlaybackSeek())
            {
                if (!PlaybackSearch())
                {
                    result = false;
                    Fire_VideoStopped();
                }
            }

            return result;
        }

        /// <summary>
        /// Example: with lastRefresh at 12:00:00, a pass at 12:01:59 does nothing and a pass at
        /// 12:02:01 refreshes and moves lastRefresh to that time.
        /// </summary>
        void PlaybackRefresh(ref DateTime lastRefresh)
        {
            if (DateTime.Now > lastRefresh.AddSeconds(120))
            {
                lastRefresh = DateTime.Now;
                RefreshSession();
            }
        }

        void PlaybackStream()
        {
            if (reversePlay == false)
            {
                StreamControlService.Play(currentSessionId, (int)videoSpeed, maxDownloadSize * (int)videoSpeed, String.Empty, 0);
            }
            else
            {
                StreamControlService.Reverse(currentSessionId, (int)videoSpeed, maxDownloadSize * (int)videoSpeed, String.Empty, 0);
            }
        }

        /// <summary>
        /// Drops the cached stream control client so the getter builds a new one, then seeks to
        /// CurrentFrameTime. It signals the thread again so the next pass resumes streaming. It
        /// returns false instead of throwing on failure.
        /// </summary>
        bool PlaybackSeek()
        {
            bool result = false;
            try
            {
                TraceHelper.WriteWarning("StreamControlService.Play Exception -" + EndpointAddress(streamControl));
                if(streamControl != null)
                {
                    streamControl.Close();
                }
                streamControl = null;

                string time = CurrentFrameTime.ToUniversalTime().ToString("s");
                TraceHelper.WriteInfo("Seek CurrentFrameTime: {0}", time);
                StreamControlService.Seek(currentSessionId, time);

                FrameRateCalculator.FillBufferReset.Set();
                result = true;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }

            return result;
        }

        /// <summary>
        /// SearchForVideo replaces the session and can throw. The exception goes back through
        /// FixPlayback into Playback's catch.
        /// </summary>
        bool PlaybackSearch()
        {
            SearchForVideo(CurrentFrameTime, CurrentFrameTime.AddHours(1));
            return PlaybackSeek();
        }

        #region Stream Setup

        #region Initialization
        /// <summary>
        /// Throws CameraNotFoundException for an unknown number. With no registry loaded, a null
        /// camera is passed on, and a later InternalStart rejects it with InvalidDataException.
        /// </summary>
        public void InitializeCamera(int camera)
        {
            EnduraCamera cam = GetCamera(camera);
            InitializeCamera(cam);
        }

        public void InitializeCamera(string cameraData)
        {
            EnduraCamera cam = EnduraCamera.DeSerialize(cameraData);
            InitializeCamera(cam);
        }

        /// <summary>
        /// Disconnects first, so clients and the session built for the previous camera are not
        /// reused with the new camera's URLs.
        /// </summary>
        public void InitializeCamera(EnduraCamera camera)
        {
            TraceHelper.WriteDebug("InitializeCamera");

            if (currentSessionId != null || videoOutput != null)
            {
                Disconnect();
            }

            FrameRateCalculator.SetCamera(camera);
        }

        /// <summary>
        /// The first attempt clears ForceUniCast, though a ForceUnicast program setting of true
        /// still forces unicast through the getter. Only an InvalidSessionException inside
        /// StartVideoException, for example an empty host in the returned transport URL, triggers a
        /// single retry after 500 ms with unicast. Any other start failure is rethrown.
        /// </summary>
        public void StartVideo()
        {
            try
            {
                TraceHelper.WriteInfo("Start Video");
                //first attempt will always use Multicast, if that doesnt work we fall in the the catch below and try Unicast
                this.ForceUniCast = false;
                InternalStart();
            }
            catch (StartVideoException startError)
            {
                if (startError.InnerException is InvalidSessionException)
                {
                    ExceptionHelper.HandleException(startError);
                    Thread.Sleep(500);
                    TraceHelper.WriteWarning("Switching to UniCast");
                    ForceUniCast = true;
                    TraceHelper.WriteInfo("Start Video");
                    InternalStart();
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no camera or the camera name is empty. With correction
        /// enabled, both ends move by CheckTimeZone's hour difference: with a local offset of +2
        /// hours and a device offset of 0, 14:00 to 14:30 becomes 16:00 to 16:30. The window is
        /// stored, the mode switched to Playback, and then the query, connect and video setup run
        /// in that order.
        /// </summary>
        public void SearchForVideo(DateTime dtStart, DateTime dtEnd, bool applyTimeZoneCorrection)
        {
            if (FrameRateCalculator.Camera != null && FrameRateCalculator.Camera.CameraName.Length > 0)
            {
                TraceHelper.WriteInfo("SearchForVideo {0}-{1} {2}", dtStart.ToString("g"), dtEnd.ToString("g"), TimeZone.CurrentTimeZone.StandardName);

                int timeZoneOffset = CheckTimeZone();
                if(Math.Abs(timeZoneOffset) > 0)
                {
                    if(applyTimeZoneCorrection)
                    {
                        dtStart = dtStart.AddHours(timeZoneOffset);
                        dtEnd = dtEnd.AddHours(timeZoneOffset);
                        TraceHelper.WriteInfo("Correcting for time zone change of {0} hours, New times: Start {1} End: {2}", 
                            timeZoneOffset, dtStart.ToUniversalTime().ToString("g"), dtEnd.ToUniversalTime().ToString("g"));
                    }
                }

                SearchStartTime = dtStart;
                SearchEndTime = dtEnd;

                FrameRateCalculator.PlaybackMode = PlaybackMode.Playback;
                FrameRateCalculator.Camera.Playback = true;

                StreamQuery sq = CreateStreamQuery(dtStart, dtEnd);
                StreamCatalog streamCatalog = CreateStreamCatalog(sq, FrameRateCalculator.Camera);
                StreamParameters sp = CreateStreamParameters(streamCatalog);

                string ip = string.Empty;
                int port = 0;
                ConnectToStream(sp, out ip, out port);
                InitializeVideo(streamCatalog);
                TraceHelper.WriteDebug("Recorded video started successfully");
            }
        }

        public void SearchForVideo(DateTime dtStart, DateTime dtEnd)
        {
            SearchForVideo(dtStart, dtEnd, false);
        }

        /// <summary>
        /// Returns the local UTC offset in whole hours minus the device's gmtOffset. TotalHours is
        /// truncated, so a local offset of +5:30 counts as 5. It returns 0 when the offset is
        /// unspecified, not below 60, or the call fails.
        /// </summary>
        public int CheckTimeZone()
        {
            int result = 0;
            try
            {
                DranetiaConfig config = DranetiaConfigurationService.GetConfiguration();
                if (config != null && config.gmtOffsetSpecified && config.gmtOffset < 60)
                {
                    result = (int)TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours - config.gmtOffset;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }

            return result;
        }

        void InitializeVideo(StreamCatalog catalog)
        {
            bool success = false;
            int attempt = 0;

            // The body runs once. If playback initialization fails, the helper disconnects, starts
            // live once, disconnects again and searches the same window anew. That search calls
            // back into InitializeVideo, where a second failure is only logged, as live failures
            // are.
            for (; attempt < 1; ++attempt)
            {
                try
                {
                    InternalInitializeVideo();
                    success = true;
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex);
                    if (FrameRateCalculator.PlaybackMode == PlaybackMode.Playback && !searchingAnew)
                    {
                        TraceHelper.WriteInfo("Trying to start live video ");
                        Disconnect();
                        // InternalStart switches the mode to Live, and the SearchForVideo below
                        // switches it back to Playback before searching again.
                        InternalStart();

                        Disconnect();

                        searchingAnew = true;
                        try
                        {
                            SearchForVideo(SearchStartTime, SearchEndTime);
                        }
                        finally
                        {
                            searchingAnew = false;
                        }
                    }
                }

                if (success)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Uses its own configuration client and closes it in finally. The camera's video format is
        /// written into the local copy of the configuration before width, height and frame rate are
        /// derived from it, so the values match the chosen format. That copy is never sent back.
        /// </summary>
        void InternalInitializeVideo()
        {
            TraceHelper.WriteInfo("Initialize Video");

            CameraConfig config;
            CameraConfigurationPortTypeClient ccc = CreateService<CameraConfigurationPortTypeClient>(FrameRateCalculator.Camera.CameraConfigurationUrl);
            try
            {
                config = ccc.GetConfiguration();
            }
            finally
            {
                ccc.Close();
            }

            config.videopair.primary.tvformat = (int)FrameRateCalculator.Camera.VideoFormat;

            int width = VideoDisplayQuality.Width(config);
            int height = VideoDisplayQuality.Height(config);
            FrameRateCalculator.SetImageSize(width, height);

            int framerate = VideoDisplayQuality.FrameRate(config);
            FrameRateCalculator.SetMaxFrameRate(framerate);
            CurrentCamera.FrameRate = framerate;

            TraceHelper.WriteInfo("Image Size: {0}x{1} FrameRate: {2}", width, height, framerate);
        }

        /// <summary>
        /// A live start queries from DateTime.MinValue, which CreateStreamQuery turns into NOW to
        /// INFINITE. Any failure, including a missing camera, is logged and wrapped in
        /// StartVideoException, whose inner exception StartVideo inspects.
        /// </summary>
        void InternalStart()
        {
            TraceHelper.WriteInfo("Internal Start");
            if (FrameRateCalculator.Camera == null)
            {
                throw new InvalidDataException("Invalid Video Server/Camera combination");
            }

            try
            {
                FrameRateCalculator.Camera.Playback = false;
                FrameRateCalculator.PlaybackMode = PlaybackMode.Live;

                StreamQuery sq = CreateStreamQuery(DateTime.MinValue, DateTime.MaxValue);
                StreamCatalog streamCatalog = CreateStreamCatalog(sq, FrameRateCalculator.Camera);
                StreamParameters sp = CreateStreamParameters(streamCatalog);

                string ip = string.Empty;
                int port = 0;
                ConnectToStream(sp, out ip, out port);
                InitializeVideo(streamCatalog);
                TraceHelper.WriteDebug("Live video started successfully");

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
                throw new StartVideoException(ex);
            }
        }

        #region Streaming
        /// <summary>
        /// A start of DateTime.MinValue gives NOW to INFINITE. Otherwise the window is always one
        /// hour from dtStart, and dtEnd is not used: 14:00 to 14:05 local is queried as 14:00 to
        /// 15:00, both converted to UTC.
        /// </summary>
        internal StreamQuery CreateStreamQuery(DateTime dtStart, DateTime dtEnd)
        {
            TraceHelper.WriteInfo("CreateStreamQuery");

            StreamQuery sq = new StreamQuery();
            string start = "NOW", end = "INFINITE";
            if (dtStart > DateTime.MinValue)
            {
                start = dtStart.ToUniversalTime().ToString("s");

                end = dtStart.AddHours(1).ToUniversalTime().ToString("s");
            }

            TraceHelper.WriteInfo("Set StreamSession Start: {0}, End: {1}", start, end);
            sq.startTime = SelectableString(start);
            sq.endTime = SelectableString(end);

            sq.eventURI = SelectableString("AllRecord");//This will get ALL Records



            // The source is identified as <UDN>/<VideoOutputID> and the output as
            // <NVR>/<NVR_VideoOutputID>, both taken from the current camera.
            sq.sourceURI = SelectableString(String.Format("{0}/{1}", FrameRateCalculator.Camera.UDN, FrameRateCalculator.Camera.VideoOutputID));
            sq.outputURI = SelectableString(String.Format("{0}/{1}", FrameRateCalculator.Camera.NVR, FrameRateCalculator.Camera.NVR_VideoOutputID));

            TraceHelper.WriteInfo("Source URI: {0}", sq.sourceURI.Value);
            TraceHelper.WriteInfo("Output URI: {0}", sq.outputURI.Value);

            return sq;
        }

        static SelectableString SelectableString(string str)
        {
            return new SelectableString()
            {
                Value = str
            };
        }

        /// <summary>
        /// Passes the cached field by ref, so a client recreated during the query replaces the
        /// cached one.
        /// </summary>
        internal StreamCatalog CreateStreamCatalog(StreamQuery streamQuery, EnduraCamera activeCamera)
        {
            if (videoOutput == null)
            {
                videoOutput = this.VideoOutputService;
            }
            return CreateStreamCatalog(ref videoOutput, streamQuery, activeCamera);
        }

        /// <summary>
        /// On a failed or empty first query, the old client is aborted and closed. The camera data
        /// is refreshed with UpdateCamera, and one more query runs on a new client built from the
        /// current camera's video output URL. That new client is written back through vo. A null
        /// entry list always fails, and an empty one fails only in playback. Every failure leaves
        /// as VideoOutputQueryException carrying the query's URIs and times.
        /// </summary>
        internal StreamCatalog CreateStreamCatalog(ref VideoOutputPortTypeClient vo, StreamQuery streamQuery, EnduraCamera activeCamera)
        {
            TraceHelper.WriteInfo("CreateStreamCatalog");
            StreamCatalog streamCatalog = null;
            try
            {
                try
                {
                    TraceHelper.WriteInfo("Query streamCatalog from {0}", EndpointAddress(vo));
                    streamCatalog = vo.Query(streamQuery, ref asyncId);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex, "VideoQuery failed attemping new learn - " + EndpointAddress(vo));
                    vo.Abort();
                }

                if (streamCatalog == null)
                {
                    activeCamera.UpdateCamera();
                    vo.Close();
                    vo = null;

                    TraceHelper.WriteWarning("Updated IP={0}, URL = {1}", activeCamera.NVRAddress, EndpointAddress(vo));
                    vo = this.CreateService<VideoOutputPortTypeClient>();
                    streamCatalog = vo.Query(streamQuery, ref asyncId);
                }

                if (streamCatalog == null ||
                    streamCatalog.entries == null ||
                    (activeCamera.Playback && streamCatalog.entries.Length <= 0))
                {
                    throw new VideoNotFound();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, EndpointAddress(vo));
                throw new VideoOutputQueryException(streamQuery.sourceURI.Value, streamQuery.outputURI.Value, streamQuery.startTime.Value, streamQuery.endTime.Value, ex);
            }

            return streamCatalog;
        }

        /// <summary>
        /// In playback, or when unicast is forced, the destination is the local address
        /// NetworkHelper finds for the camera's DestinationIP. Otherwise it keeps the fixed default
        /// shown here. An empty live catalog leaves a blank session and no video quality.
        /// </summary>
        StreamParameters CreateStreamParameters(StreamCatalog streamCatalog)
        {
            TraceHelper.WriteInfo("CreateStreamParameters");
            string destIP = "224.1.1.1";
            if (FrameRateCalculator.PlaybackMode == PlaybackMode.Playback || ForceUniCast)
            {
                destIP = NetworkHelper.GetIpAddressOfConnection(FrameRateCalculator.Camera.DestinationIP);
            }

            StreamParameters sp = new StreamParameters()
            {
                preAlarmDurationInManualRecord = 0,
                streamSession = new StreamSession()
            };

            if (streamCatalog.entries != null && streamCatalog.entries.Length > 0)
            {
                // Scans from the last entry to the first and takes the first entry whose format is
                // non-empty and not JPEG. For example, entries MPEG4, H264 and JPEG give H264 at
                // index 1. The chosen codec and frame rate are copied onto the current camera.
                for (int index = streamCatalog.entries.Length - 1; index >= 0; index--)
                {
                    StreamParameters current = streamCatalog.entries[index];
                    if (current != null && !String.IsNullOrEmpty(current.videoQuality.format) && !current.videoQuality.format.ToUpper().Contains("JPEG"))
                    {
                        sp.streamSession = current.streamSession;
                        sp.videoQuality = current.videoQuality;
                        CurrentCamera.Codec = current.videoQuality.format;
                        CurrentCamera.FrameRate = current.videoQuality.framerate;
                        break;
                    }
                }

                // If no non-JPEG stream was found, use the first entry
                if (sp.videoQuality == null)
                {
                    sp.streamSession = streamCatalog.entries[0].streamSession;
                    sp.videoQuality = streamCatalog.entries[0].videoQuality;
                    CurrentCamera.Codec = streamCatalog.entries[0].videoQuality.format;
                    CurrentCamera.FrameRate = streamCatalog.entries[0].videoQuality.framerate;
                }
            }

            // Set to 0 when the calculator wants P-frames, and to 1 for any other frame type.
            sp.streamSession.iFrameOnly = FrameRateCalculator.CurrentFrameType == FrameType.PFrame ? 0 : 1;
            // The lease RefreshSession renews.
            sp.streamSession.refreshInterval = refreshInterval;

            // The search for a free port starts at 9010 for live video, and at 9000 plus twice the
            // input source for playback. Input 3, for example, starts at 9006, and
            // GetNextAvailablePort returns the first free port from there.
            int transportStart = FrameRateCalculator.PlaybackMode == PlaybackMode.Live ? 10 : (FrameRateCalculator.Camera.InputSource * 2);
            int nextAvailablePort = NetworkHelper.GetNextAvailablePort(9000 + transportStart);

            sp.streamSession.transportURL = String.Format("rtp://{0}:{1}", destIP, nextAvailablePort);
            TraceHelper.WriteInfo("StreamParameters TransportURL={0}", sp.streamSession.transportURL);

            return sp;
        }

        void ConnectToStream(StreamParameters sp, out string ip, out int port)
        {
            TraceHelper.WriteInfo("ConnectToStream");

            // A session still held is released before the new one replaces it.
            if (currentSessionId != null)
            {
                try
                {
                    VideoOutputService.Disconnect(currentSessionId, ref asyncId);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex);
                }
            }

            VideoOutputService.Connect(ref sp, ref asyncId);
            currentSessionId = sp.streamSession.sessionId;

            TraceHelper.WriteInfo("Session ID: " + sp.streamSession.sessionId);

            Regex rx = new Regex(@"rtp://(.*):(.*)");
            Match match = rx.Match(sp.streamSession.transportURL);
            ip = match.Groups[1].Value;
            port = Convert.ToInt32(match.Groups[2].Value);

            TraceHelper.WriteInfo("Stream IP: {0} Stream Port: {1}", ip, port);

            if (ip.Length <= 0)
            {
                TraceHelper.WriteError("Invalid Transport URL: {0}", sp.streamSession.transportURL);
                throw new InvalidSessionException();
            }

            CreateTransportUrl(ip, port);
        }
        #endregion

        #region Service Helpers
        /// <summary>
        /// Without an address, the client targets the current camera's video output URL.
        /// </summary>
        T CreateService<T>()
        {
            return CreateService<T>(FrameRateCalculator.Camera.VideoOutputUrl);
        }

        /// <summary>
        /// Builds the client by reflection through a (Binding, EndpointAddress) constructor, so T
        /// must be a client type with that constructor or the call fails at run time.
        /// </summary>
        static T CreateService<T>(string address)
        {
            Binding binding = DranetiaBinding.CreateCustomBinding();
            return (T)Activator.CreateInstance(typeof(T), binding, new EndpointAddress(address));
        }

        /// <summary>
        /// Returns an empty string for a missing client so log lines can call it on a null or
        /// just-closed client.
        /// </summary>
        static string EndpointAddress(VideoOutputPortTypeClient vo)
        {
            if (vo == null || vo.Endpoint == null || string.IsNullOrEmpty(vo.Endpoint.Address.ToString()))
            {
                return string.Empty;
            }

            return vo.Endpoint.Address.ToString();
        }

        static string EndpointAddress(StreamControlPortTypeClient sc)
        {
            if (sc == null || sc.Endpoint == null || string.IsNullOrEmpty(sc.Endpoint.Address.ToString()))
            {
                return string.Empty;
            }

            return sc.Endpoint.Address.ToString();
        }
        #endregion

        #region General Helpers
        /// <summary>
        /// The timer is created once, together with an immediate RefreshSession. Later calls only
        /// restart it. Being a DispatcherTimer, it ticks on the dispatcher of the thread that first
        /// calls this.
        /// </summary>
        void StartRefreshTimer()
        {
            if (refreshTimer == null)
            {
                refreshTimer = new DispatcherTimer();
                refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
                refreshTimer.Interval = new TimeSpan(0, 0, refreshInterval - 5);
                RefreshSession();
            }

            refreshTimer.Start();
        }

        void StopRefreshTimer()
        {
            if (refreshTimer != null)
            {
                refreshTimer.Stop();
            }
        }

        void refreshTimer_Tick(object sender, EventArgs e)
        {
            RefreshSession();
        }

        /// <summary>
        /// Renews only when a video output client is cached, a session exists, the refresh timer is
        /// enabled and playback is not paused. The call runs under lockObj, so it waits for any
        /// playback pass, and failures are logged and swallowed.
        /// </summary>
        void RefreshSession()
        {
            try
            {
                lock (lockObj)
                {
                    if (videoOutput != null && currentSessionId != null && refreshTimer.IsEnabled && !FrameRateCalculator.IsPaused)
                    {
                        VideoOutputService.RefreshSession(currentSessionId, refreshInterval);
                        TraceHelper.WriteDebug("Refresh Session");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion
        #endregion
        #endregion

        #region FrameRate Calculator
        /// <summary>
        /// The two handlers are attached once, when the object is constructed. The calculator later
        /// raises them when its frame-rate needs change and when the first frame arrives.
        /// </summary>
        void InitializeFrameRateCalculator()
        {
            TraceHelper.WriteDebug("InitializeFrameRateCalculator");

            this.calculator = new FrameRate();
            FrameRateCalculator.Reset();

            FrameRateCalculator.SpeedChangeNeeded += new FrameRateEventHandler(Calculator_SpeedChangeNeeded);
            FrameRateCalculator.FirstFrame += new EventHandler(FrameRateCalculator_FirstFrame);
        }

        /// <summary>
        /// A received frame shows the session works again, so the next Reconnect is allowed to try
        /// a full restart.
        /// </summary>
        void FrameRateCalculator_FirstFrame(object sender, EventArgs e)
        {
            TraceHelper.WriteInfo("First Frame Received");
            giveUpReconnect = false;
        }

        /// <summary>
        /// NoFrames only logs. Any other frame type reissues Play in live mode under lockObj and
        /// then renews the lease. When Play has already started, it only unpauses and restarts the
        /// timer, and Play(false) also resets the speed to 1x and forward.
        /// </summary>
        void Calculator_SpeedChangeNeeded(object sender, FrameRateEventArgs e)
        {
            FrameType type = e.DesiredFrameType;
            if (type == FrameType.NoFrames)
            {
                TraceHelper.WriteWarning("No Frames");
                return;
            }

            lock (lockObj)
            {
                if (FrameRateCalculator.PlaybackMode == PlaybackMode.Live)
                {
                    Play();
                }
                RefreshSession();
            }
        }
        #endregion

        #region Reconnect
        // reconnect procedure that flags as such allowing for reconnect scenarios so
        // things like record and reverse can be properly handled
        void Reconnect()
        {
            // On the first attempt, it tears everything down and restarts live, or searches from
            // the calculator's current frame time to SearchEndTime. Play(true) then keeps speed
            // and direction. Success clears the flag. If the attempt fails, or the flag was
            // already set, it disconnects outside lockObj and raises VideoStopped. After a failure
            // the flag stays set until a first frame arrives.
            bool fireStopped = giveUpReconnect;
            TraceHelper.WriteInfo("Reconnect");
            lock (lockObj)
            {
                if (!giveUpReconnect)
                {
                    giveUpReconnect = true;

                    try
                    {
                        StopRefreshTimer();
                        StopPlayback();
                        CleanupServices();

                        if (FrameRateCalculator.PlaybackMode == PlaybackMode.Live)
                        {
                            InternalStart();
                        }
                        else
                        {
                            SearchForVideo(FrameRateCalculator.CurrentFrameTime, SearchEndTime);
                        }

                        Play(true);
                        giveUpReconnect = false;
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex);
                        fireStopped = true;
                    }
                }
            }

            if (fireStopped)
            {
                Disconnect();
                Fire_VideoStopped();
            }
        }
        #endregion
    }

}
