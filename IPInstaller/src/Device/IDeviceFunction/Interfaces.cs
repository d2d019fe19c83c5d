/*
 * Declares the feature interfaces a device protocol can implement, one per feature, with the
 * callback delegate they share. Every method returns a FunctionErrorCode. Methods with a
 * DeviceStatusCallback parameter also take a callback for the result, such as
 * CameraSetupForm.UpdateResult, which moves it to the UI thread and shows it on the device's row.
 */
using System;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    /// <summary>
    /// Reports the result of an asynchronous device function: the device, a result message such as
    /// "Success" or "LoginFail", and the argument the caller handed in.
    /// </summary>
    public delegate void DeviceStatusCallback(RemoteDevice device, string resultMessage, object arg);

    public interface IDiscovery
    {
        FunctionErrorCode Discovery();
    }

    public interface IIPInstall
    {
        FunctionErrorCode IPInstall(RemoteDevice device);
    }

    public interface IXNSConnect
    {
        /// <summary>
        /// type chooses whether the SDK connection is kept open, closed again at once, or used to
        /// register the device.
        /// </summary>
        FunctionErrorCode Connect(RemoteDevice device, CONNECT_TYPE type);
        FunctionErrorCode ConnectAsync(RemoteDevice device);
    }

    public interface IXNSMediaPlay
    {
        FunctionErrorCode OpenMedia(RemoteDevice device, int hDevice, int nControlId);
        FunctionErrorCode CloseMedia(RemoteDevice device, int hDevice);
    }

    public interface ILogin
    {
        FunctionErrorCode LoginSync(RemoteDevice device);
        /// <summary>
        /// LoginSync gives its result only as the return value; LoginAsync also takes a callback.
        /// </summary>
        FunctionErrorCode LoginAsync(RemoteDevice device, DeviceStatusCallback callback);
    }

    public interface IUpdateFirmware
    {
        /// <summary>
        /// Takes only a file path, no device.
        /// </summary>
        FunctionErrorCode UpdateFirmware(string filePath);
    }

    public interface IUpdateTime
    {
        FunctionErrorCode UpdateTime(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn);
        /// <summary>
        /// Beyond UpdateTime's arguments it takes a callback, an arg that the callback receives
        /// back, and NTP settings.
        /// </summary>
        FunctionErrorCode UpdateTimeAsync(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn, DeviceStatusCallback callback, object arg, bool ntpCheck, string ntpUrl);
    }

    public interface IConfigImport
    {
        FunctionErrorCode ConfigImportAsync(RemoteDevice device);
    }

    public interface IConfigExport
    {
        FunctionErrorCode ConfigExportAsync(RemoteDevice device, ExportFileData fd, DeviceStatusCallback callback);
    }

    public interface IVideoInfo
    {
        FunctionErrorCode GetVideoInfo(RemoteDevice device, int profileNumber);
        /// <summary>
        /// Same as the overload above, plus a callback for the result.
        /// </summary>
        FunctionErrorCode GetVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback);
        FunctionErrorCode SetVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback);
        FunctionErrorCode AddVideoInfo(RemoteDevice device, int profileNumber, string profileName, int encodingType, DeviceStatusCallback callback);
        FunctionErrorCode DeleteVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback);
        FunctionErrorCode ChangeVideoSelectInfo(RemoteDevice device, DeviceStatusCallback callback);
    }

    public interface IAdjustCamera
    {
        FunctionErrorCode GetAdjustCamera(RemoteDevice device, DeviceStatusCallback callback);
        FunctionErrorCode SetAdjustCamera(RemoteDevice device, DeviceStatusCallback callback);
    }

    public interface IResetSystem
    {
        FunctionErrorCode SetRestart(RemoteDevice device, DeviceStatusCallback callback);
        FunctionErrorCode SetFactoryResetExceptNetwork(RemoteDevice device, DeviceStatusCallback callback);
        FunctionErrorCode SetFactoryResetAll(RemoteDevice device, DeviceStatusCallback callback);
    }

    public interface INetwork
    {
        FunctionErrorCode GetNetwork(RemoteDevice device, DeviceStatusCallback callback);
        /// <summary>
        /// The port is given apart from the device object.
        /// </summary>
        FunctionErrorCode SetNetwork(RemoteDevice device, int port, DeviceStatusCallback callback);
    }

    public interface ICommandLine
    {
        /// <summary>
        /// AdvanceForm passes the text of its command box, which starts as "/cgi-bin/".
        /// </summary>
        FunctionErrorCode SetCommandLine(RemoteDevice device, string strCommand, DeviceStatusCallback callback);
    }

    public interface IUserAccess
    {
        /// <summary>
        /// AdvanceForm shows the result message of both calls followed by the device's
        /// CommandResult.
        /// </summary>
        FunctionErrorCode GetProfileAccess(RemoteDevice device, DeviceStatusCallback callback);
        FunctionErrorCode GetCurrentUsers(RemoteDevice device, DeviceStatusCallback callback);
    }
}
