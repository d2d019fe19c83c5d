/*
 * Starts a device scan through the XNS SDK control's AutoScan with a fixed timeout value of 10,
 * and always returns Success whatever the scan does.
 */
namespace IP_Installer.Device.IDeviceFunction
{
    public class XnsDiscovery : IDiscovery
    {
        const int timeOut = 10;
        private AxXNSSDKDEVICELib.AxXnsSdkDevice _axXnsSdkDevice;

        public XnsDiscovery(AxXNSSDKDEVICELib.AxXnsSdkDevice axXnsSdkDevice)
        {
            _axXnsSdkDevice = axXnsSdkDevice;
        }

        public FunctionErrorCode Discovery()
        {
            _axXnsSdkDevice.AutoScan(timeOut);
            return FunctionErrorCode.Success;
        }
    }
}
