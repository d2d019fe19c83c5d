/*
 * Builds an NVR2 device by filling RemoteDevice's strategy slots. XNS connect, media playback and
 * config import and export get Xns-named classes, and the remaining assigned slots get
 * NoSupport-named classes. IResetSystem is not assigned here, so it stays null.
 */
using IP_Installer.Device.IDeviceFunction;
using IP_Installer.Common;

namespace IP_Installer.Device
{
    class NVR2Device : RemoteDevice
    {
        public NVR2Device()
            : base()
        {
            DeviceProtocol = DeviceProtocolType.device_nvr2;
            ILogin = new NoSupportLogin(); // nvr는 로긴의 개념이 없음.
            IXNSConnect = new XnsConnect();
            IXNSMediaPlay = new XnsMediaPlay();
            IUpdateFirmware = new NoSupportUpdateFirmware();
            IUpdateTime = new NoSupportUpdateTime();
            IConfigImport = new XnsConfigImport();
            IConfigExport = new XnsConfigExport();

            IVideoInfo = new NoSupportVideoInfo();

            IAdjustCamera = new NoSupportAdjustCamera();
            INetwork = new NoSupportNetwork();
            ICommandLine = new NoSupportCommandLine();
            IUserAccess = new NoSupportUserAccess();
        }
    }
}
