/*
 * Holds the state and operations shared by the device subclasses: field-backed virtual properties
 * for identity, network, credentials and status, plus one strategy slot per operation. Subclass
 * constructors fill the slots, and each public operation forwards to its slot, passing this so the
 * strategy can read and update the device. Setting LoginStatus, directly or through StateChange,
 * stamps LastRefreshTime with the local clock read through kernel32 GetLocalTime. Two
 * DeviceFactory overloads map a DLL name or a protocol type to a new subclass instance, or to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IP_Installer.Device.IDeviceFunction;
using IP_Installer.Common;

using System.Diagnostics;
using System.Net;

namespace IP_Installer.Device
{
    public abstract class RemoteDevice
    {
        /// <summary>
        /// Managed mirror of Win32 DYNAMIC_TIME_ZONE_INFORMATION for the P/Invoke declared below.
        /// Field order and the fixed ByValTStr lengths of 32, 32 and 128 characters must match the
        /// native layout, or the marshaled values land in the wrong fields. The trailing bool
        /// marshals as a 4-byte Win32 BOOL by default.
        /// </summary>
        public struct DynamicTimeZoneInformation
        {
            public int bias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string standardName;
            public SYSTEMTIME standardDate;
            public int standardBias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string daylightName;
            public SYSTEMTIME daylightDate;
            public int daylightBias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string timeZoneKeyName;
            public bool dynamicDaylightTimeDisabled;
        }
        /// <summary>
        /// Eight 16-bit fields in the exact order of Win32 SYSTEMTIME. Reordering them would swap
        /// values, for example day and day of week, when the struct is filled by the native call.
        /// </summary>
        public struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }
        /// <summary>
        /// Fills st with the machine's local date and time, down to milliseconds.
        /// </summary>
        [DllImport("kernel32.DLL")]
        public static extern uint GetLocalTime(out SYSTEMTIME st);

        /// <summary>
        /// CharSet.Auto marshals the name strings as Unicode on current Windows, which matches the
        /// wide form of this API.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern int GetDynamicTimeZoneInformation([Out] out DynamicTimeZoneInformation lpTimeZoneInformation);

        /// <summary>
        /// Copies the SYSTEMTIME fields into a DateTime one by one and leaves out wDayOfWeek, since
        /// DateTime works the weekday out itself. The DateTime constructor used here gives Kind
        /// Unspecified.
        /// </summary>
        public static DateTime GetLocalTime()
        {
            SYSTEMTIME st;
            GetLocalTime(out st);
            DateTime getTime = new DateTime(Convert.ToInt32(st.wYear), Convert.ToInt32(st.wMonth), Convert.ToInt32(st.wDay),
                                            Convert.ToInt32(st.wHour), Convert.ToInt32(st.wMinute), Convert.ToInt32(st.wSecond), Convert.ToInt32(st.wMilliseconds));
            return getTime;
        }



        /// <summary>
        /// Maps a web result to a login status and a display string. Because the LoginStatus setter
        /// stamps the refresh time, every call also updates LastRefreshTime. For example, Timeout
        /// reaches the default case and gives ConnectFail and "NotConnect", while a call with no
        /// argument uses Success and gives Ok and "Success".
        /// </summary>
        public string StateChange(WebExceptionStatus webEx = WebExceptionStatus.Success)
        {
            switch (webEx)
            {
                case WebExceptionStatus.Success:
                    LoginStatus = DeviceLoginStatus.Ok;
                    return "Success";
                case WebExceptionStatus.ProtocolError:
                    LoginStatus = DeviceLoginStatus.LoginFail;
                    return "LoginFail";
                default:
                    LoginStatus = DeviceLoginStatus.ConnectFail;
                    return "NotConnect";
            }
        }

        /// <summary>
        /// Has no setter. It holds the construction time until LoginStatus is first assigned and
        /// changes only on later assignments.
        /// </summary>
        public virtual DateTime LastRefreshTime
        {
            get { return _lastRefreshTime; }
        }
        public virtual string DeviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; }
        }
        public virtual string Alias
        {
            get { return _alias; }
            set { _alias = value; }
        }

        public virtual string ModelType
        {
            get { return _modelType; }
            set { _modelType = value; }
        }
        public virtual string IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        public virtual string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }
        public virtual string SubnetMask
        {
            get { return _subnetMask; }
            set { _subnetMask = value; }
        }
        public virtual string Gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }
        public virtual int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public virtual int HttpPort
        {
            get { return _httpPort; }
            set { _httpPort = value; }
        }
        public virtual int RtspPort
        {
            get { return _rtspPort; }
            set { _rtspPort = value; }
        }
        public virtual int DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }
        public virtual bool IsSupportIpInstall
        {
            get { return _isSupportIpInstall; }
            set { _isSupportIpInstall = value; }
        }

        public virtual string FirmwareVersion
        {
            get { return _firmwareVersion; }
            set { _firmwareVersion = value; }
        }
        /// <summary>
        /// The field starts as "NTSC".
        /// </summary>
        public virtual string broadcasting
        {
            get { return _broadcasting; }
            set { _broadcasting = value; }
        }
        public virtual string IspVersion
        {
            get { return _ispVersion; }
            set { _ispVersion = value; }
        }
        public virtual string MotionBoardVersion
        {
            get { return _motionBoardVersion; }
            set { _motionBoardVersion = value; }
        }
        public virtual string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        public virtual string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public virtual string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public virtual string CommandResult
        {
            get { return _commandResult; }
            set { _commandResult = value; }
        }
        public virtual DeviceLoginStatus LoginStatus
        {
            get { return _loginStatus; }
            set
            {
                _loginStatus = value;
                // The timestamp is refreshed on every assignment, even when the new status equals
                // the old one.
                _lastRefreshTime = GetLocalTime();
            }
        }
        public virtual DeviceProtocolType DeviceProtocol
        {
            get { return _deviceProtocol; }
            set { _deviceProtocol = value; }
        }
        public virtual DeviceNetworkMode NetworkMode
        {
            get { return _networkMode; }
            set { _networkMode = value; }
        }
        public virtual VideoData ProfileData
        {
            get { return _videoData; }
            set { _videoData = value; }
        }
        public virtual CgiDeviceSpecification DeviceSpec
        {
            get { return _deviceSpec; }
            set { _deviceSpec = value; }
        }

        /// <summary>
        /// Strategy slots are null until a subclass constructor assigns them. The forwarding
        /// methods below dereference their slot without a check, so calling one whose slot was
        /// never set throws NullReferenceException.
        /// </summary>
        public IXNSConnect IXNSConnect
        {
            get { return _xnsConnect; }
            set { _xnsConnect = value; }
        }
        public IXNSMediaPlay IXNSMediaPlay
        {
            get { return _xnsWindow; }
            set { _xnsWindow = value; }
        }
        public ILogin ILogin
        {
            get { return _loginInterface; }
            set { _loginInterface = value; }
        }
        public IUpdateFirmware IUpdateFirmware
        {
            get { return _updateFirmwareInterface; }
            set { _updateFirmwareInterface = value; }
        }
        public IUpdateTime IUpdateTime
        {
            get { return _updateTimeInterface; }
            set { _updateTimeInterface = value; }
        }
        public IConfigImport IConfigImport
        {
            get { return _configImportInterface; }
            set { _configImportInterface = value; }
        }
        public IConfigExport IConfigExport
        {
            get { return _configExportInterface; }
            set { _configExportInterface = value; }
        }

        public IVideoInfo IVideoInfo
        {
            get { return _videoInfo; }
            set { _videoInfo = value; }
        }

        public IAdjustCamera IAdjustCamera
        {
            get { return _adjustCamera; }
            set { _adjustCamera = value; }
        }

        public IResetSystem IResetSystem
        {
            get { return _resetSystem; }
            set { _resetSystem = value; }
        }

        public INetwork INetwork
        {
            get { return _network; }
            set { _network = value; }
        }
        public ICommandLine ICommandLine
        {
            get { return _commandLine; }
            set { _commandLine = value; }
        }

        public IUserAccess IUserAccess
        {
            get { return _userAccess; }
            set { _userAccess = value; }
        }


        private bool _isSupportIpInstall;
        /// <summary>
        /// Name and network text fields start as empty strings, so readers get "" rather than null
        /// before anything is set.
        /// </summary>
        private string _alias = string.Empty;
        private string _deviceName = string.Empty;
        private string _modelType = string.Empty;
        private string _ipAddress = string.Empty;
        private string _macAddress = string.Empty;
        private string _subnetMask = string.Empty;
        private string _gateway = string.Empty;
        /// <summary>
        /// Version and serial fields start as the text "None" rather than empty.
        /// </summary>
        private string _firmwareVersion = "None";
        private string _motionBoardVersion = "None";
        private string _ispVersion = "None";
        private string _serialNumber = "None";

        private string _broadcasting = "NTSC";
        private string _userName = "admin";
        private string _password = "4321";
        /// <summary>
        /// Port defaults to 4520, HttpPort to 80 and RtspPort to 554. OpenUrl builds its URL from
        /// HttpPort.
        /// </summary>
        private int _port = 4520;
        private int _httpPort = 80;
        private int _rtspPort = 554;
        private int _deviceID = 0;
        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until the LoginStatus setter first
        /// runs.
        /// </summary>
        private DeviceLoginStatus _loginStatus;
        /// <summary>
        /// Read from the local clock when the object is constructed; after that only the
        /// LoginStatus setter writes it.
        /// </summary>
        private DateTime _lastRefreshTime = GetLocalTime();
        /// <summary>
        /// Left at the enum default here; subclass constructors set it through DeviceProtocol, as
        /// NVR2Device does with device_nvr2.
        /// </summary>
        private DeviceProtocolType _deviceProtocol;
        private DeviceNetworkMode _networkMode;
        /// <summary>
        /// Created eagerly so ProfileData, DeviceSpec and RequestDeviceSpec work without any setup
        /// in a subclass.
        /// </summary>
        private VideoData _videoData = new VideoData();
        private CgiDeviceSpecification _deviceSpec = new CgiDeviceSpecification();
        private string _commandResult = "None";

        /////////////////////////// Interface /////////////////////////////

        private IXNSConnect _xnsConnect;
        private IXNSMediaPlay _xnsWindow;

        private ILogin _loginInterface;

        private IUpdateFirmware _updateFirmwareInterface;
        private IUpdateTime _updateTimeInterface;

        private IConfigImport _configImportInterface;
        private IConfigExport _configExportInterface;

        private IVideoInfo _videoInfo;

        private IAdjustCamera _adjustCamera;

        private IResetSystem _resetSystem;

        private INetwork _network;

        private ICommandLine _commandLine;

        private IUserAccess _userAccess;
        /////////////////////////// Functions /////////////////////////////

        public virtual FunctionErrorCode OpenUrl()
        {
            string url = "http://" + _ipAddress + ":" + HttpPort;

            Process.Start("IEXPLORE.EXE", url);

            return FunctionErrorCode.Success;
        }

        public virtual FunctionErrorCode XNSConnectAsync()
        {
            // The connect forwarders pass this along and return the strategy's code unchanged; the
            // sync form also passes the caller's CONNECT_TYPE through.
            return _xnsConnect.ConnectAsync(this);
        }

        public virtual FunctionErrorCode XNSConnectSync(CONNECT_TYPE type)
        {
            return _xnsConnect.Connect(this, type);
        }

        public virtual FunctionErrorCode XnsWindowOpenMedia(int hDevice, int nControlId)
        {
            // Media calls go to the slot stored in _xnsWindow. For NVR2Device this is
            // XnsMediaPlay, which opens a control offset from nControlId.
            return _xnsWindow.OpenMedia(this, hDevice, nControlId);
        }

        public virtual FunctionErrorCode XnsWindowCloseMedia(int hDevice)
        {
            return _xnsWindow.CloseMedia(this, hDevice);
        }

        public virtual FunctionErrorCode LoginSync()
        {
            // Login goes through the ILogin slot; the async form hands the callback to the
            // strategy unchanged.
            return _loginInterface.LoginSync(this);
        }

        public virtual FunctionErrorCode LoginAsync(DeviceStatusCallback callback)
        {
            return _loginInterface.LoginAsync(this, callback);
        }

        
        public virtual FunctionErrorCode UpdateFirmware(string filePath)
        {
            // Unlike the other forwarders, this one does not pass the device; the strategy
            // receives only the file path.
            return _updateFirmwareInterface.UpdateFirmware(filePath);
        }

        public virtual FunctionErrorCode UpdateTime(DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn)
        {
            // Passes this first, then the time, timezone and DST arguments in the same order they
            // arrive.
            return _updateTimeInterface.UpdateTime(this, changedTime, isChangeTimezone, timeZoneCity, isDstSupport, isDstOn);
        }

        public virtual FunctionErrorCode UpdateTimeAsync(DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn, DeviceStatusCallback callback, object arg, bool ntpCheck, string ntpUrl)
        {
            // The async form adds the callback, its arg, and the NTP flag and URL, all handed to
            // the strategy unchanged.
            return _updateTimeInterface.UpdateTimeAsync(this, changedTime, isChangeTimezone, timeZoneCity, isDstSupport, isDstOn, callback, arg, ntpCheck, ntpUrl);
        }

        public virtual FunctionErrorCode ConfigImportAsync()
        {
            return _configImportInterface.ConfigImportAsync(this);
        }

        public virtual FunctionErrorCode ConfigExportAsync(ExportFileData fd, DeviceStatusCallback callback)
        {
            return _configExportInterface.ConfigExportAsync(this, fd, callback);
        }

        public virtual FunctionErrorCode RequestDeviceSpec()
        {
            // Goes through _deviceSpec, which is created at construction, so unlike the strategy
            // forwarders it works even if a subclass assigns nothing.
            return _deviceSpec.RequestDeviceSpec(this);
        }

        public virtual FunctionErrorCode GetVideoInfo(int profileNumber)
        {
            // The overload without a callback and the one with a callback call separate strategy
            // methods on IVideoInfo.
            return _videoInfo.GetVideoInfo(this, profileNumber);
        }

        public virtual FunctionErrorCode GetVideoInfo(int profileNumber, DeviceStatusCallback callback)
        {
            return _videoInfo.GetVideoInfo(this, profileNumber, callback);
        }

        public virtual FunctionErrorCode SetVideoInfo(int profileNumber, DeviceStatusCallback callback)
        {
            return _videoInfo.SetVideoInfo(this, profileNumber, callback);
        }

        public virtual FunctionErrorCode DeleteVideoInfo(int profileNumber, DeviceStatusCallback callback)
        {
            return _videoInfo.DeleteVideoInfo(this, profileNumber, callback);
        }

        public virtual FunctionErrorCode AddVideoInfo(int profileNumber, string profileName, int encodingType, DeviceStatusCallback callback)
        {
            // The profile number, name and encoding type reach the strategy exactly as given, with
            // this in front.
            return _videoInfo.AddVideoInfo(this, profileNumber, profileName, encodingType, callback);
        }
        public virtual FunctionErrorCode ChangeVideoSelectInfo(DeviceStatusCallback callback)
        {
            return _videoInfo.ChangeVideoSelectInfo(this, callback);
        }

        public virtual FunctionErrorCode GetAdjustCamera(DeviceStatusCallback callback)
        {
            // The camera-adjust forwarders depend on the IAdjustCamera slot, which NVR2Device
            // fills with a NoSupport-named class.
            return _adjustCamera.GetAdjustCamera(this, callback);
        }

        public virtual FunctionErrorCode SetAdjustCamera(DeviceStatusCallback callback)
        {
            return _adjustCamera.SetAdjustCamera(this, callback);
        }

        public virtual FunctionErrorCode SetRestart(DeviceStatusCallback callback)
        {
            // The three reset forwarders use the IResetSystem slot, which the subclass must
            // assign; NVR2Device leaves it null.
            return _resetSystem.SetRestart(this, callback);
        }

        public virtual FunctionErrorCode SetFactoryResetExceptNetwork(DeviceStatusCallback callback)
        {
            return _resetSystem.SetFactoryResetExceptNetwork(this, callback);
        }
        public virtual FunctionErrorCode SetFactoryResetAll(DeviceStatusCallback callback)
        {
            return _resetSystem.SetFactoryResetAll(this, callback);
        }
        public virtual FunctionErrorCode GetNetwork(DeviceStatusCallback callback)
        {
            return _network.GetNetwork(this, callback);
        }
        public virtual FunctionErrorCode SetNetwork(int port, DeviceStatusCallback callback)
        {
            // The new port goes to the strategy as an argument. This method does not write the
            // Port property itself.
            return _network.SetNetwork(this, port, callback);
        }

        public virtual FunctionErrorCode SetCommandLine(string strCommandLine, DeviceStatusCallback callback)
        {
            // The command text goes to the strategy as given; CommandResult is a separate property
            // that the strategy may fill.
            return _commandLine.SetCommandLine(this, strCommandLine, callback);
        }

        public virtual FunctionErrorCode GetProfileAccess(DeviceStatusCallback callback)
        {
            // The two user-access queries share the IUserAccess slot and differ only in which
            // strategy method they call.
            return _userAccess.GetProfileAccess(this, callback);
        }
        public virtual FunctionErrorCode GetCurrentUsers(DeviceStatusCallback callback)
        {
            return _userAccess.GetCurrentUsers(this, callback);
        }


        /// <summary>
        /// 장비 데이터 수집을 아래 팩토리 함수를 통해서 생성할 수 있다.
        /// </summary>
        public static RemoteDevice DeviceFactory(string dllName)
        {
            // Matches three DLL names exactly and with case sensitivity, so a name differing only
            // in letter case returns null. A null dllName throws NullReferenceException on the
            // Equals call.
            if (dllName.Equals("device_ipcam2.dll"))
            {
                return new IpCam2Device();
            }
            else if (dllName.Equals("device_ipcam.dll"))
            {
                return new IpCamDevice();
            }
            else if (dllName.Equals("device_nvr2.dll"))
            {
                return new NVR2Device();
            }

            // Callers must check for null before using the result.
            return null;
        }

        public static RemoteDevice DeviceFactory(DeviceProtocolType type)
        {
            // Same mapping keyed by protocol type instead of DLL name. Each call builds a new
            // instance, and any other enum value yields null.
            if (type.Equals(DeviceProtocolType.device_ipcam2))
            {
                return new IpCam2Device();
            }
            else if (type.Equals(DeviceProtocolType.device_ipcam))
            {
                return new IpCamDevice();
            }
            else if (type.Equals(DeviceProtocolType.device_nvr2))
            {
                return new NVR2Device();
            }

            return null;
        }
    }
}
