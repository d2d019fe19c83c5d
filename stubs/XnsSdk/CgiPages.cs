// Part of the SDK stand-in: the CGI pages of a stand-in camera, answered from its state in the
// "key:value" CRLF form the program's parsers read. An unknown page answers "NG".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace XnsSdkStandIn
{
    static class CgiPages
    {
        /// <summary>
        /// Resolutions by index, per video select mode and format; the capability page lists them.
        /// </summary>
        private static readonly Dictionary<string, string[]> Resolutions = new Dictionary<string, string[]>
        {
            { "NOUSE_NTSC", new[] { "704x480", "640x480", "352x240", "320x240" } },
            { "NOUSE_PAL", new[] { "704x576", "640x480", "352x288", "320x240" } },
            { "MEGA2_NTSC", new[] { "1920x1080", "1280x720", "800x600", "640x360" } },
            { "MEGA2_PAL", new[] { "1920x1080", "1280x720", "800x600", "640x360" } },
            { "MEGA3_NTSC", new[] { "2048x1536", "1920x1080", "1280x1024", "1280x720" } },
            { "MEGA3_PAL", new[] { "2048x1536", "1920x1080", "1280x1024", "1280x720" } }
        };

        private static readonly string[] VideoSelectNames = { "NOUSE", "", "MEGA2", "MEGA3" };

        /// <summary>
        /// The reply body of a request; null for a request the camera refuses (400). afterReply, when
        /// set, runs once the reply has been sent (a restart).
        /// </summary>
        public static byte[] Answer(StandInDevice device, string method, string target, byte[] body, out Action afterReply)
        {
            afterReply = null;
            int question = target.IndexOf('?');
            string path = question < 0 ? target : target.Substring(0, question);
            Dictionary<string, string> query = Parse(question < 0 ? "" : target.Substring(question + 1));
            lock (device)
            {
                if (path == "/cgi-bin/stw.cgi" && method == "POST")
                    return Setup(device, Encoding.UTF8.GetString(body));
                if (device.IsNvr)
                    return Text("NG");
                string page = path + "?" + Get(query, "msubmenu") + "&" + Get(query, "action");
                switch (page)
                {
                    case "/cgi-bin/about.cgi?about&view2":
                    case "/cgi-bin/about.cgi?about&view3":
                        return (Get(query, "action") == "view2") == (device.Kind == "device_ipcam") ? About(device) : Text("NG");
                    case "/cgi-bin/about.cgi?capability&view":
                        return Capability(device);
                    case "/cgi-bin/basic.cgi?ip&view":
                        return Lines("rtsp_port:" + device.RtspPort, "MAC:" + ColonMac(device.Mac), "gw:" + device.Gateway,
                            "sm:" + PrefixLength(device.Subnet));
                    case "/cgi-bin/basic.cgi?ip&apply":
                        device.RtspPort = int.Parse(Get(query, "rtsp_port"));
                        return Text("OK");
                    case "/cgi-bin/basic.cgi?video&view2":
                        return VideoProfile(device, int.Parse(Get(query, "profile_no")));
                    case "/cgi-bin/basic.cgi?video&apply":
                        return ApplyProfile(device, int.Parse(Get(query, "profile_no")), query);
                    case "/cgi-bin/basic.cgi?video&delete":
                        return device.Profiles.Remove(int.Parse(Get(query, "profile_no"))) ? Text("OK") : Text("NG");
                    case "/cgi-bin/basic.cgi?video&change":
                        int videoSelect;
                        if (!int.TryParse(Get(query, "video_select"), out videoSelect) || videoSelect == 1 || videoSelect > 3)
                            videoSelect = 0;
                        device.VideoSelect = videoSelect;
                        return Text("OK");
                    case "/cgi-bin/system.cgi?date&view_timezone":
                        return Lines(StandInNetwork.TimeZones.ToArray());
                    case "/cgi-bin/system.cgi?date&apply":
                        return ApplyDate(device, query);
                    case "/cgi-bin/system.cgi?camera&view":
                        return Lines("video_output:" + (device.BncOn ? 1 : 0));
                    case "/cgi-bin/system.cgi?camera&apply":
                        if (query.ContainsKey("video_output"))
                            device.BncOn = Get(query, "video_output") == "1";
                        return Text("OK");
                    case "/cgi-bin/system.cgi?reset&reset":
                        return Reset(device, Get(query, "status"), out afterReply);
                    case "/cgi-bin/system.cgi?profileaccess&view":
                        return Get(query, "type") == "user" ? Lines(device.CurrentUsers.Split(';')) : Lines(device.ProfileUsers.Split(';'));
                }
                return Text("NG");
            }
        }

        private static byte[] About(StandInDevice device)
        {
            return Lines("model:" + device.Model, "version:" + device.Firmware, "serial:" + device.Serial, "isp:" + device.Isp,
                "broadcasting:" + device.Format, "ptz:" + device.Ptz, "time:" + device.Clock.ToString("yyyy-MM-dd HH:mm:ss"),
                "timezone:" + StandInNetwork.TimeZones[device.TimeZone], "dst_enable:" + (device.DstEnable ? 1 : 0),
                "ntpurl:" + device.NtpServers);
        }

        private static byte[] Capability(StandInDevice device)
        {
            var lines = new List<string> { "format:" + device.Format };
            foreach (KeyValuePair<string, string[]> table in Resolutions.Where(t => t.Key.EndsWith("_" + device.Format)))
                lines.Add("resolution_" + table.Key + ":" + string.Join(",", table.Value.Select((r, i) => i + "=" + r)));
            return Lines(lines.ToArray());
        }

        /// <summary>
        /// The "WxH" text of a profile's resolution index in the device's video select mode.
        /// </summary>
        public static string ResolutionText(StandInDevice device, Dictionary<string, string> profile)
        {
            string[] table = Resolutions[VideoSelectNames[device.VideoSelect] + "_" + device.Format];
            string resolution;
            int index;
            return profile.TryGetValue("resolution", out resolution) && int.TryParse(resolution, out index) && index >= 0 && index < table.Length
                ? table[index] : table[0];
        }

        private static byte[] VideoProfile(StandInDevice device, int number)
        {
            Dictionary<string, string> profile;
            if (!device.Profiles.TryGetValue(number, out profile))
                return Text("NG");
            string prefix = CodecPrefix(profile["encoding_type"]);
            string[] size = ResolutionText(device, profile).Split('x');
            var lines = new List<string> { "video_select:" + device.VideoSelect, "profile_no:" + number };
            foreach (string key in new[] { "profile_name", "encoding_type", "default_profile", "email_ftp_profile", "record_profile" })
                lines.Add(key + ":" + profile[key]);
            foreach (string key in new[] { "resolution", "frate", "bitrate", "compression", "bit_control", "priority", "gopsize" })
                lines.Add(prefix + key + ":" + profile[key]);
            lines.Add(prefix + "width:" + size[0]);
            lines.Add(prefix + "height:" + size[1]);
            return Lines(lines.ToArray());
        }

        /// <summary>
        /// Changes the fields the request names; a profile number the camera does not hold is added.
        /// </summary>
        private static byte[] ApplyProfile(StandInDevice device, int number, Dictionary<string, string> query)
        {
            Dictionary<string, string> profile;
            if (!device.Profiles.TryGetValue(number, out profile))
            {
                profile = new Dictionary<string, string>(device.Profiles.Values.First());
                profile["profile_name"] = "Profile" + number;
                profile["default_profile"] = "0";
                device.Profiles[number] = profile;
            }
            foreach (KeyValuePair<string, string> field in query)
            {
                string key = field.Key.Length > 3 && (field.Key.StartsWith("mp_") || field.Key.StartsWith("m4_") || field.Key.StartsWith("h4_"))
                    ? field.Key.Substring(3) : field.Key;
                if (profile.ContainsKey(key))
                    profile[key] = field.Value;
            }
            return Text("OK");
        }

        private static byte[] ApplyDate(StandInDevice device, Dictionary<string, string> query)
        {
            device.SyncType = int.Parse(Get(query, "sync_type"));
            if (device.SyncType == 0)
            {
                device.NtpServers = string.Join("/", Enumerable.Range(1, 5).Select(i => Get(query, "ntpurl" + i)).Where(s => s != ""));
            }
            else
            {
                DateTime time = new DateTime(int.Parse(Get(query, "year")), int.Parse(Get(query, "mon")), int.Parse(Get(query, "day")),
                    int.Parse(Get(query, "hour")), int.Parse(Get(query, "min")), int.Parse(Get(query, "sec")));
                device.ClockOffset = time - DateTime.Now;
            }
            int timeZone;
            if (int.TryParse(Get(query, "timezone"), out timeZone))
            {
                if (timeZone < 0 || timeZone >= StandInNetwork.TimeZones.Count)
                    return null;
                device.TimeZone = timeZone;
                device.DstEnable = Get(query, "dst_enable") == "1";
            }
            return Text("OK");
        }

        /// <summary>
        /// status=ok restarts; off resets the settings and then restarts; on also resets the network
        /// settings.
        /// </summary>
        private static byte[] Reset(StandInDevice device, string status, out Action afterReply)
        {
            afterReply = null;
            if (status != "ok" && status != "off" && status != "on")
                return Text("NG");
            if (status != "ok")
                device.ResetSettings();
            if (status == "on")
            {
                device.Password = device.Factory("password");
                afterReply = () =>
                {
                    string ip = device.Factory("ip");
                    StandInNetwork.Move(device, StandInNetwork.IsFreeLoopback(ip, device) ? ip : device.Ip, device.Factory("subnet"),
                        device.Factory("gateway"), int.Parse(device.Factory("port")), int.Parse(device.Factory("httpPort")),
                        int.Parse(device.Factory("networkMode")));
                    StandInNetwork.Restart(device, 3000);
                };
            }
            else
            {
                afterReply = () => StandInNetwork.Restart(device, 3000);
            }
            return Text("OK");
        }

        /// <summary>
        /// stw.cgi: a backup returns the settings; a restore applies the Base64 data it carries.
        /// </summary>
        private static byte[] Setup(StandInDevice device, string body)
        {
            if (body.Trim() == "<BackupConfiguration/>")
                return Encoding.UTF8.GetBytes(device.BackupSettings());
            const string start = "<RestoreConfiguration><Data>", end = "</Data></RestoreConfiguration>";
            if (!body.StartsWith(start) || !body.EndsWith(end))
                return null;
            try
            {
                string data = Uri.UnescapeDataString(body.Substring(start.Length, body.Length - start.Length - end.Length));
                return device.RestoreSettings(Encoding.UTF8.GetString(Convert.FromBase64String(data))) ? Text("OK") : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static string CodecPrefix(string encodingType)
        {
            return encodingType == "0" ? "mp_" : encodingType == "1" ? "m4_" : "h4_";
        }

        public static string ColonMac(string mac)
        {
            return string.Join(":", Enumerable.Range(0, mac.Length / 2).Select(i => mac.Substring(i * 2, 2)));
        }

        private static int PrefixLength(string subnet)
        {
            return IPAddress.Parse(subnet).GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
        }

        private static Dictionary<string, string> Parse(string query)
        {
            var fields = new Dictionary<string, string>();
            foreach (string pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string key = eq < 0 ? pair : pair.Substring(0, eq);
                fields[key] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return fields;
        }

        private static string Get(Dictionary<string, string> query, string key)
        {
            string value;
            return query.TryGetValue(key, out value) ? value : "";
        }

        private static byte[] Lines(params string[] lines)
        {
            return Text(string.Join("\r\n", lines));
        }

        private static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }
    }
}
