// Stand-in for the VX server's .NET SDK (namespace CPPCli) and the server behind it: the members the
// event injector calls, and InjectedEvents for tests and tries to read what the server received.
// Each server address keeps its monitors, data sources, situations, devices and injected events in
// memory, seeded from vx-seed.txt beside this assembly.
// Login always refuses the integration's licence.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace CPPCli
{
    public static class Results
    {
        public enum Value { kNO_ERROR, kGRACE, kUNKNOWN_ERROR }
    }

    public class Monitor
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public string Id { get; set; }
    }

    public class DataSource
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public string Id { get; set; }
    }

    public class NewSituation
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public int Severity { get; set; }
        public string SourceDeviceId { get; set; }
        public bool IsAckNeeded { get; set; }
        public int AutoAcknowledge { get; set; }
        public bool ShouldAudiblyNotify { get; set; }
        public bool ShouldPopupBanner { get; set; }
        public bool ShouldExpandBanner { get; set; }
        public bool ShouldLog { get; set; }
        public bool ShouldNotify { get; set; }
        public List<int> SnoozeIntervals { get; set; } = new List<int>();
    }

    // The server's own object: setting a property changes the server's state
    public class Situation : NewSituation
    {
    }

    public class NewDevice
    {
        public string Name { get; set; }
        public string Model { get; set; }
        public string Version { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public bool ShouldAutoCommission { get; set; }
        public Device.Types Type { get; set; }
    }

    public class Device : NewDevice
    {
        public enum Types { Camera, Encoder, ExternalDevice }

        public string Id { get; set; }
    }

    public class NewEvent
    {
        public string GeneratorDeviceId { get; set; }
        public string SourceDeviceId { get; set; }
        public string SituationType { get; set; }
        public DateTime Time { get; set; }
        public List<KeyValuePair<string, string>> Properties { get; set; } = new List<KeyValuePair<string, string>>();
    }

    public class VXSystem : IDisposable
    {
        class Server
        {
            public List<Monitor> Monitors = new List<Monitor>();
            public List<DataSource> DataSources = new List<DataSource>();
            public List<Situation> Situations = new List<Situation>();
            public List<Device> Devices = new List<Device>();
            public List<NewEvent> Events = new List<NewEvent>();
        }

        static readonly Dictionary<string, Server> _servers = new Dictionary<string, Server>();

        readonly Server _server;
        readonly string _address;

        public VXSystem(string ipAddress, int port, bool useSsl, string integrationKey)
        {
            _address = ipAddress + ":" + port;
            lock (_servers)
            {
                if (!_servers.TryGetValue(_address, out _server))
                {
                    _servers[_address] = _server = Seed();
                }
            }
        }

        static Server Seed()
        {
            Server server = new Server();
            string seed = Path.Combine(Path.GetDirectoryName(new Uri(typeof(VXSystem).Assembly.CodeBase).LocalPath), "vx-seed.txt");
            foreach (string line in File.ReadAllLines(seed).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] f = line.Split('|');
                if (f[0] == "monitor")
                    server.Monitors.Add(new Monitor { Number = int.Parse(f[1]), Name = f[2], Id = f[3] });
                else if (f[0] == "datasource")
                    server.DataSources.Add(new DataSource { Number = int.Parse(f[1]), Name = f[2], Id = f[3] });
                else if (f[0] == "situation")
                    server.Situations.Add(new Situation { Type = f[1], Name = f[2], Severity = int.Parse(f[3]), SourceDeviceId = f[4], ShouldLog = true,
                        SnoozeIntervals = f[5].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList() });
            }
            return server;
        }

        // Injected events of this server address, oldest first
        public List<NewEvent> InjectedEvents
        {
            get { lock (_server) return new List<NewEvent>(_server.Events); }
        }

        public DateTime GraceLicenseExpirationTime
        {
            get { return DateTime.MinValue; }
        }

        public Results.Value Login(string userName, string password)
        {
            Trace.WriteLine("VX stand-in " + _address + ": login of " + userName + " refused, the integration is not licensed");
            return Results.Value.kUNKNOWN_ERROR;
        }

        public List<Monitor> GetMonitors()
        {
            lock (_server) return new List<Monitor>(_server.Monitors);
        }

        public List<DataSource> GetDataSources()
        {
            lock (_server) return new List<DataSource>(_server.DataSources);
        }

        public List<Situation> GetSituations()
        {
            lock (_server) return new List<Situation>(_server.Situations);
        }

        public List<Device> GetDevices()
        {
            lock (_server) return new List<Device>(_server.Devices);
        }

        public Results.Value AddDevice(NewDevice device)
        {
            Device added = new Device { Id = Guid.NewGuid().ToString(), Name = device.Name, Model = device.Model, Version = device.Version, Ip = device.Ip,
                Port = device.Port, ShouldAutoCommission = device.ShouldAutoCommission, Type = device.Type };
            lock (_server) _server.Devices.Add(added);
            Trace.WriteLine("VX stand-in " + _address + ": added device " + added.Name + " (" + added.Type + ") " + added.Ip + ":" + added.Port + " as " + added.Id);
            return Results.Value.kNO_ERROR;
        }

        public Results.Value AddSituation(NewSituation situation)
        {
            lock (_server)
            {
                if (_server.Situations.Any(s => s.Type == situation.Type))
                    return Results.Value.kUNKNOWN_ERROR;
                _server.Situations.Add(new Situation { Type = situation.Type, Name = situation.Name, Severity = situation.Severity, SourceDeviceId = situation.SourceDeviceId,
                    IsAckNeeded = situation.IsAckNeeded, AutoAcknowledge = situation.AutoAcknowledge, ShouldAudiblyNotify = situation.ShouldAudiblyNotify,
                    ShouldPopupBanner = situation.ShouldPopupBanner, ShouldExpandBanner = situation.ShouldExpandBanner, ShouldLog = situation.ShouldLog,
                    ShouldNotify = situation.ShouldNotify, SnoozeIntervals = new List<int>(situation.SnoozeIntervals) });
            }
            Trace.WriteLine("VX stand-in " + _address + ": added situation " + situation.Type + " for device " + situation.SourceDeviceId);
            return Results.Value.kNO_ERROR;
        }

        public Results.Value DeleteSituation(Situation situation)
        {
            lock (_server)
            {
                if (!_server.Situations.Remove(situation))
                    return Results.Value.kUNKNOWN_ERROR;
            }
            Trace.WriteLine("VX stand-in " + _address + ": deleted situation " + situation.Type);
            return Results.Value.kNO_ERROR;
        }

        public Results.Value InjectEvent(NewEvent newEvent)
        {
            lock (_server)
            {
                if (!_server.Situations.Any(s => s.Type == newEvent.SituationType))
                    return Results.Value.kUNKNOWN_ERROR;
                _server.Events.Add(newEvent);
            }
            Trace.WriteLine("VX stand-in " + _address + ": injected " + newEvent.SituationType + " at " + newEvent.Time.ToString("o") + " from " + newEvent.SourceDeviceId + " "
                + string.Join(", ", newEvent.Properties.Select(p => p.Key + "=" + p.Value)));
            return Results.Value.kNO_ERROR;
        }

        public void Dispose()
        {
        }
    }
}
