/*
 * Sets up a device_ipcam2 device by assigning its protocol and one implementation per function
 * interface. CGI classes cover login, time, config import and export, video, camera adjustment,
 * reset, network, command line and user access. XNS classes cover connection and media play, and
 * firmware update uses a no-support class.
 */
using IP_Installer.Device.IDeviceFunction;

namespace IP_Installer.Device
{
    class IpCam2Device : RemoteDevice
    {
        public IpCam2Device()
            : base()
        {
            this.DeviceProtocol = DeviceProtocolType.device_ipcam2;
            this.ILogin = new CgiLoginIpCam();
            this.IXNSConnect = new XnsConnect();
            this.IXNSMediaPlay = new XnsMediaPlay();
            this.IUpdateFirmware = new NoSupportUpdateFirmware();
            this.IUpdateTime = new CgiUpdateTimeIpCam();
            this.IConfigImport = new CgiConfigImport();
            this.IConfigExport = new CgiConfigExport();
            this.IVideoInfo = new CgiVideoInfo();
            this.IAdjustCamera = new CgiAdjustCamera();
            this.IResetSystem = new CgiResetSystem();
            this.INetwork = new CgiNetwork();
            this.ICommandLine = new CgiCommandLine();
            this.IUserAccess = new CgiUserAccess();
        }
    }
}
