// Part of the SDK stand-in: one stand-in device (camera or NVR) read from devices.xml, with the
// settings the program reads and changes. Its network services (HTTP with the CGI pages, the
// device port(s)) run in CameraServer. Backups hold the settings as XML; network settings and
// identity stay out of them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace XnsSdkStandIn
{
    public class StandInDevice
    {
        private readonly XElement _definition;

        public StandInDevice(XElement definition, IEnumerable<XElement> profiles, XElement users)
        {
            _definition = definition;
            Kind = (string)definition.Attribute("kind");
            Model = (string)definition.Attribute("model");
            Name = (string)definition.Attribute("name");
            Mac = (string)definition.Attribute("mac");
            Auth = (string)definition.Attribute("auth");
            Serial = (string)definition.Attribute("serial");
            Isp = (string)definition.Attribute("isp");
            Ptz = (string)definition.Attribute("ptz");
            Format = (string)definition.Attribute("format");
            User = (string)definition.Attribute("user");
            Password = (string)definition.Attribute("password");
            _defaultProfiles = profiles.ToList();
            ProfileUsers = (string)users.Attribute("profile");
            CurrentUsers = (string)users.Attribute("user");
            ResetNetwork();
            ResetSettings();
        }

        private readonly List<XElement> _defaultProfiles;

        public string Kind { get; private set; }
        public string Model { get; private set; }
        public string Name { get; private set; }
        public string Mac { get; private set; }
        public string Auth { get; private set; }
        public string Serial { get; private set; }
        public string Isp { get; private set; }
        public string Ptz { get; private set; }
        public string Format { get; private set; }
        public string User { get; private set; }
        public string Password { get; set; }
        public string ProfileUsers { get; private set; }
        public string CurrentUsers { get; private set; }
        public string Firmware { get; set; }

        // Network settings.
        public string Ip { get; set; }
        public string Subnet { get; set; }
        public string Gateway { get; set; }
        public int Port { get; set; }
        public int HttpPort { get; set; }
        public int NetworkMode { get; set; }

        // Settings kept in backups.
        public int RtspPort { get; set; }
        public bool BncOn { get; set; }
        public TimeSpan ClockOffset { get; set; }
        public int TimeZone { get; set; }
        public bool DstEnable { get; set; }
        public int SyncType { get; set; }
        public string NtpServers { get; set; }
        public int VideoSelect { get; set; }
        public SortedDictionary<int, Dictionary<string, string>> Profiles { get; private set; }

        /// <summary>
        /// False while the device restarts: its services are down.
        /// </summary>
        public bool Reachable { get; set; }

        public bool IsNvr
        {
            get { return Kind == "device_nvr2"; }
        }

        /// <summary>
        /// The device's clock, kept as an offset from this machine's.
        /// </summary>
        public DateTime Clock
        {
            get { return DateTime.Now + ClockOffset; }
        }

        /// <summary>
        /// The number of ports the device listens on from Port: three for the NVR.
        /// </summary>
        public int PortCount
        {
            get { return IsNvr ? 3 : 1; }
        }

        /// <summary>
        /// A factory value of the data file.
        /// </summary>
        public string Factory(string name)
        {
            return (string)_definition.Attribute(name);
        }

        private void ResetNetwork()
        {
            Ip = Factory("ip");
            Subnet = Factory("subnet");
            Gateway = Factory("gateway");
            Port = int.Parse(Factory("port"));
            HttpPort = int.Parse(Factory("httpPort"));
            NetworkMode = int.Parse(Factory("networkMode"));
        }

        /// <summary>
        /// The factory settings from the data file (the firmware and the password stay).
        /// </summary>
        public void ResetSettings()
        {
            if (Firmware == null)
                Firmware = (string)_definition.Attribute("firmware");
            RtspPort = (int)_definition.Attribute("rtspPort");
            BncOn = true;
            ClockOffset = TimeSpan.Zero;
            TimeZone = 0;
            DstEnable = false;
            SyncType = 2;
            NtpServers = "";
            VideoSelect = 0;
            Profiles = new SortedDictionary<int, Dictionary<string, string>>();
            foreach (XElement profile in _defaultProfiles)
            {
                Profiles[(int)profile.Attribute("no")] = new Dictionary<string, string>
                {
                    { "profile_name", (string)profile.Attribute("name") },
                    { "encoding_type", (string)profile.Attribute("encoding") },
                    { "resolution", (string)profile.Attribute("resolution") },
                    { "frate", (string)profile.Attribute("frate") },
                    { "bitrate", (string)profile.Attribute("bitrate") },
                    { "compression", (string)profile.Attribute("compression") },
                    { "bit_control", (string)profile.Attribute("bitControl") },
                    { "priority", (string)profile.Attribute("priority") },
                    { "gopsize", (string)profile.Attribute("gopsize") },
                    { "default_profile", (string)profile.Attribute("default") },
                    { "email_ftp_profile", (string)profile.Attribute("emailFtp") },
                    { "record_profile", (string)profile.Attribute("record") }
                };
            }
        }

        /// <summary>
        /// The settings as a backup file holds them.
        /// </summary>
        public string BackupSettings()
        {
            XElement settings = new XElement("StandInSettings",
                new XAttribute("model", Model),
                new XElement("RtspPort", RtspPort),
                new XElement("BncOn", BncOn),
                new XElement("ClockOffset", (long)ClockOffset.TotalSeconds),
                new XElement("TimeZone", TimeZone),
                new XElement("DstEnable", DstEnable),
                new XElement("SyncType", SyncType),
                new XElement("NtpServers", NtpServers),
                new XElement("VideoSelect", VideoSelect),
                Profiles.Select(p => new XElement("Profile", new XAttribute("no", p.Key),
                    p.Value.Select(field => new XAttribute(field.Key, field.Value)))));
            return settings.ToString();
        }

        /// <summary>
        /// Applies a backup; false (nothing changed) when the text is no backup of this kind of
        /// device.
        /// </summary>
        public bool RestoreSettings(string text)
        {
            XElement settings;
            try
            {
                settings = XElement.Parse(text);
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
            if (settings.Name != "StandInSettings" || (string)settings.Attribute("model") != Model)
                return false;
            RtspPort = (int)settings.Element("RtspPort");
            BncOn = (bool)settings.Element("BncOn");
            ClockOffset = TimeSpan.FromSeconds((long)settings.Element("ClockOffset"));
            TimeZone = (int)settings.Element("TimeZone");
            DstEnable = (bool)settings.Element("DstEnable");
            SyncType = (int)settings.Element("SyncType");
            NtpServers = (string)settings.Element("NtpServers");
            VideoSelect = (int)settings.Element("VideoSelect");
            Profiles = new SortedDictionary<int, Dictionary<string, string>>();
            foreach (XElement profile in settings.Elements("Profile"))
            {
                Profiles[(int)profile.Attribute("no")] = profile.Attributes().Where(a => a.Name != "no")
                    .ToDictionary(a => a.Name.LocalName, a => a.Value);
            }
            return true;
        }
    }
}
