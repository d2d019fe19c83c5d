using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    /// <summary>
    /// The camera's capabilities from its capability page: its video format (NTSC or PAL) and, per
    /// video select mode and format, the resolutions it offers by index. The page holds one
    /// "key:value" line each: "format:NTSC", and "resolution_MEGA2_NTSC:0=1920x1080,1=1280x720".
    /// </summary>
    public class CgiDeviceSpecification
    {
        private readonly Dictionary<string, SortedDictionary<int, string>> _resolutions =
            new Dictionary<string, SortedDictionary<int, string>>();

        public CgiDeviceSpecification()
        {
            DeviceFormat = "";
        }

        public string DeviceFormat { get; set; }

        /// <summary>
        /// Reads the capability page of the device.
        /// </summary>
        public FunctionErrorCode RequestDeviceSpec(RemoteDevice device)
        {
            try
            {
                HttpWebResponse response = new CgiWebRequest(device, DataDefine.capabilityQuery).GetResponse();
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int colon = line.IndexOf(':');
                        if (colon < 0)
                            continue;
                        string key = line.Substring(0, colon);
                        string value = line.Substring(colon + 1).Trim();
                        if (key.Equals("format"))
                        {
                            DeviceFormat = value;
                        }
                        else if (key.StartsWith("resolution_"))
                        {
                            var table = new SortedDictionary<int, string>();
                            foreach (string entry in value.Split(','))
                            {
                                string[] pair = entry.Split('=');
                                if (pair.Length == 2)
                                    table[int.Parse(pair[0])] = pair[1];
                            }
                            _resolutions[key.Substring("resolution_".Length)] = table;
                        }
                    }
                }
                response.Close();
            }
            catch (WebException exception)
            {
                HttpWebResponse response = exception.Response as HttpWebResponse;
                return response != null && response.StatusCode == HttpStatusCode.Unauthorized
                    ? FunctionErrorCode.LoginFail : FunctionErrorCode.NotConnect;
            }
            return FunctionErrorCode.Success;
        }

        /// <summary>
        /// The resolution text of an index; the index itself when the camera's page did not list it.
        /// </summary>
        public void GetResolutionIndexToString(string deviceName, VIDEO_SELECT videoSelect, string format, int index, out string resolution)
        {
            SortedDictionary<int, string> table;
            if (!(_resolutions.TryGetValue(videoSelect + "_" + format, out table) && table.TryGetValue(index, out resolution)))
                resolution = index.ToString();
        }

        /// <summary>
        /// The index of a resolution text; a text that is a number is taken as the index, anything
        /// else unknown gives -1.
        /// </summary>
        public void GetResolutionStringToIndex(string deviceName, VIDEO_SELECT videoSelect, string format, string resolution, out int index)
        {
            SortedDictionary<int, string> table;
            if (_resolutions.TryGetValue(videoSelect + "_" + format, out table))
            {
                foreach (KeyValuePair<int, string> entry in table)
                {
                    if (entry.Value.Equals(resolution))
                    {
                        index = entry.Key;
                        return;
                    }
                }
            }
            if (!int.TryParse(resolution, out index))
                index = -1;
        }

        /// <summary>
        /// The resolutions the camera offers for a video select mode and format, in index order.
        /// </summary>
        public ICollection<string> GetResolutions(VIDEO_SELECT videoSelect, string format)
        {
            SortedDictionary<int, string> table;
            return _resolutions.TryGetValue(videoSelect + "_" + format, out table) ? table.Values : (ICollection<string>)new string[0];
        }
    }
}
