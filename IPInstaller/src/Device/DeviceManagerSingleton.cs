/*
 * Keeps one process-wide registry of remote devices keyed by MAC address, and wraps the SDK device
 * control for discovery, IP install, model lookup and handle-based lookups. The hosting code must
 * assign XnsSdkDevice before calling any method that uses the control, because every SDK call
 * reads that field directly. The AddDevice overloads build a RemoteDevice from an SDK event, a
 * model name or a caller's object, and store it in the shared dictionary; most of them format the
 * MAC with MacBuilder first. GetDevice, GetDeviceByID and ChangeIPDevice then read or patch those
 * entries by MAC key or by the numeric ID that GetNewID assigns. Only creation of the instance is
 * locked; the dictionary is not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

using IP_Installer.Device.IDeviceFunction;
using IP_Installer.Common;


namespace IP_Installer.Device
{
    /// <summary>
    /// Single lazily created instance; the constructor is private, so Instance is the only way to
    /// obtain it.
    /// </summary>
    public sealed class DeviceManagerSingleton
    {
        /// <summary>
        /// Created on the first Instance access, under _padlock, and never reset by the code here.
        /// </summary>
        private static DeviceManagerSingleton _instance =null;
        private static readonly object _padlock = new object();
        /// <summary>
        /// Last ID handed out by GetNewID; it starts at 0, so the first ID is 1.
        /// </summary>
        private static int _currentDeviceID = 0;

        /// <summary>
        /// SDK device control used by the lookup and add methods; it stays null until it is
        /// assigned through XnsSdkDevice.
        /// </summary>
        private AxXNSSDKDEVICELib.AxXnsSdkDevice _axXnsSdkDevice;
        private AxXNSSDKWINDOWLib.AxXnsSdkWindow _axXnsSdkWindow;
        /// <summary>
        /// Registry keyed by MAC string; the event-based and caller-object overloads format the key
        /// as colon-separated pairs via MacBuilder, so lookups must use the same format.
        /// </summary>
        private Dictionary<string, RemoteDevice> _deviceList;
        private DeviceConfig _config;

        /// <summary>
        /// Returns IDs from 1 up to 268435456 and then wraps. With the counter at 268435455 the
        /// call returns 268435456; on the next call the counter exceeds 268435455, is reset to 0
        /// and the call returns 1.
        /// </summary>
        public static int GetNewID()
        {
            if (_currentDeviceID > 268435455)  // 2^28 = 268435456 1<<28
            {
                _currentDeviceID = 0;           
            }
            // The increment, the store and the return happen in one expression, so the stored
            // counter and the returned ID are the same value.
            return _currentDeviceID = _currentDeviceID+1 ;
        }

        /// <summary>
        /// 장치 리스트 생성
        /// </summary>
        private DeviceManagerSingleton()
        {
            // The dictionary exists from construction onward, so DeviceList never returns null.
            _deviceList = new Dictionary<string, RemoteDevice>();           
        }

        /// <summary>
        /// 장치 매니저 싱글톤 인스턴스 생성
        /// </summary>
        public static DeviceManagerSingleton Instance
        {
            // The lock is taken on every access, not only on first creation, so the null check and
            // the construction cannot interleave across threads.
            get
            {
                    lock (_padlock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DeviceManagerSingleton();
                        }
                        return _instance;
                    }
                
            }
        }

        //현재 보유한 장치 리스트를 가져옴
        public Dictionary<string, RemoteDevice> DeviceList
        {
            // Returns the live dictionary, not a copy; callers that add or remove entries change
            // the registry directly.
            get { return _deviceList; }
        }

        public DeviceConfig Config
        {
            get { return _config; }
            set { _config = value; }
        }
        public AxXNSSDKWINDOWLib.AxXnsSdkWindow XnsSdkWindow
        {
            get { return _axXnsSdkWindow; } 
            set { _axXnsSdkWindow = value ;}
        }
        
        public AxXNSSDKDEVICELib.AxXnsSdkDevice XnsSdkDevice
        {
            get { return _axXnsSdkDevice; }
            set { _axXnsSdkDevice = value; }
        }

        /// <summary>
        /// 장치 검색 클래스
        /// </summary>
        public int DeviceDiscovery()
        {
            // A new discovery wrapper is built on each call around the control assigned at that
            // moment; its FunctionErrorCode is returned as its int value.
            IDiscovery discovery = new XnsDiscovery(_axXnsSdkDevice);
            FunctionErrorCode error = discovery.Discovery();
            return (int)error; 

        }

        /// <summary>
        /// 장치 Ip/User Password 설치 클래스
        /// </summary>
        public int DeviceIPInstall(RemoteDevice device)
        {
            IIPInstall ipInstall = new XnsIPInstall(_axXnsSdkDevice);
            ipInstall.IPInstall(device);
            // The method returns 0 once IPInstall returns; the result of IPInstall is not
            // inspected.
            return 0;
        }

        public List<String> GetSupportModelList()
        {
            // FindModel opens a search handle that CloseFind releases after the entries are read;
            // the vendor name is passed as a literal.
            int nFindHandle = _axXnsSdkDevice.FindModel("quavilor");
            int nFindSize = _axXnsSdkDevice.GetFindSize(nFindHandle);

            List<String> list = new List<string>();

            // Entries are read by index from 0 to GetFindSize - 1, so a size of 0 yields an empty
            // list.
            for (int i = 0; i < nFindSize; ++i)
            {
                list.Add(_axXnsSdkDevice.GetFindString(nFindHandle, i));
            }
            _axXnsSdkDevice.CloseFind(nFindHandle);
            return list;
        }

        /// <summary>
        /// 필요한 장치 리스트에 장치 추가 Disconnect 상태로 정보 추가 . ( 실제 서버 검색 시 사용) 
        /// </summary>

        public FunctionErrorCode AddDevice(int nDeviceID, string ID, string password, DeviceProtocolType type, int port, int httpPort, AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e, ref RemoteDevice refDevice)
        {

            FunctionErrorCode error = FunctionErrorCode.Success;
            // The handle is looked up from e.nDeviceID. A zero handle means the SDK has no device
            // for that ID; refDevice is then left as it was passed in and the initial Success is
            // returned.
            int handle = _axXnsSdkDevice.GetDeviceHandle(e.nDeviceID);
            if (handle != 0)
            {
                string deviceName = _axXnsSdkDevice.GetDisplayName(handle);
                // Properties come partly from the SDK handle (IP, name, firmware, MAC) and partly
                // from the caller's arguments; serial number and motion-board version get the
                // literal "None".
                refDevice = RemoteDevice.DeviceFactory(type);
                refDevice.IpAddress = _axXnsSdkDevice.GetIP(handle);
                refDevice.DeviceID = e.nDeviceID;
                refDevice.DeviceName = deviceName;
                refDevice.DeviceProtocol = type;
                refDevice.FirmwareVersion = _axXnsSdkDevice.GetVersion(handle);
                refDevice.HttpPort = httpPort;
                refDevice.LoginStatus = DeviceLoginStatus.Ok;
                refDevice.MacAddress = MacBuilder(_axXnsSdkDevice.GetMac(handle));
                refDevice.ModelType = ConvertProtocol.ProtocolType(type);
                refDevice.MotionBoardVersion = "None";
                refDevice.NetworkMode = DeviceNetworkMode.Static;
                refDevice.Password = password;
                refDevice.Port = port;
                // The RTSP port is derived from the given port: port 4520 gives RtspPort 4521.
                refDevice.RtspPort = port + 1;
                refDevice.SerialNumber = "None";
                refDevice.SubnetMask = "";
                refDevice.UserName = ID;
                // The SDK connection is dropped once every value has been read from the handle,
                // before the registry is touched.
                _axXnsSdkDevice.Disconnect(handle);
                try
                {
                	// When the MAC is already stored with a different IP, the entry is replaced
                	// here first. Add below then throws ArgumentException for any existing key, so
                	// in every duplicate case the catch overwrites the entry again and reports
                	// AlreadyExist.
                	if(_deviceList.ContainsKey(refDevice.MacAddress) && !_deviceList[refDevice.MacAddress].IpAddress.Equals(refDevice.IpAddress) )
                	{
                		//device LIst 와 찾은 Mac의 IP가 다른경우 변경된 주소로 System refrsh 해줌
                		_deviceList[refDevice.MacAddress] = refDevice;
                	}
                    _deviceList.Add(refDevice.MacAddress, refDevice);
                    error = FunctionErrorCode.Success;
                }
                catch (ArgumentNullException argException)
                {
                    // A null MAC key makes the dictionary throw ArgumentNullException, which is
                    // traced and mapped to InvalidArgument.
                    Trace.WriteLine(argException);
                    refDevice = null;
                    error = FunctionErrorCode.InvalidArgument;
                }
                catch (ArgumentException)
                {
                    // On a duplicate MAC the newly built device stays in the registry, but the
                    // caller receives null together with AlreadyExist.
                    _deviceList[refDevice.MacAddress] = refDevice;
                    refDevice = null;
                    error = FunctionErrorCode.AlreadyExist;
                }
            }
            else
            {
                return error;
            }

            return error;

        }

        /// <summary>
        /// Registers a device from a display name, an optional model type and a MAC. The protocol
        /// name is looked up from modelType when it is non-empty and from deviceName otherwise;
        /// modelType must not be null because its Length is read.
        /// </summary>
        public FunctionErrorCode AddDevice(string deviceName , string modelType , string macName , ref RemoteDevice refDevice)
        {
            string protocolType;

            if ( 0 < modelType.Length )
            {
                protocolType = _axXnsSdkDevice.GetSpName("Quavilor", modelType);
            }
            else
            {
                protocolType = _axXnsSdkDevice.GetSpName("Quavilor", deviceName);
            }
            
            // Device names that contain this fixed prefix are refused with NoSupport before any
            // device is created, and refDevice is left as it was passed in.
            if (deviceName.Contains("SNH-"))
            {
                return FunctionErrorCode.NoSupport;
            }
            // DeviceFactory returns null for a protocol name it cannot map, and that case is
            // reported as NoSupport.
            RemoteDevice tmpRemoteDevice = RemoteDevice.DeviceFactory(protocolType);           
            if (tmpRemoteDevice == null)
            {
                refDevice = null;
                return FunctionErrorCode.NoSupport;
            }
            // Each device that reaches this point gets a fresh ID from GetNewID, even if the add
            // below then fails.
            tmpRemoteDevice.DeviceID = GetNewID();           
            // The MAC is stored exactly as given, without MacBuilder, so the caller must pass it
            // already in the registry's key format.
            tmpRemoteDevice.MacAddress = macName;
            try
            {
                _deviceList.Add(tmpRemoteDevice.MacAddress, tmpRemoteDevice);
                refDevice = tmpRemoteDevice;
                return FunctionErrorCode.Success;
            }
            catch (ArgumentNullException argException)
            {
                Trace.WriteLine(argException);
                refDevice = null;
                return FunctionErrorCode.InvalidArgument;
            }
            catch (ArgumentException)
            {
                // In this overload a duplicate MAC leaves the existing entry untouched and returns
                // AlreadyExist.
                refDevice = null;
                return FunctionErrorCode.AlreadyExist;
            }

        }

        /// <summary>
        /// Stores a caller-built device after formatting its MAC with MacBuilder and setting its
        /// name. Any existing entry with the same MAC ends up replaced by this device: directly
        /// when the IP differs, and in the ArgumentException handler in every duplicate case, which
        /// returns AlreadyExist.
        /// </summary>
        public FunctionErrorCode AddDevice(RemoteDevice device , string macName ,string name)
        {
                device.MacAddress = MacBuilder(macName);
                device.DeviceName = name;
                try
                {
                    if (_deviceList.ContainsKey(device.MacAddress) && !_deviceList[device.MacAddress].IpAddress.Equals(device.IpAddress) )
                    {
                        //device LIst 와 찾은 Mac의 IP가 다른경우 변경된 주소로 System refrsh 해줌
                        _deviceList[device.MacAddress] = device;
                    }
                    this._deviceList.Add(device.MacAddress, device);
                    return FunctionErrorCode.Success;
                }
                catch (ArgumentNullException argNullExp)
                {
                    // A null key is traced and reported as InvalidArgument, and the device is not
                    // stored.
                    Trace.WriteLine(argNullExp);
                    return FunctionErrorCode.InvalidArgument;
                }
                catch (ArgumentException)
                {
                    _deviceList[device.MacAddress] = device;
                    return FunctionErrorCode.AlreadyExist;
                }
            
        }

        /// <summary>
        /// Inserts a colon after every pair of characters. Each pass inserts at j and then advances
        /// j by three, one step for the colon and two for the next pair: for "001122334455" the
        /// colons land at 2, 5, 8, 11 and 14, giving "00:11:22:33:44:55". Input shorter than ten
        /// characters makes Insert throw ArgumentOutOfRangeException, and longer input keeps its
        /// extra characters after the last colon.
        /// </summary>
        private string MacBuilder(string mac)
        {
            StringBuilder sb;
            // The capacity of 20 is only an initial size; longer strings still work.
            sb = new StringBuilder(mac, 20);
                
           for (int i = 0, j = 2; i < 5; i++,j=j+2)
           {
               sb.Insert(j++,':');
           }
           return sb.ToString();
        }

        /// <summary>
        /// Updates the IP of an existing entry in place; mac must match the stored key exactly,
        /// colons included. An unknown MAC leaves refDevice as it was passed in and still returns
        /// Success.
        /// </summary>
        public FunctionErrorCode ChangeIPDevice(string mac,string ip , ref RemoteDevice refDevice)
        {
            FunctionErrorCode error = FunctionErrorCode.Success;

            if ( _deviceList.ContainsKey(mac))
            {
                refDevice = _deviceList[mac] ;
                refDevice.IpAddress = ip ;
                _deviceList[mac] = refDevice;
            }

            return error;
        }

        /// <summary>
        /// Builds a device from an SDK detection event. The protocol name comes from the event's
        /// vendor name and its model type, falling back to the model name when the type is empty. A
        /// protocol that cannot be mapped yields NoSupport and a null refDevice.
        /// </summary>
        public FunctionErrorCode AddDevice(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceDetected2Event deviceInfo , ref RemoteDevice refDevice)
        {
            FunctionErrorCode error = FunctionErrorCode.Success;            
            string modelType = deviceInfo.szModelName;
            
            if (deviceInfo.szModelType.Length > 0) modelType = deviceInfo.szModelType;
            string protocolType = _axXnsSdkDevice.GetSpName(deviceInfo.szVendorName, modelType);
            RemoteDevice tmpRemoteDevice = RemoteDevice.DeviceFactory(protocolType);

            if (tmpRemoteDevice == null)
            {
                refDevice = null ;
                return FunctionErrorCode.NoSupport; 
            }

            tmpRemoteDevice.DeviceName = deviceInfo.szModelName;
            tmpRemoteDevice.Alias = deviceInfo.szDeviceName;
            tmpRemoteDevice.ModelType = deviceInfo.szModelType;
            tmpRemoteDevice.IpAddress = deviceInfo.szIP;            
            tmpRemoteDevice.IsSupportIpInstall = deviceInfo.bSupportIpInstall;
            // The SDK's numeric network mode is cast straight to DeviceNetworkMode, so both sides
            // rely on the same numbering.
            tmpRemoteDevice.NetworkMode = (DeviceNetworkMode)deviceInfo.nNetworkMode;
            tmpRemoteDevice.MacAddress = MacBuilder(deviceInfo.szMac);
            tmpRemoteDevice.Gateway = deviceInfo.szGateway;
            tmpRemoteDevice.SubnetMask = deviceInfo.szSubnetMask;
            tmpRemoteDevice.Port = deviceInfo.nPort;
            tmpRemoteDevice.HttpPort = deviceInfo.nHttpPort;


            // Only NVR-protocol devices get an RTSP port here, derived as Port + 1.
            if (tmpRemoteDevice.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
            {
                tmpRemoteDevice.RtspPort = tmpRemoteDevice.Port + 1;
            }
            // Every detection draws a new ID, including a repeated detection of a known MAC.
            tmpRemoteDevice.DeviceID = GetNewID();
            try
            {
                // The outcome depends on the MAC. A new MAC is added and returns Success. A known
                // MAC with a different IP replaces the entry and returns IPchange. A known MAC
                // with the same IP makes Add throw, so the old entry is kept and AlreadyExist is
                // returned with refDevice null.
                if (_deviceList.ContainsKey(tmpRemoteDevice.MacAddress) && !_deviceList[tmpRemoteDevice.MacAddress].IpAddress.Equals(tmpRemoteDevice.IpAddress))
                {
                    _deviceList[tmpRemoteDevice.MacAddress] = tmpRemoteDevice;
                    error = FunctionErrorCode.IPchange;
                }
                else
                {
                    _deviceList.Add(tmpRemoteDevice.MacAddress, tmpRemoteDevice);
                    error = FunctionErrorCode.Success;
                }
                refDevice = tmpRemoteDevice;
                return error ;
            }
            catch (ArgumentNullException argException)
            {
                Trace.WriteLine(argException);
                refDevice = null ;
                return FunctionErrorCode.InvalidArgument;
            }
            catch (ArgumentException)
            {             
              refDevice = null;
              return FunctionErrorCode.AlreadyExist;
            }

           
        }
        /// <summary>
        /// Looks up an entry by its exact MAC key. With a type other than ALL, an IP-camera entry
        /// is reported as DeviceNotFound, although outDevice still holds the found device. A null
        /// key throws inside TryGetValue and is reported as InvalidArgument.
        /// </summary>
        public FunctionErrorCode GetDevice(string key ,out RemoteDevice outDevice ,Form_Type type = Form_Type.ALL)
        {
            try
            {
                if (_deviceList.TryGetValue(key ,out outDevice)  )
                {
                    if ( type != Form_Type.ALL && outDevice.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam)) return FunctionErrorCode.DeviceNotFound;
                    return FunctionErrorCode.Success; 
                }
                else
                {
                    return FunctionErrorCode.DeviceNotFound;
                }
            }
            catch (ArgumentNullException argException)
            {
                Trace.WriteLine(argException);
                outDevice = null;
                return FunctionErrorCode.InvalidArgument;
            }
        }
        /// <summary>
        /// Empties the registry; GetNewID keeps counting from where it was.
        /// </summary>
        public void ClearDeviceList()
        {
            this._deviceList.Clear();
        }

        
        /// <summary>
        /// Scans every entry and counts only those whose DeviceProtocol is device_nvr2.
        /// </summary>
        public int GetDeviceListCountNVR()
        {
            int cnt = 0;
            RemoteDevice device;
            foreach (KeyValuePair<string, RemoteDevice> entry in _deviceList)
            {
                device = entry.Value;
                if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    cnt++;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Resolves an SDK device ID to a handle, then to a registry entry by rebuilding the
        /// colon-formatted MAC. Success reflects only a non-zero handle: the GetDevice result is
        /// not checked, so device is null when the MAC is not registered. A zero handle returns
        /// NotFound with device null.
        /// </summary>
        public FunctionErrorCode GetDeviceByID(int deviceID, out int handle, out RemoteDevice device)
        {

            handle = _axXnsSdkDevice.GetDeviceHandle(deviceID);

            if (handle != 0)
            {
                string strMac = _axXnsSdkDevice.GetMac(handle);
                StringBuilder sb = new StringBuilder(strMac, 20);

                // Same insertion pattern as MacBuilder, with colons at positions 2, 5, 8, 11 and
                // 14.
                for (int i = 0, j = 2; i < 5; i++, j = j + 2)
                {
                    sb.Insert(j++,':');
                }
                GetDevice(sb.ToString(), out device);
                return FunctionErrorCode.Success;
            }

            device = null;
            return FunctionErrorCode.NotFound;



        }


        /// <summary>
        /// Linear scan that matches the assigned DeviceID; it returns the first match, or
        /// DeviceNotFound with device null.
        /// </summary>
        public FunctionErrorCode GetDeviceByID(int deviceID, out RemoteDevice device)
        {
            foreach (KeyValuePair<string, RemoteDevice> entry in _deviceList)
            {
                 RemoteDevice tmpDevice = entry.Value;
            
                 if (tmpDevice.DeviceID.Equals(deviceID))
                 {
                     device = tmpDevice;
                     return FunctionErrorCode.Success;
                 }
            }
            device = null;
            return FunctionErrorCode.DeviceNotFound;
        }


        /// <summary>
        /// Closes the SDK connection first and then releases the handle.
        /// </summary>
        public void Disconnect(int handle)
        {
            this.XnsSdkDevice.Disconnect(handle);
            this.XnsSdkDevice.ReleaseDevice(handle);
        }

    }
}
