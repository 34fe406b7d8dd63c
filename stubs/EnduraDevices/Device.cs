// Stand-in for one Endura camera or recorder (a device) of the data file: its services
// (VideoOutput, StreamControl; on a camera also PositioningControl, LensControl, ScriptControl,
// CameraConfiguration, DranetiaConfiguration) answered from the data and from the state the calls
// change: stream sessions, playback position, marks, velocity, lens, scripts and configuration.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace EnduraDevices
{
    class Device
    {
        readonly DeviceServer server;
        readonly Dictionary<string, string> data;
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        readonly List<string> marks = new List<string>();
        readonly HashSet<string> scripts;
        Session current;
        string recording, running, zoom = "stopped", focus = "stopped", iris = "stopped";
        bool autoFocus, autoIris;
        int x, y, z, brightness, contrast, resolution, tvformat;

        public Device(DeviceServer server, bool camera, Dictionary<string, string> data, int port)
        {
            this.server = server;
            this.data = data;
            IsCamera = camera;
            Port = port;
            scripts = new HashSet<string>(Get("scripts").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            brightness = Number("brightness");
            contrast = Number("contrast");
            resolution = Number("resolution");
            tvformat = Number("format");
        }

        public bool IsCamera { get; private set; }
        public int Port { get; private set; }
        public string Udn { get { return Get("udn"); } }
        public string Name { get { return Get("name"); } }

        public string[] Services
        {
            get
            {
                return IsCamera
                    ? new[] { "VideoOutput", "StreamControl", "CameraConfiguration", "PositioningControl", "ScriptControl", "LensControl", "DranetiaConfiguration" }
                    : new[] { "VideoOutput", "StreamControl" };
            }
        }

        string Get(string key)
        {
            string value;
            return data.TryGetValue(key, out value) ? value : "";
        }

        int Number(string key)
        {
            return Get(key).Length > 0 ? int.Parse(Get(key)) : 0;
        }

        /// <summary>
        /// The System Manager's attributes: a disabled camera is listed without its friendlyName.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> Attributes()
        {
            var attributes = new Dictionary<string, string>
            {
                { "deviceType", "urn:schemas-dranetia-com:device:" + (IsCamera ? "Camera" : "Recorder") + ":1" },
                { "UDN", Udn },
                { "SYS_UpnpDevDescUrl", string.Format("http://127.0.0.1:{0}/desc.xml", Port) },
                { "SYS_UpnpModelNumber", Get("model") }
            };
            if (!IsCamera || Get("enabled") != "no")
            {
                attributes["friendlyName"] = Name;
            }
            if (IsCamera)
            {
                attributes["SYS_CameraNumber"] = Get("number");
                attributes["SYS_NvrAssoc"] = Get("nvr");
                attributes["CameraFormat"] = Get("format");
            }
            return attributes;
        }

        /// <summary>
        /// First value of the element with that local name anywhere under e, or null.
        /// </summary>
        public static string Arg(XElement e, string name)
        {
            XElement found = e.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
            return found == null ? null : found.Value;
        }

        static XElement E(string name, params object[] content)
        {
            return new XElement(name, content);
        }

        public object Call(string service, XElement op)
        {
            if (!Services.Contains(service))
            {
                throw new InvalidOperationException(Name + " has no service " + service);
            }
            string name = op.Name.LocalName;
            current = null;
            switch (service + "." + name)
            {
                case "VideoOutput.Query":
                    return new object[] { Query(op), E("asyncId", Arg(op, "asyncId")) };
                case "VideoOutput.Connect":
                    return new object[] { Connect(op.Descendants().First(d => d.Name.LocalName == "streamParameters")), E("asyncId", Arg(op, "asyncId")) };
                case "VideoOutput.Disconnect":
                    sessions.Remove(Find(op).Id);
                    current = null;
                    return E("asyncId", Arg(op, "asyncId"));
                case "VideoOutput.RefreshSession":
                    Find(op).Expires = DateTime.UtcNow.AddSeconds(int.Parse(Arg(op, "refreshInterval")));
                    return null;
                case "VideoOutput.GetSessionParameters":
                    return Find(op).Parameters();
                case "StreamControl.Play":
                case "StreamControl.Reverse":
                    return E("streamPos", Find(op).Play(float.Parse(Arg(op, "speed"), CultureInfo.InvariantCulture), name == "Play"));
                case "StreamControl.Seek":
                    return E("seekTime", Find(op).Seek(ParseTime(Arg(op, "startTime"))).ToString("s"));
                case "StreamControl.FrameAdvance":
                case "StreamControl.FrameReverse":
                    return E("streamPos", Find(op).Step(name == "FrameAdvance"));
                case "StreamControl.MarkEvent":
                    Session session = Find(op);
                    marks.Add(string.Format("{0} {1} {2}", session.Camera.Udn, Arg(op, "timeStamp"), Arg(op, "mark")));
                    return null;
                case "PositioningControl.SetVelocity":
                    x = int.Parse(Arg(op, "x") ?? "0");
                    y = int.Parse(Arg(op, "y") ?? "0");
                    z = int.Parse(Arg(op, "z") ?? "0");
                    return null;
                case "LensControl.Zoom":
                    zoom = Direction(op, "direction", "out", "in");
                    return null;
                case "LensControl.Focus":
                    focus = Direction(op, "direction", "far", "near");
                    autoFocus = false;
                    return null;
                case "LensControl.Iris":
                    iris = Direction(op, "direction", "close", "open");
                    autoIris = false;
                    return null;
                case "LensControl.AutoFocus":
                    autoFocus = Arg(op, "state") == "1";
                    return null;
                case "LensControl.AutoIris":
                    autoIris = Arg(op, "state") == "1";
                    return null;
                case "LensControl.Stop":
                    zoom = focus = iris = "stopped";
                    return null;
                case "ScriptControl.BeginScript":
                    recording = Arg(op, "scriptName");
                    return null;
                case "ScriptControl.EndScript":
                    // Ends the recording of a pattern, or stores a preset
                    scripts.Add(Arg(op, "scriptName"));
                    if (recording == Arg(op, "scriptName"))
                    {
                        recording = null;
                    }
                    return null;
                case "ScriptControl.ExecuteScript":
                    running = Script(op);
                    return null;
                case "ScriptControl.DeleteScript":
                    scripts.Remove(Script(op));
                    return null;
                case "CameraConfiguration.GetConfiguration":
                    return E("cameraConfig",
                             E("videoproperties", E("brightness", E("value", brightness)), E("contrast", E("value", contrast))),
                             E("videopair", E("primary", E("resolution", resolution), E("tvformat", tvformat))));
                case "CameraConfiguration.SetConfiguration":
                    brightness = int.Parse(Arg(op, "brightness") ?? brightness.ToString());
                    contrast = int.Parse(Arg(op, "contrast") ?? contrast.ToString());
                    resolution = int.Parse(Arg(op, "resolution") ?? resolution.ToString());
                    tvformat = int.Parse(Arg(op, "tvformat") ?? tvformat.ToString());
                    return null;
                case "DranetiaConfiguration.GetConfiguration":
                    return E("dranetiaConfig", E("gmtOffset", Number("gmtOffset")));
            }
            throw new InvalidOperationException("unknown operation " + service + "." + name);
        }

        static string Direction(XElement op, string arg, string one, string two)
        {
            switch (Arg(op, arg))
            {
                case "1": return one;
                case "2": return two;
                default: throw new InvalidOperationException("unknown direction " + Arg(op, arg));
            }
        }

        string Script(XElement op)
        {
            string name = Arg(op, "scriptName");
            if (!scripts.Contains(name))
            {
                throw new InvalidOperationException(Name + " has no script " + name);
            }
            return name;
        }

        static DateTime ParseTime(string text)
        {
            return DateTime.SpecifyKind(DateTime.ParseExact(text, "s", CultureInfo.InvariantCulture), DateTimeKind.Utc);
        }

        Session Find(XElement op)
        {
            string id = Arg(op, "sessionId");
            foreach (string expired in sessions.Values.Where(s => s.Expires < DateTime.UtcNow).Select(s => s.Id).ToList())
            {
                sessions.Remove(expired);
            }
            current = null;
            if (id == null || !sessions.TryGetValue(id, out current))
            {
                throw new InvalidOperationException(Name + " has no session " + id);
            }
            return current;
        }

        /// <summary>
        /// The camera's streams for the window asked: a camera has live video ("NOW"), a recorder
        /// the video of its cameras for the last "days" days. Each entry's sessionId names the
        /// stream for Connect: camera udn, stream index, window start and end.
        /// </summary>
        XElement Query(XElement op)
        {
            string source = Arg(op, "sourceURI") ?? "";
            string udn = source.Contains("/") ? source.Substring(0, source.LastIndexOf('/')) : source;
            Device camera = server.Devices.FirstOrDefault(d => d.IsCamera && d.Udn == udn && (d == this || d.Get("nvr") == Udn));
            if (camera == null)
            {
                throw new InvalidOperationException(Name + " has no video of " + source);
            }
            string start = Arg(op, "startTime"), end = Arg(op, "endTime");
            bool held = IsCamera
                ? start == "NOW"
                : start != "NOW" && ParseTime(start) < DateTime.UtcNow && ParseTime(end) > DateTime.UtcNow.AddDays(-Number("days"));
            string[] streams = held ? camera.Get("streams").Split(',') : new string[0];
            return E("streamCatalog", streams.Select((s, i) => E("entries",
                E("streamSession", E("sessionId", string.Join("#", camera.Udn, i, start, end))),
                E("videoQuality", E("format", s.Split('/')[0]), E("framerate", s.Split('/')[1])),
                E("preAlarmDurationInManualRecord", 0))));
        }

        /// <summary>
        /// A new session on the stream named by the entry, keeping the transport URL asked. A camera
        /// that cannot send to a multicast group leaves the host of such a URL empty.
        /// </summary>
        XElement Connect(XElement parameters)
        {
            string[] stream = (Arg(parameters, "sessionId") ?? "").Split('#');
            Device camera = server.Devices.FirstOrDefault(d => stream.Length == 4 && d.Udn == stream[0]);
            if (camera == null)
            {
                throw new InvalidOperationException(Name + " has no stream " + Arg(parameters, "sessionId"));
            }
            string transport = Arg(parameters, "transportURL") ?? "";
            var uri = new Uri(transport);
            if (camera.Get("multicast") == "no" && uri.HostNameType == UriHostNameType.IPv4 && int.Parse(uri.Host.Split('.')[0]) / 16 == 14)
            {
                transport = string.Format("{0}://:{1}", uri.Scheme, uri.Port);
            }
            string[] quality = camera.Get("streams").Split(',')[int.Parse(stream[1])].Split('/');
            var session = new Session
            {
                Id = server.NewSessionId(),
                Camera = camera,
                Transport = transport,
                Format = quality[0],
                FrameRate = int.Parse(quality[1]),
                IFrameOnly = int.Parse(Arg(parameters, "iFrameOnly") ?? "0"),
                Refresh = int.Parse(Arg(parameters, "refreshInterval") ?? "900"),
                Start = stream[2] == "NOW" ? DateTime.UtcNow : ParseTime(stream[2]),
                End = stream[3] == "INFINITE" ? DateTime.MaxValue : ParseTime(stream[3])
            };
            session.Position = session.Start;
            session.Expires = DateTime.UtcNow.AddSeconds(session.Refresh);
            sessions[session.Id] = current = session;
            return session.Parameters();
        }

        /// <summary>
        /// The state the service's calls change, printed after each call.
        /// </summary>
        public string State(string service)
        {
            switch (service)
            {
                case "VideoOutput":
                case "StreamControl":
                    return string.Format("{0} sessions{1}, {2} marks{3}", sessions.Count, current == null ? "" : ", " + current,
                                         marks.Count, marks.Count == 0 ? "" : ", last " + marks.Last());
                case "PositioningControl":
                    return string.Format("velocity {0},{1},{2}", x, y, z);
                case "LensControl":
                    return string.Format("zoom {0}, focus {1}{2}, iris {3}{4}", zoom, focus, autoFocus ? " auto" : "", iris, autoIris ? " auto" : "");
                case "ScriptControl":
                    return string.Format("scripts [{0}], recording {1}, running {2}", string.Join(",", scripts), recording ?? "none", running ?? "none");
                case "CameraConfiguration":
                    return string.Format("brightness {0}, contrast {1}, resolution {2}, tvformat {3}", brightness, contrast, resolution, tvformat);
            }
            return string.Format("gmtOffset {0}", Get("gmtOffset"));
        }

        /// <summary>
        /// A stream session: its parameters and its position in the stream, which moves with the
        /// wall clock times the speed while it plays.
        /// </summary>
        class Session
        {
            public string Id, Transport, Format;
            public Device Camera;
            public int FrameRate, IFrameOnly, Refresh;
            public DateTime Start, End, Position, Expires;
            DateTime since = DateTime.UtcNow;
            float speed;

            void Settle()
            {
                DateTime now = DateTime.UtcNow;
                Position = Clamp(Position.AddSeconds((now - since).TotalSeconds * speed));
                since = now;
            }

            DateTime Clamp(DateTime time)
            {
                return time < Start ? Start : time > End ? End : time;
            }

            int StreamPos()
            {
                return (int)(Position - Start).TotalSeconds;
            }

            public int Play(float rate, bool forward)
            {
                Settle();
                speed = forward ? rate : -rate;
                return StreamPos();
            }

            public DateTime Seek(DateTime time)
            {
                Settle();
                Position = Clamp(time);
                return Position;
            }

            public int Step(bool forward)
            {
                Play(0, true);
                Position = Clamp(Position.AddSeconds((forward ? 1.0 : -1.0) / FrameRate));
                return StreamPos();
            }

            public override string ToString()
            {
                Settle();
                return string.Format("session {0}: {1} {2} {3} at {4:s} speed {5}", Id, Camera.Udn, Format, Transport, Position, speed);
            }

            public XElement Parameters()
            {
                return E("streamParameters",
                         E("streamSession", E("sessionId", Id), E("transportURL", Transport), E("iFrameOnly", IFrameOnly), E("refreshInterval", Refresh)),
                         E("videoQuality", E("format", Format), E("framerate", FrameRate)),
                         E("preAlarmDurationInManualRecord", 0));
            }
        }
    }
}
