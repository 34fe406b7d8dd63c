/*
 * Drives EnduraHelper end to end against a DeviceServer started on free loopback ports for each
 * test, then checks what reached the devices by searching the call lines the server records. Each
 * test either learns the system manager and picks a camera through Learned, or calls Learn
 * directly. Call polls the call list because some calls arrive from a separate playback thread.
 * Ops strips each call down to its operation and arguments so ordered sequences can be compared.
 * Dispose releases the helper before the server, so its disconnect calls still reach the devices.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using EnduraAPI.Endura;
using EnduraAPI.Helpers;
using EnduraDevices;
using Melsalin.EnduraAPI;
using Xunit;

namespace EnduraAPI.Tests
{
    // EnduraHelper against the Endura stand-in (stubs/EnduraDevices), started per test on free
    // loopback ports; what reached the devices is read from the calls the stand-in prints.
    public class EnduraHelperTests : IDisposable
    {
        /// <summary>
        /// Port base 0 puts every machine on a free port instead of the data file's fixed ports;
        /// the data file is read from beside the test assembly.
        /// </summary>
        readonly DeviceServer devices = new DeviceServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "endura-devices.txt"), 0);
        readonly EnduraHelper helper = new EnduraHelper();
        readonly string sm;

        public EnduraHelperTests()
        {
            devices.Start();
            sm = devices.SystemManagerAddress;
        }

        public void Dispose()
        {
            helper.Dispose();   // Disconnect, and the finalizer then has nothing left to do at exit
            devices.Dispose();
        }

        /// <summary>
        /// Learns the whole registry, with Learn's second argument false, then makes the numbered
        /// camera current; the learn test shows that 1 is the Lobby and 2 is the Loading Dock.
        /// </summary>
        void Learned(int camera)
        {
            helper.Learn(new SystemManager { DnsAddr = sm }, false);
            helper.InitializeCamera(camera);
        }

        // The last call that contains every text, waited for up to 5 s (the playback thread sends some).
        string Call(params string[] texts)
        {
            // 100 polls 50 ms apart give the 5 s limit; LastOrDefault takes the newest match, so a
            // repeated call is judged by its latest arguments.
            for (int i = 0; i < 100; i++)
            {
                string line = devices.Calls.LastOrDefault(c => texts.All(c.Contains));
                if (line != null)
                {
                    return line;
                }
                Thread.Sleep(50);
            }
            throw new Xunit.Sdk.XunitException("No call with " + string.Join(", ", texts) + " in:\n" + string.Join("\n", devices.Calls));
        }

        // "Operation arguments" of each call to the service, in order.
        string[] Ops(string service)
        {
            // For a line such as "... StreamControl.Seek startTime=X -> result" this yields "Seek
            // startTime=X": the text after "service." up to the first " ->".
            return devices.Calls.Where(c => c.Contains(service + "."))
                          .Select(c => c.Substring(c.IndexOf(service + ".") + service.Length + 1).Split(new[] { " ->" }, 2, StringSplitOptions.None)[0].Trim())
                          .ToArray();
        }

        static DateTime Yesterday()
        {
            // Rebuilt from its parts to drop sub-second ticks, so times compared below match the
            // whole-second values in the call lines; going back a day keeps searches in the past.
            DateTime now = DateTime.Now.AddDays(-1);
            return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Local);
        }

        static string Utc(DateTime time)
        {
            // The sortable "s" pattern has seconds precision and no zone suffix, which matches the
            // startTime and endTime arguments in the call lines.
            return time.ToUniversalTime().ToString("s");
        }

        [Fact]
        public void LearnLeavesOutTheDisabledCameraAndFindsOneByNumberInputSourceAndUdn()
        {
            helper.Learn(new SystemManager { DnsAddr = sm }, false);

            // Names come in data-file order, and the disabled camera is absent.
            Assert.Equal(new[] { "Lobby", "Loading Dock" }, helper.GetCameraNames().Select(c => c.CameraName));
            Assert.Equal("uuid:cam-2", helper.GetCamera(2).UDN);
            Assert.Equal("Loading Dock", helper.GetCamera(sm, 2).CameraName);
            EnduraCamera lobby = helper.GetCamera(sm, "uuid:cam-1");
            Assert.Equal("Lobby", lobby.CameraName);
            Assert.Equal(1, lobby.InputSource);
        }

        [Fact]
        public void LiveVideoConnectsTheCameraOverMulticastAndPlays()
        {
            Learned(1);
            helper.StartVideo();
            helper.Play();

            Assert.True(helper.IsLive);
            // The transport URL reuses the multicast group the camera was connected to, under the
            // EnduraSource scheme.
            Assert.StartsWith("EnduraSource://224.1.1.1:", helper.TransportUrl);
            Call("Lobby VideoOutput.Connect", "transportURL=rtp://224.1.1.1:");
            Call("Lobby StreamControl.Play", "speed=1 ");
        }

        [Fact]
        public void StartVideoRetriesOverUnicastWhenTheTransportHostComesBackEmpty()
        {
            Learned(2);
            helper.StartVideo();

            // Loading Dock answers the multicast connect with an empty transport host, so
            // StartVideo connects a second time with a unicast loopback address.
            string[] connects = devices.Calls.Where(c => c.Contains("Loading Dock VideoOutput.Connect")).ToArray();
            Assert.Equal(2, connects.Length);
            Assert.Contains("transportURL=rtp://224.1.1.1:", connects[0]);
            Assert.Contains("transportURL=rtp://127.0.0.1:", connects[1]);
            Assert.StartsWith("EnduraSource://127.0.0.1:", helper.TransportUrl);
        }

        [Fact]
        public void TheStreamChosenIsTheLastNonJpegEntry()
        {
            Learned(2);   // MPEG4/25, H264/25, JPEG/5
            helper.StartVideo();

            // Of MPEG4, H264 and JPEG, JPEG is skipped and H264 is the last entry left.
            Assert.Equal("H264", helper.CurrentCamera.Codec);
            Call("Loading Dock VideoOutput.Connect", "format=H264 framerate=25");
        }

        [Fact]
        public void RecordedSearchShiftsTheWindowByTheTimeZoneCorrection()
        {
            Learned(1);   // the camera's gmtOffset is -8
            DateTime start = Yesterday();
            // Expected correction is the local UTC offset minus the camera's gmtOffset: at UTC+1
            // that is 1 - (-8) = 9 hours.
            int shift = (int)TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours + 8;

            helper.SearchForVideo(start, start.AddMinutes(30), true);

            Assert.Equal(shift, helper.CheckTimeZone());
            Assert.False(helper.IsLive);
            // The query start is moved by that correction before conversion to UTC; a recorded
            // search leaves the helper not live.
            Call("Recorder 1 VideoOutput.Query", "startTime=" + Utc(start.AddHours(shift)) + " ");
            Call("Recorder 1 VideoOutput.Connect", "transportURL=rtp://127.0.0.1:");
        }

        [Fact]
        public void TheQueryWindowRunsFromStartToStartPlusOneHour()
        {
            Learned(1);
            DateTime start = Yesterday();

            helper.SearchForVideo(start, start.AddMinutes(10));

            // Only the start counts: the query spans one hour from it, whatever end is given (here
            // 10 minutes).
            Call("Recorder 1 VideoOutput.Query", "startTime=" + Utc(start) + " endTime=" + Utc(start.AddHours(1)) + " ");
        }

        [Fact]
        public void PlaybackControlReachesTheRecorder()
        {
            Learned(1);
            DateTime start = Yesterday();
            helper.SearchForVideo(start, start.AddMinutes(30));
            // Play after a search seeks to the search start, not to this frame time; Rewind counts
            // back from the frame time.
            helper.CurrentFrameTime = start.AddMinutes(5);

            helper.Play();
            Call("Recorder 1 StreamControl.Seek", "startTime=" + Utc(start));
            Call("Recorder 1 StreamControl.Play", "speed=1 ");

            helper.Pause();
            Assert.True(helper.IsPaused);
            helper.Resume();
            Assert.Equal(1, helper.PlaySpeed);
            helper.FrameAdvance();
            helper.FrameReverse();
            Assert.Equal(new[] { "FrameAdvance", "FrameReverse" }, Ops("StreamControl").Where(o => o.StartsWith("Frame")).Select(o => o.Split(' ')[0]));

            helper.Rewind(10);
            // Rewind(10) seeks 10 seconds before CurrentFrameTime, which is 5 minutes in.
            Call("Recorder 1 StreamControl.Seek", "startTime=" + Utc(start.AddMinutes(5).AddSeconds(-10)));
            helper.ReversePlay();
            Call("Recorder 1 StreamControl.Reverse", "speed=10 ");
            helper.FastForward();
            Call("Recorder 1 StreamControl.Play", "speed=30 ");
        }

        [Fact]
        public void MarkByRangeReachesTheRecorderWithItsDuration()
        {
            Learned(1);
            // Yesterday plus a day is now without its fraction of a second, so the mark starts 10
            // minutes ago.
            DateTime start = Yesterday().AddDays(1).AddMinutes(-10);

            helper.MarkEvent(start, start.AddSeconds(90), "door");

            // The range becomes a duration added to the mark text, so 90 seconds gives
            // "door(Duration:90 sec)", stamped with the start time.
            Call("Recorder 1 StreamControl.MarkEvent", "mark=door(Duration:90 sec) timeStamp=" + Utc(start));
            // Marking uses a recorder session and closes it, so the disconnect is the final call.
            Assert.Contains("Recorder 1 VideoOutput.Disconnect", devices.Calls.Last());
        }

        [Fact]
        public void MarkingWhileLiveLeavesTheVideoLive()
        {
            Learned(1);
            helper.StartVideo();
            DateTime start = Yesterday().AddDays(1).AddMinutes(-10);

            helper.MarkEvent(start, start.AddSeconds(30), "door");

            Assert.True(helper.IsLive);
        }

        [Fact]
        public void MarkEventDropsReversedAndOverAnHourRanges()
        {
            Learned(1);
            DateTime now = DateTime.Now;

            // An end before the start and a 61-minute span are both dropped before any device is
            // contacted.
            helper.MarkEvent(now, now.AddSeconds(-1), "reversed");
            helper.MarkEvent(now.AddMinutes(-61), now, "long");

            Assert.DoesNotContain(devices.Calls, c => c.Contains("VideoOutput.") || c.Contains("MarkEvent"));
        }

        [Fact]
        public void PanTiltSetsTheVelocity()
        {
            Learned(1);

            helper.CameraPanTiltCommand(EnduraHelper.PTZCommand.UpLeft);
            helper.CameraPanTiltCommand(EnduraHelper.PTZCommand.PtzStop);

            // UpLeft maps to x -8000 and y 2000 with no zoom; PtzStop sends zero velocity rather
            // than a separate stop operation.
            Assert.Equal(new[] { "SetVelocity x=-8000 y=2000 z=0", "SetVelocity x=0 y=0 z=0" }, Ops("PositioningControl"));
        }

        [Fact]
        public void LensCommandsReachTheCamera()
        {
            Learned(1);

            foreach (EnduraHelper.LensCommand command in new[] { EnduraHelper.LensCommand.ZoomIn, EnduraHelper.LensCommand.FocusOut, EnduraHelper.LensCommand.IrisOpen,
                                                                 EnduraHelper.LensCommand.FocusAutoOn, EnduraHelper.LensCommand.IrisAutoOff, EnduraHelper.LensCommand.ZoomStop })
            {
                helper.CameraLensCommand(command);
            }

            // Zoom in and iris open are direction 2, focus out is direction 1, auto on is state 1
            // and auto off state 0, and ZoomStop becomes a plain Stop.
            Assert.Equal(new[] { "Zoom direction=2", "Focus direction=1", "Iris direction=2", "AutoFocus state=1", "AutoIris state=0", "Stop" }, Ops("LensControl"));
        }

        [Fact]
        public void ScriptCommandsRecordRunSetAndDeletePresetsAndPatterns()
        {
            Learned(1);   // holds PRESET1

            helper.CameraScriptCommand(EnduraHelper.ScriptCommand.PatternStart, 2);
            helper.CameraScriptCommand(EnduraHelper.ScriptCommand.PatternStop, 2);
            helper.CameraScriptCommand(EnduraHelper.ScriptCommand.PatternRun, 2);
            helper.CameraScriptCommand(EnduraHelper.ScriptCommand.PresetSet, 4);
            helper.CameraScriptCommand(EnduraHelper.ScriptCommand.PresetRun, 4);
            helper.CameraScriptCommand(EnduraHelper.ScriptCommand.PresetReset, 1);

            // Presets are stored by EndScript alone, with no BeginScript, and PresetReset deletes
            // the script instead of running it.
            Assert.Equal(new[] { "BeginScript scriptName=PATTERN2", "EndScript scriptName=PATTERN2", "ExecuteScript scriptName=PATTERN2",
                                 "EndScript scriptName=PRESET4", "ExecuteScript scriptName=PRESET4", "DeleteScript scriptName=PRESET1" }, Ops("ScriptControl"));
            // The last call reports the camera's script list: PATTERN2 and PRESET4 added, PRESET1
            // removed.
            Assert.Contains("scripts [PATTERN2,PRESET4]", devices.Calls.Last());
        }

        [Fact]
        public void BrightnessAndContrastRoundTrip()
        {
            Learned(1);

            helper.Brightness = 70;
            helper.Contrast = 45;

            Assert.Equal(70, helper.Brightness);
            Assert.Equal(45, helper.Contrast);
            // The latest SetConfiguration result shows both stored values together.
            Call("Lobby CameraConfiguration.SetConfiguration", "-> brightness 70, contrast 45");
        }

        [Fact]
        public void AfterSwitchingCamerasTheConfigurationGoesToTheNewOne()
        {
            Learned(1);
            helper.StartVideo();
            helper.Brightness = 70;

            helper.InitializeCamera(2);
            helper.Brightness = 55;

            Call("Loading Dock CameraConfiguration.SetConfiguration", "-> brightness 55");
        }

        [Fact]
        public void ARecordedStartThatKeepsFailingIsSearchedAnewOnlyOnce()
        {
            Learned(1);
            helper.CurrentCamera.CameraConfigurationUrl = "/missing";   // every video initialization fails
            DateTime start = Yesterday();

            helper.SearchForVideo(start, start.AddMinutes(10));

            // Two queries: the first search plus one fresh search after the start fails, and no
            // further retries.
            Assert.Equal(2, devices.Calls.Count(c => c.Contains("Recorder 1 VideoOutput.Query")));
        }

        [Fact]
        public void DisconnectClosesTheSession()
        {
            Learned(1);
            helper.StartVideo();

            helper.Disconnect();

            Assert.False(helper.HasVideo);
            // S1 is the session StartVideo opened; the result shows none remain.
            Assert.Contains("Lobby VideoOutput.Disconnect sessionId=S1", devices.Calls.Last());
            Assert.Contains("-> 0 sessions", devices.Calls.Last());
        }

        [Fact]
        public void TheRegistrySerializesAndDeSerializesBack()
        {
            helper.Learn(new SystemManager { DnsAddr = sm }, false);
            string data = helper.Serialize();
            string url = helper.GetCamera(2).StreamControlUrl;

            // An empty Cameras document clears the registry, so number 2 is no longer found.
            helper.DeSerialize("<Cameras/>");
            Assert.Throws<CameraNotFoundException>(() => helper.GetCamera(2));
            helper.DeSerialize(data);

            Assert.Equal(url, helper.GetCamera(2).StreamControlUrl);
            Assert.Equal(data, helper.Serialize());
        }

        [Fact]
        public void UpdateCameraKeepsTheTableOnAUdnMismatch()
        {
            // Number 1 is found, but its UDN is another one.
            EnduraCamera camera = new EnduraCamera { UDN = "uuid:cam-9", InputSource = 1, SystemManager = sm };

            // UpdateCamera is non-public, so reflection calls it; it asks the system manager about
            // input source 1, whose UDN is uuid:cam-1.
            typeof(EnduraCamera).GetMethod("UpdateCamera", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(camera, null);

            Assert.Contains(devices.Calls, c => c.Contains("SystemManager.GetDeviceServiceInfo udn=uuid:cam-1"));
            // On the mismatch the camera keeps its own UDN and gains no name or URLs.
            Assert.Equal("uuid:cam-9", camera.UDN);
            Assert.Equal(string.Empty, camera.CameraName);
            Assert.Equal(string.Empty, camera.VideoOutputUrl);
        }
    }
}
