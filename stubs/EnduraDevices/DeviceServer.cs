// Stand-in for the Endura System Manager and the cameras and recorder (the devices): reads the data
// file, listens on 127.0.0.1 (one port per machine), reads each SOAP 1.1 request by hand, prints it
// and answers it; the System Manager's web methods are answered here, the devices' in Device.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace EnduraDevices
{
    public class DeviceServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace SmNs = "urn:schemas-dranetia-com:service:SystemManager:1";

        readonly HttpListener listener = new HttpListener();
        readonly List<Device> devices = new List<Device>();
        readonly List<string> calls = new List<string>();
        readonly object state = new object();
        readonly int smPort;
        int sessions;

        /// <summary>
        /// portBase: null keeps the file's ports, 0 takes free ones, N moves them all so that the
        /// System Manager is on N.
        /// </summary>
        public DeviceServer(string dataFile, int? portBase)
        {
            var lines = File.ReadAllLines(dataFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))
                            .Select(l => l.Split('|')).ToList();
            Func<string[], Dictionary<string, string>> fields = parts => parts.Skip(1).Select(p => p.Split(new[] { '=' }, 2))
                                                                               .ToDictionary(p => p[0].Trim(), p => p.Length > 1 ? p[1].Trim() : "");
            int filePort = int.Parse(fields(lines.First(p => p[0] == "sysmgr"))["port"]);
            Func<int, int> port = p => portBase == null ? p : portBase == 0 ? FreePort() : portBase.Value + p - filePort;
            smPort = port(filePort);
            foreach (string[] parts in lines.Where(p => p[0] == "camera" || p[0] == "recorder"))
            {
                Dictionary<string, string> data = fields(parts);
                devices.Add(new Device(this, parts[0] == "camera", data, port(int.Parse(data["port"]))));
            }
            foreach (int p in devices.Select(d => d.Port).Concat(new[] { smPort }))
            {
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", p));
            }
        }

        public string SystemManagerAddress
        {
            get { return "127.0.0.1:" + smPort; }
        }

        /// <summary>
        /// Each call printed, as "machine Service.Operation name=value ...".
        /// </summary>
        public string[] Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        internal IEnumerable<Device> Devices
        {
            get { return devices; }
        }

        internal string NewSessionId()
        {
            return "S" + Interlocked.Increment(ref sessions);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(context));
                    }
                    catch (Exception)
                    {
                        // listener stopped
                    }
                }
            }) { IsBackground = true, Name = "EnduraDevices" }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void Handle(HttpListenerContext context)
        {
            XElement reply;
            int status = 200;
            string line = context.Request.Url.ToString();
            try
            {
                XElement op = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                string service = context.Request.Url.AbsolutePath.Trim('/');
                Device device = devices.FirstOrDefault(d => d.Port == context.Request.Url.Port);
                line = string.Format("{0}{1}.{2} {3}", device == null ? "" : device.Name + " ", service.Replace(".asmx", ""), op.Name.LocalName,
                                     string.Join(" ", op.Descendants().Where(e => !e.HasElements).Select(e => e.Name.LocalName + "=" + e.Value)));
                lock (state)
                {
                    reply = new XElement(op.Name.Namespace + (op.Name.LocalName + "Response"),
                                         device == null ? SystemManager(op) : device.Call(service, op));
                    line += device == null ? "" : " -> " + device.State(service);
                }
            }
            catch (Exception ex)
            {
                // Faults from the devices (unknown session, script, stream) and unreadable requests
                line += " -> fault: " + ex.Message;
                status = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
            }
            lock (calls) calls.Add(line);
            Console.WriteLine("{0:HH:mm:ss.fff} {1}", DateTime.Now, line);
            byte[] body = new UTF8Encoding(false).GetBytes(
                new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply))
                    .ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// GetDevices, GetDeviceAttributes and GetDeviceServiceInfo, from the data file.
        /// </summary>
        object SystemManager(XElement op)
        {
            if (op.Name.LocalName == "GetDevices")
            {
                return new XElement(SmNs + "GetDevicesResult", devices.Select(d => new XElement(SmNs + "string", d.Udn)));
            }
            string udn = Device.Arg(op, "udn");
            Device device = devices.FirstOrDefault(d => d.Udn == udn);
            if (device == null)
            {
                throw new InvalidOperationException("unknown device " + udn);
            }
            switch (op.Name.LocalName)
            {
                case "GetDeviceAttributes":
                    return new XElement(SmNs + "GetDeviceAttributesResult",
                                        device.Attributes().Select(a => new XElement(SmNs + "DeviceAttribute",
                                                                                     new XElement(SmNs + "name", a.Key),
                                                                                     new XElement(SmNs + "value", a.Value))));
                case "GetDeviceServiceInfo":
                    return new XElement(SmNs + "GetDeviceServiceInfoResult",
                                        device.Services.Select(s => new XElement(SmNs + "ServiceInfo",
                                                                                 new XElement(SmNs + "serviceType", "urn:schemas-dranetia-com:service:" + s + ":1"),
                                                                                 new XElement(SmNs + "serviceId", s),
                                                                                 new XElement(SmNs + "controlURL", "/" + s),
                                                                                 new XElement(SmNs + "eventSubURL", "/" + s + "/event"))));
            }
            throw new InvalidOperationException("unknown method " + op.Name.LocalName);
        }
    }
}
