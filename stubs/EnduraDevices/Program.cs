// Stand-in for the Endura System Manager and the cameras and recorder (the devices) that the EnduraAPI
// library (EnduraHelper, DeviceRegistry) talks to: one console program, configured by endura-devices.txt.
//
// Start:  mono EnduraDevices.exe [data file] [port base]
//   data file  defaults to endura-devices.txt beside the program.
//   port base  absent: the ports of the data file. N > 0: every port moved so that the System Manager
//              listens on N (the others keep their distance from it). 0: each machine on a free port.
// The first line printed is "System Manager at 127.0.0.1:PORT" (the address Learn takes); then one
// line per call received, with its arguments. It runs until it is killed.
//
// Tests can start it in-process instead: reference this project and
//   using (var devices = new EnduraDevices.DeviceServer(dataFile, 0)) { devices.Start(); ... devices.SystemManagerAddress ... }
// DeviceServer.Calls holds the printed call lines (without their time).
using System;
using System.IO;
using System.Threading;

namespace EnduraDevices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "endura-devices.txt");
            int? portBase = args.Length > 1 ? int.Parse(args[1]) : (int?)null;
            var server = new DeviceServer(dataFile, portBase);
            server.Start();
            Console.WriteLine("System Manager at {0}", server.SystemManagerAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
