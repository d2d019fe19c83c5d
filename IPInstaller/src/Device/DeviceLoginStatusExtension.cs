/*
 * Turns a DeviceLoginStatus into display text: four known states get fixed labels, and any other
 * value falls back to its enum name.
 */
using IP_Installer.Device;

namespace IP_Installer.Device
{
    static class DeviceLoginStatusExtension
    {
        public static string AsString(this DeviceLoginStatus status)
        {
            switch (status)
            {
                case DeviceLoginStatus.Ready: return "Ready";
                case DeviceLoginStatus.Ok: return "Login OK";
                case DeviceLoginStatus.ConnectFail: return "Connect Fail";
                case DeviceLoginStatus.LoginFail: return "Login Fail";
            }

            return status.ToString();
        }
    }
}
