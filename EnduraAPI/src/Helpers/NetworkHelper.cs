using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace EnduraAPI.Helpers
{
    /// <summary>
    /// Hands out local ports for video transport, keeping apart the ports already handed out and
    /// those of the services in use.
    /// </summary>
    public static class NetworkHelper
    {
        static readonly HashSet<int> usedPorts = new HashSet<int>();

        /// <summary>
        /// The first port from start on that nothing on this machine listens on (TCP or UDP) and
        /// that is neither handed out nor taken by a service. The port counts as handed out until
        /// RemovePort.
        /// </summary>
        public static int GetNextAvailablePort(int start)
        {
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            var listening = new HashSet<int>(properties.GetActiveUdpListeners()
                                                 .Concat(properties.GetActiveTcpListeners())
                                                 .Select(endPoint => endPoint.Port));
            lock (usedPorts)
            {
                int port = start;
                while (listening.Contains(port) || usedPorts.Contains(port))
                {
                    port++;
                }
                usedPorts.Add(port);
                return port;
            }
        }

        public static void RemovePort(int port)
        {
            lock (usedPorts)
            {
                usedPorts.Remove(port);
            }
        }

        /// <summary>
        /// Marks the port of a service URL as taken.
        /// </summary>
        public static void SetServicePort(string url)
        {
            lock (usedPorts)
            {
                usedPorts.Add(new Uri(url).Port);
            }
        }

        /// <summary>
        /// This machine's address on the route to host. Connecting a UDP socket chooses the route
        /// and sends nothing.
        /// </summary>
        public static string GetIpAddressOfConnection(string host)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect(host, 9);
                return ((IPEndPoint)socket.LocalEndPoint).Address.ToString();
            }
        }
    }
}
