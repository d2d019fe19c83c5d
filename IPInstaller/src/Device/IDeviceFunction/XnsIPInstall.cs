/*
 * Sends a device's network settings through the XNS SDK control, using DHCP or static addressing
 * as the device's NetworkMode says. The MAC address is stripped of colons, and a fixed vendor name
 * is sent.
 */
using System;
using System.Text;

namespace IP_Installer.Device.IDeviceFunction
{
    public class XnsIPInstall : IIPInstall
    {
        const int timeOut = 10;
        private AxXNSSDKDEVICELib.AxXnsSdkDevice _axXnsSdkDevice;

        public XnsIPInstall(AxXNSSDKDEVICELib.AxXnsSdkDevice axXnsSdkDevice)
        {
            _axXnsSdkDevice = axXnsSdkDevice;
        }

        public FunctionErrorCode IPInstall(RemoteDevice device)
        {
            FunctionErrorCode errorCode = FunctionErrorCode.Success;

            // Example: AA:BB:CC:DD:EE:FF becomes AABBCCDDEEFF.
            string mac = device.MacAddress;
            string[] arrTemp = mac.Split(':');
            string strMac = string.Empty;
            for (int i = 0; i < arrTemp.Length; i++)
                strMac += arrTemp[i];

            string name = device.DeviceName;
            // For device_ipcam2 and device_nvr2, the device's own name is replaced by a fixed
            // model string.
            if (device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
            {
                name = "Quavilor Network Camera/Encoder";
            }
            else if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
            {
                name = "Quavilor NVR";
            }

            if (device.NetworkMode == DeviceNetworkMode.DHCP)
            {
                _axXnsSdkDevice.IPInstallDhcp("Quavilor", name, strMac, device.Port, device.HttpPort, device.Password);
            }
            else if (device.NetworkMode == DeviceNetworkMode.Static)
            {
                _axXnsSdkDevice.IPInstall("Quavilor", name, device.IpAddress, device.SubnetMask, device.Gateway, strMac, device.Port, device.HttpPort, device.Password);
            }
            else
            {
                // Any other network mode sends nothing and still reports Success.
                errorCode = FunctionErrorCode.Success;
            }

            return errorCode;
        }
    }
}
