/*
 * Sets up a device_ipcam device with CGI login and network, XNS connection and media play, and
 * no-support classes for firmware, time, config import and export, video, camera adjustment,
 * command line and user access.
 */
using IP_Installer.Device.IDeviceFunction;

namespace IP_Installer.Device
{
    class IpCamDevice: RemoteDevice
    {
        public IpCamDevice()
            : base()
        {
            this.DeviceProtocol = DeviceProtocolType.device_ipcam;
            this.ILogin = new CgiLoginIpCam();
            this.IXNSConnect = new XnsConnect();
            this.IXNSMediaPlay = new XnsMediaPlay();
            this.IUpdateFirmware = new NoSupportUpdateFirmware();
            this.IUpdateTime = new NoSupportUpdateTime();
            this.IConfigImport = new NoSupportImport();
            this.IConfigExport = new NoSupportExport();
            this.IVideoInfo = new NoSupportVideoInfo();
            this.IAdjustCamera = new NoSupportAdjustCamera();
            this.INetwork = new CgiNetwork();
            this.ICommandLine = new NoSupportCommandLine();
            this.IUserAccess = new NoSupportUserAccess();
        }
    }
}
