/*
 * Converts between DeviceProtocolType and its string name in both directions. The three named
 * protocols round-trip exactly, while anything else maps to "UnKnown" or
 * DeviceProtocolType.Unknown.
 */
using IP_Installer.Device;

namespace IP_Installer.Device
{
    static class DeviceProtocolExtension
    {
        public static string AsString(this DeviceProtocolType type)
        {
            switch (type)
            {
                case DeviceProtocolType.device_ipcam: return "device_ipcam";
                case DeviceProtocolType.device_ipcam2: return "device_ipcam2";
                case DeviceProtocolType.device_nvr2: return "device_nvr2";
            }

            return "UnKnown";
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "Device_ipcam" or a null string both yield
        /// Unknown.
        /// </summary>
        public static DeviceProtocolType AsType(this string type)
        {
            switch (type)
            {
                case "device_ipcam": return DeviceProtocolType.device_ipcam;
                case "device_ipcam2": return DeviceProtocolType.device_ipcam2;
                case "device_nvr2": return DeviceProtocolType.device_nvr2;
            }

            return DeviceProtocolType.Unknown;
        }
    }
}
