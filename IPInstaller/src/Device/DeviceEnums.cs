namespace IP_Installer.Device
{
    /// <summary>
    /// Result of every device function. SUCCESS and NO_ERROR are other names of Success: callers
    /// compare against any of the three. Declared in this order, the name of the value (ToString,
    /// shown to users and compared with "Success") is Success.
    /// </summary>
    public enum FunctionErrorCode
    {
        SUCCESS = 0,
        NO_ERROR = 0,
        Success = 0,
        Fail,
        NoSupport,
        NotConnect,
        LoginFail,
        InvalidArgument,
        AlreadyExist,
        NotFound,
        DeviceNotFound,
        IPchange,
        NotInitialize
    }

    /// <summary>
    /// The device kinds, named as the SDK's protocol modules are (device_ipcam2.dll and so on). The
    /// names are saved in project files and parsed back.
    /// </summary>
    public enum DeviceProtocolType
    {
        Unknown,
        device_ipcam,
        device_ipcam2,
        device_nvr2,
        device_ssnp
    }

    /// <summary>
    /// Login state of a device in the list; a new device is Ready.
    /// </summary>
    public enum DeviceLoginStatus
    {
        Ready,
        Ok,
        ConnectFail,
        LoginFail
    }

    /// <summary>
    /// Addressing mode of a device, as the SDK's nNetworkMode reports it.
    /// </summary>
    public enum DeviceNetworkMode
    {
        Static = 0,
        DHCP = 1
    }
}
