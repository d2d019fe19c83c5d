/*
 * Stands for a device whose protocol is not recognised, giving every device function a no-support
 * implementation.
 */
using IP_Installer.Common;
using IP_Installer.Device.IDeviceFunction;

namespace IP_Installer.Device
{
    class UnknownDevice : RemoteDevice
    {
        /// <summary>
        /// Sets the protocol to Unknown and assigns a NoSupport object to each function interface,
        /// so none of these properties is left unset.
        /// </summary>
        public UnknownDevice()
        {
            DeviceProtocol = DeviceProtocolType.Unknown;

            IXNSConnect = new NoSupportXNSConnect();
            IXNSMediaPlay = new NoSupportXNSMediaPlay();
            ILogin = new NoSupportLogin();
            IUpdateFirmware = new NoSupportUpdateFirmware();
            IUpdateTime = new NoSupportUpdateTime();
            IConfigImport = new NoSupportImport();
            IConfigExport = new NoSupportExport();
            IVideoInfo = new NoSupportVideoInfo();
            IAdjustCamera = new NoSupportAdjustCamera();
            IResetSystem = new NoSupportResetSystem();
            INetwork = new NoSupportNetwork();
            ICommandLine = new NoSupportCommandLine();
            IUserAccess = new NoSupportUserAccess();
        }
    }
}
