/*
 * Exports a device's configuration through the XNS SDK. It connects synchronously and returns the
 * connect error unchanged if that fails. Otherwise it gets the device's SDK handle from the shared
 * device manager and passes the export file name to the SDK's ImportConfig call, with 0 as the
 * last argument.
 */
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    // Token: 0x0200010E RID: 270
    internal class XnsConfigExport : IConfigExport
    {
        // Token: 0x040005BF RID: 1471
        private readonly DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        // Token: 0x06000C66 RID: 3174 RVA: 0x0004CE48 File Offset: 0x0004B048
        public FunctionErrorCode ConfigExportAsync(RemoteDevice device, ExportFileData fd, DeviceStatusCallback callback)
        {
            var errCode = FunctionErrorCode.Success;
            errCode = device.XNSConnectSync(CONNECT_TYPE.CONNECT);
            if (errCode.Equals(FunctionErrorCode.Success))
            {
                var handle = _deviceManager.XnsSdkDevice.GetDeviceHandle(device.DeviceID);

                var fileName = fd.FileName;

                var retOperate = _deviceManager.XnsSdkDevice.ImportConfig(handle, fileName, 0);

                // Any SDK result other than ERR_SUCCESS is reported to the caller as NotConnect.
                if (XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS != retOperate)
                {
                    errCode = FunctionErrorCode.NotConnect;
                }
            }

            return errCode;
        }
    }
}
