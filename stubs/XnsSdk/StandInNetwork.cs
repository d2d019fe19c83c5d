// Part of the SDK stand-in: the stand-in devices of devices.xml and their network services, each
// on its own loopback address. The device control and the cameras' CGI pages share this state,
// so an IP install moves a camera's services to its new address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace XnsSdkStandIn
{
    public static class StandInNetwork
    {
        private static readonly object _lock = new object();
        private static List<StandInDevice> _devices;
        private static readonly Dictionary<StandInDevice, CameraServer> _servers = new Dictionary<StandInDevice, CameraServer>();

        public static string Vendor { get; private set; }
        public static IList<string> TimeZones { get; private set; }

        public static IList<StandInDevice> Devices
        {
            get
            {
                lock (_lock)
                {
                    if (_devices == null)
                        Load();
                    return _devices;
                }
            }
        }

        /// <summary>
        /// Stops every device and reads the data file again: all devices back at their
        /// factory state.
        /// </summary>
        public static void Reset()
        {
            lock (_lock)
            {
                foreach (CameraServer server in _servers.Values)
                    server.Stop();
                _servers.Clear();
                _devices = null;
            }
        }

        private static void Load()
        {
            string path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandInNetwork).Assembly.CodeBase).LocalPath), "devices.xml");
            XElement root = XElement.Load(path);
            Vendor = (string)root.Attribute("vendor");
            TimeZones = root.Elements("TimeZone").Select(z => z.Value).ToList();
            _devices = root.Elements("Device")
                .Select(d => new StandInDevice(d, root.Elements("Profile"), root.Element("Users"))).ToList();
            foreach (StandInDevice device in _devices)
            {
                CameraServer server = new CameraServer(device);
                _servers[device] = server;
                server.Start();
            }
        }

        public static StandInDevice FindByAddress(string ip, int port)
        {
            return Devices.FirstOrDefault(d => d.Ip == ip && d.Port == port);
        }

        public static StandInDevice FindByMac(string mac)
        {
            return Devices.FirstOrDefault(d => string.Equals(d.Mac, mac, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A loopback address (127.x.x.x) that no other device holds.
        /// </summary>
        public static bool IsFreeLoopback(string ip, StandInDevice except)
        {
            IPAddress address;
            return IPAddress.TryParse(ip, out address) && address.GetAddressBytes()[0] == 127 && ip != "127.0.0.1"
                && address.ToString() == ip && !Devices.Any(d => d != except && d.Ip == ip);
        }

        /// <summary>
        /// The address a DHCP server of the loopback network would hand out next.
        /// </summary>
        public static string NextFreeLoopback(StandInDevice except)
        {
            for (int i = 100; i < 255; i++)
            {
                string ip = "127.0.0." + i;
                if (IsFreeLoopback(ip, except))
                    return ip;
            }
            return null;
        }

        /// <summary>
        /// Changes a device's network settings and moves its services to them.
        /// </summary>
        public static void Move(StandInDevice device, string ip, string subnet, string gateway, int port, int httpPort, int networkMode)
        {
            lock (_lock)
            {
                CameraServer server = _servers[device];
                server.Stop();
                device.Ip = ip;
                device.Subnet = subnet;
                device.Gateway = gateway;
                device.Port = port;
                device.HttpPort = httpPort;
                device.NetworkMode = networkMode;
                server.Start();
            }
        }

        /// <summary>
        /// Takes the device off the network for a moment, as a restart does.
        /// </summary>
        public static void Restart(StandInDevice device, int milliseconds)
        {
            CameraServer server;
            lock (_lock)
            {
                server = _servers[device];
            }
            server.Restart(milliseconds);
        }
    }
}
