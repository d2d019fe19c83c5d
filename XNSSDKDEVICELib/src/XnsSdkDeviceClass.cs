/*
 * Declares a COM-imported class through which managed code calls a native device SDK object,
 * covering device discovery, connection, live and recorded media, PTZ control, configuration
 * storage, time conversion and email settings. Every member is a bodiless extern that the CLR
 * implements by forwarding the call to the COM object, using the dispatch id on each method.
 * Native objects are passed around as plain int values named hDevice, hFind, hReader, hTimeline,
 * hPresetList or hMediaSource. One call's int result feeds later calls, and separate Release,
 * Close or Stop calls take those ints back. Strings cross as BSTRs, and methods with several
 * results write them through ref int parameters.
 */
namespace XNSSDKDEVICELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event source interface in a double-null-terminated list, which
    /// is how the runtime links COM events to the implemented _DXnsSdkDeviceEvents_Event. ComImport
    /// plus the Guid make new XnsSdkDeviceClass() create the registered COM class with that CLSID,
    /// and a COMException is raised if it is not registered. TypeLibType 34 is TypeLibTypeFlags
    /// FCanCreate (2) plus FControl (32). ClassInterface 0 is ClassInterfaceType.None, so no class
    /// interface is generated and calls resolve through the interfaces listed on the class.
    /// </summary>
    [ComSourceInterfaces("XNSSDKDEVICELib._DXnsSdkDeviceEvents\0\0")]
    [Guid("D3B78638-78BA-4587-88FE-0537A0825A72"), TypeLibType((short) 34), ComImport, ClassInterface((short) 0)]
    public class XnsSdkDeviceClass : _DXnsSdkDevice, XnsSdkDevice, _DXnsSdkDeviceEvents_Event
    {
        /// <summary>
        /// Each member below is public virtual extern with InternalCall, MethodCodeType.Runtime and
        /// PreserveSig, and the dispatch ids rise by one in declaration order from 1 to 0xba,
        /// whether written in hex or decimal. Because no member has a body, nothing here checks
        /// arguments or interprets results, so callers must read every int that is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern int Initialize();
        /// <summary>
        /// FindVendor, FindModel and FindDevice each return an int. Only FindModel takes an input:
        /// the vendor name, marshaled as a BSTR that is allocated for the call and freed after it.
        /// A null managed string reaches the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern int FindVendor();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindModel([MarshalAs(UnmanagedType.BStr)] string szVendorName);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindDevice();
        /// <summary>
        /// GetFindSize takes only the hFind int, while the three typed getters below share the
        /// (hFind, nIndex) pair and differ only in return type: managed string, 32-bit int or
        /// 8-byte double. CloseFind takes an hFind and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern int GetFindSize(int hFind);
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy is freed by the
        /// marshaler, so the caller has nothing to release. The same applies to every
        /// string-returning member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFindString(int hFind, int nIndex);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFindLong(int hFind, int nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern double GetFindDouble(int hFind, int nIndex);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseFind(int hFind);
        /// <summary>
        /// AutoScan takes one int duration and returns an int status. The unit of nScanDuration is
        /// not fixed by this signature.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AutoScan(int nScanDuration);
        /// <summary>
        /// IPInstall passes nine positional arguments in this order: six BSTRs, two port ints, then
        /// the password BSTR. Swapping two same-typed arguments, for example IP and subnet mask,
        /// still compiles and marshals without error. IPInstallDhcp, further down, takes the same
        /// arguments minus the IP, subnet and gateway strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern int IPInstall([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szPassword);
        /// <summary>
        /// SetEventDiscardTime and SetEventFilter (id 0x6c) both take an int event type first and a
        /// second int, which is a time here and a b-prefixed flag there. Neither takes a device
        /// handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern int SetEventDiscardTime(int nEventType, int nDiscardTime);
        /// <summary>
        /// CreateDevice maps an int device id to an int result. ReleaseDevice takes an hDevice and
        /// returns void, so a failed release is not reported through a return value.
        /// GetDeviceHandle (0x80) takes the same kind of id as CreateDevice, and CreateDeviceEx
        /// takes no argument.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CreateDevice(int nDeviceID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void ReleaseDevice(int hDevice);
        /// <summary>
        /// From here most members take hDevice first. Each getter reads one attribute per call:
        /// text as a marshaled string, numbers as 32-bit ints.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDeviceID(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern int GetDeviceStatus(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVendorName(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetModelName(int hDevice);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion(int hDevice);
        /// <summary>
        /// The address type is returned as an int, while the address itself is read as text through
        /// GetIP, GetMac or GetURL below. SetConnectionInfo takes the type and address as separate
        /// arguments in the same way.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetAddressType(int hDevice);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIP(int hDevice);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMac(int hDevice);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetURL(int hDevice);
        /// <summary>
        /// GetPort and GetHttpPort return the two port numbers separately, in the same order as the
        /// nPort and nHttpPort arguments of IPInstall and SetConnectionInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern int GetPort(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern int GetHttpPort(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserID(int hDevice);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPassword(int hDevice);
        /// <summary>
        /// SetConnectionInfo sets, in a single void call, vendor, model, address type, address,
        /// port, HTTP port, user and password, which the getters above read one at a time. Since it
        /// returns nothing, an unaccepted value can only show up through later getters or a failed
        /// Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern void SetConnectionInfo(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, int nAddressType, [MarshalAs(UnmanagedType.BStr)] string szAddress, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szUserID, [MarshalAs(UnmanagedType.BStr)] string szPassword);
        /// <summary>
        /// GetLatestUpdateTime returns its time as a 32-bit int, the same type as the t-prefixed
        /// time arguments used throughout the class.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLatestUpdateTime(int hDevice);
        /// <summary>
        /// GetControlCount takes hDevice and an int type and returns a count. The per-control
        /// getters that follow identify a control by nControlID rather than by a position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern int GetControlCount(int hDevice, int nType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern int GetControlType(int hDevice, int nControlID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern int GetControlNumber(int hDevice, int nControlID);
        /// <summary>
        /// GetControlType, GetControlNumber and GetControlDepth each return one int for the same
        /// (hDevice, nControlID) pair. GetParentControlID (0x52) also returns an int for that pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern int GetControlDepth(int hDevice, int nControlID);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetControlLocalName(int hDevice, int nControlID);
        /// <summary>
        /// GetControlStatus and GetControlCapability add a third int that selects which status or
        /// capability to read, and they return it as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern int GetControlStatus(int hDevice, int nControlID, int nStatusID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern int GetControlCapability(int hDevice, int nControlID, int nCapabilityID);
        /// <summary>
        /// ChangeControlLocalName takes the same (hDevice, nControlID) pair as GetControlLocalName
        /// plus a BSTR name, and returns void. GetControlRemoteName (0x70) is a separate getter
        /// with the same pair.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeControlLocalName(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szName);
        /// <summary>
        /// LoadDeviceProfile, SaveDeviceProfile and DeleteDeviceProfile take only hDevice and
        /// return int. They differ from LoadDeviceConfig, SaveDeviceConfig, SaveConfig and
        /// LoadConfig (0x72 to 0x75), which take no handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        public virtual extern int LoadDeviceProfile(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        public virtual extern int SaveDeviceProfile(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern int DeleteDeviceProfile(int hDevice);
        /// <summary>
        /// ReadConfigValue, WriteConfigValue, DeleteConfigValue and FindConfigChildeKeyList work on
        /// string keys with no device handle. Write returns an int while Delete returns void, so
        /// only writes report a status. GetConfigPath (0x63) returns a string and takes nothing.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadConfigValue([MarshalAs(UnmanagedType.BStr)] string szKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern int WriteConfigValue([MarshalAs(UnmanagedType.BStr)] string szKey, [MarshalAs(UnmanagedType.BStr)] string szValue);
        /// <summary>
        /// DateToTimet packs six int fields into one int. TimetToDate, below, unpacks one int into
        /// six ref ints. That single int is also the type of every tStart, tEnd, tPos, tLocal and
        /// tUTC argument in the class.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond);
        /// <summary>
        /// Because the six outputs are ref, C# requires each variable to be definitely assigned
        /// before the call, for example int y = 0, mo = 0, d = 0, h = 0, mi = 0, s = 0. The
        /// marshaler passes their addresses, and the COM side writes into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern void TimetToDate(int tTime, ref int pnYear, ref int pnMonth, ref int pnDay, ref int pnHour, ref int pnMinute, ref int pnSecond);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteConfigValue([MarshalAs(UnmanagedType.BStr)] string szKey);
        /// <summary>
        /// CopyXml (0x53) is the only other member taking several file and key strings: two (file,
        /// key) pairs in that order.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindConfigChildeKeyList([MarshalAs(UnmanagedType.BStr)] string szKey);
        /// <summary>
        /// Connect and ConnectNonBlock (0x4d) share the signature (hDevice, bForced, bReconnect).
        /// The b-prefixed values are ints, not bools, so whatever zero and nonzero mean is decided
        /// on the COM side. Disconnect and Reconnect (0x6f) take only hDevice.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Connect(int hDevice, int bForced, int bReconnect);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern int Disconnect(int hDevice);
        /// <summary>
        /// AcquireMediaAuthority and ReleaseMediaAuthority each take only hDevice and return int.
        /// HasAuthority (0x67) takes the same argument and returns int rather than bool.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AcquireMediaAuthority(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern int ReleaseMediaAuthority(int hDevice);
        /// <summary>
        /// OpenMedia yields two values: the int return and the int written through ref
        /// phMediaSource. The ref variable must be assigned before the call. CloseMedia takes
        /// hDevice and a media-source int. OpenMediaEx (0x84) has the same first five arguments but
        /// no ref output.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenMedia(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, ref int phMediaSource);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        public virtual extern int CloseMedia(int hDevice, int hMediaSource);
        /// <summary>
        /// Play passes its speed as a double, marshaled as an 8-byte floating value, while every
        /// other argument is an int. Pause, Seek and FrameAdvance share the (hDevice, nControlID)
        /// pair; Seek adds an int time and FrameAdvance an int delta.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        public virtual extern int Play(int hDevice, int nControlID, double dSpeed);
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Pause(int hDevice, int nControlID);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Seek(int hDevice, int nControlID, int tPos);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FrameAdvance(int hDevice, int nControlID, int nDelta);
        /// <summary>
        /// SearchCalendar takes one start time. SearchDay takes start, end and a recording-type
        /// int. Both return int, and neither returns results through ref arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern int SearchCalendar(int hDevice, int nControlID, int tStart);
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SearchDay(int hDevice, int nControlID, int tStart, int tEnd, int nRecType);
        /// <summary>
        /// SetTalk and SetAlarm take (hDevice, nControlID, bState), and SetListen inserts a media
        /// type before bState. bState is an int like the other b-prefixed flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        public virtual extern int SetTalk(int hDevice, int nControlID, int bState);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetListen(int hDevice, int nControlID, int nMediaType, int bState);
        /// <summary>
        /// SendAudioData passes the data handle, its byte count and a timestamp as three separate
        /// ints. The wrapper does not compute the size, so the caller must supply a count that
        /// matches hData.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        public virtual extern int SendAudioData(int hDevice, int hData, int nDataSize, int nTimestamp);
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetAlarm(int hDevice, int nControlID, int bState);
        /// <summary>
        /// The PTZ calls here differ only in their trailing ints: ControlPtz takes a command and
        /// speed, ControlPtzFreeMove takes X and Y, the two zoom calls take a speed, and
        /// ControlPPtz takes X, Y and Z.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        public virtual extern int ControlPtz(int hDevice, int nControlID, int nPtzCommand, int nSpeed);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ControlPtzFreeMove(int hDevice, int nControlID, int nX, int nY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        public virtual extern int ControlPtzSpeedZoomIn(int hDevice, int nControlID, int nSpeed);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ControlPtzSpeedZoomOut(int hDevice, int nControlID, int nSpeed);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ControlPPtz(int hDevice, int nControlID, int nX, int nY, int nZ);
        /// <summary>
        /// ControlMenu takes an int menu command. ExecuteHPtz takes an int type and number, and
        /// GetHPtzList (0x9c) takes the same hDevice, nControlID and type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)]
        public virtual extern int ControlMenu(int hDevice, int nControlID, int nMenuCommand);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ExecuteHPtz(int hDevice, int nControlID, int nType, int nNumber);
        /// <summary>
        /// GetPresetList takes (hDevice, nControlID) and returns an int. GetPresetCount and
        /// GetPreset take their list argument as an int named hPresetList.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPresetList(int hDevice, int nControlID);
        /// <summary>
        /// SetPreset takes the preset number and a BSTR name. DeletePreset takes only the number,
        /// and DeletePresetAll takes neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)]
        public virtual extern int SetPreset(int hDevice, int nControlID, int nNumber, [MarshalAs(UnmanagedType.BStr)] string szName);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeletePreset(int hDevice, int nControlID, int nNumber);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeletePresetAll(int hDevice, int nControlID);
        /// <summary>
        /// UploadSoftware, ImportConfig and ExportConfig pass a file path as a BSTR. Only
        /// ImportConfig adds an int flag, bWithNetSetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        public virtual extern int UploadSoftware(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szFile);
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ImportConfig(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szFile, int bWithNetSetting);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ExportConfig(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        public virtual extern int ConnectNonBlock(int hDevice, int bForced, int bReconnect);
        /// <summary>
        /// GetCameraCount takes only hTimeline, and GetTimelineCount adds a camera index.
        /// GetTimeline and the per-field timeline getters add a timeline index and a type, so each
        /// level of the lookup adds one index.
        /// </summary>
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCameraCount(int hTimeline);
        [DispId(0x4f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTimelineCount(int hTimeline, int nCameraIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)]
        public virtual extern int GetPresetCount(int hPresetList);
        /// <summary>
        /// GetPreset returns the preset's name as a string and writes its number into ref pnNumber.
        /// One call yields both, and pnNumber must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPreset(int hPresetList, int nPresetIndex, ref int pnNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        public virtual extern int GetParentControlID(int hDevice, int nControlID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        public virtual extern int CopyXml([MarshalAs(UnmanagedType.BStr)] string szFile1, [MarshalAs(UnmanagedType.BStr)] string szKey1, [MarshalAs(UnmanagedType.BStr)] string szFile2, [MarshalAs(UnmanagedType.BStr)] string szKey2);
        /// <summary>
        /// StartLocalRecording takes a path and an int file type, and StopLocalRecording takes only
        /// the (hDevice, nControlID) pair. StartAviLocalRecording (0xb5) takes the path but no
        /// file-type int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        public virtual extern int StartLocalRecording(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFileType);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StopLocalRecording(int hDevice, int nControlID);
        /// <summary>
        /// StartBackup adds a time range after the file type. StartBackupOverLap adds nTrackID
        /// after that, and StartAviBackup (0xb3) drops the file type but keeps the range and track.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StartBackup(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFileType, int tStart, int tEnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        public virtual extern int StopBackup(int hDevice, int nControlID);
        /// <summary>
        /// CreateFileReader takes a path and returns an int. Every reader call below takes that int
        /// as hReader, and ReleaseFileReader returns void.
        /// </summary>
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CreateFileReader([MarshalAs(UnmanagedType.BStr)] string szFile);
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReleaseFileReader(int hReader);
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileName(int hReader);
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMediaSource(int hReader);
        /// <summary>
        /// GetTimelineHandle returns an int, the same type that GetCameraCount, GetTimelineCount
        /// and GetTimeline accept as hTimeline. GetMediaSource likewise returns an int.
        /// </summary>
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTimelineHandle(int hReader);
        /// <summary>
        /// PlayReader takes a double speed like Play but is keyed by hReader alone, with no device
        /// or control id. PauseReader and FrameAdvanceReader (0x81) take only the reader.
        /// </summary>
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PlayReader(int hReader, double dSpeed);
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PauseReader(int hReader);
        /// <summary>
        /// OpenStream and CloseStream share (hDevice, nControlID, nType); OpenStream also takes a
        /// time range. OpenStreamOverLap (0x91) has the same shape, with one more int named
        /// OverLap.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)]
        public virtual extern int OpenStream(int hDevice, int nControlID, int nType, int tStart, int tEnd);
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CloseStream(int hDevice, int nControlID, int nType);
        /// <summary>
        /// SuspendAllStream, ResumeAllStream and ReopenAllStream (100) work per device and media
        /// type. SuspendStream and ResumeStream (0x6d, 110) narrow this to one control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)]
        public virtual extern int SuspendAllStream(int hDevice, int nMediaType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        public virtual extern int ResumeAllStream(int hDevice, int nMediaType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfigPath();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        public virtual extern int ReopenAllStream(int hDevice, int nMediaType);
        /// <summary>
        /// GetTimeline writes start, end, recording type and recording id into four ref ints that
        /// must each be assigned first. The four single-value getters at 0x8a to 0x8d take the same
        /// four inputs and return one of those ints each.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)]
        public virtual extern void GetTimeline(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType, ref int ptStart, ref int ptEnd, ref int pnRecType, ref int pnRecID);
        /// <summary>
        /// IsPlaying returns an int, not a bool, like every other yes-or-no style member here.
        /// Callers compare the value themselves.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsPlaying(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        public virtual extern int HasAuthority(int hDevice);
        /// <summary>
        /// ToggleDvrRecording and ResetDvrEvent take only hDevice and return int. No argument
        /// selects a control.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ToggleDvrRecording(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        public virtual extern int ResetDvrEvent(int hDevice);
        /// <summary>
        /// GetDDNSID returns a string, and GetSetupPageStyle returns an int for the same device.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDDNSID(int hDevice);
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSetupPageStyle(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)]
        public virtual extern int SetEventFilter(int nEventType, int bFiltering);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        public virtual extern int SuspendStream(int hDevice, int nControlID, int nMediaType);
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ResumeStream(int hDevice, int nControlID, int nMediaType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)]
        public virtual extern int Reconnect(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetControlRemoteName(int hDevice, int nControlID);
        /// <summary>
        /// GetDeviceLocalTime and GetDeviceUTC (0x76) both return a 32-bit int time for one device.
        /// They are separate calls, so reading both is not one atomic snapshot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)]
        public virtual extern int GetDeviceLocalTime(int hDevice);
        /// <summary>
        /// LoadDeviceConfig returns an int status. SaveDeviceConfig, SaveConfig and LoadConfig
        /// return void, so their outcome is not reported through a return value.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadDeviceConfig();
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveDeviceConfig();
        [DispId(0x74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveConfig();
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadConfig();
        [DispId(0x76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDeviceUTC(int hDevice);
        /// <summary>
        /// LocalTimeToDeviceUTC and UTCToDeviceLocalTime convert one int time per call for one
        /// device. Around a DST change a wall-clock time can occur twice or not at all, so a
        /// local-to-UTC mapping cannot be one-to-one there. The two IsDuplicated and IsEmpty calls
        /// below take an int local time and return int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        public virtual extern int LocalTimeToDeviceUTC(int hDevice, int tLocal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
        public virtual extern int UTCToDeviceLocalTime(int hDevice, int tUTC);
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsDuplicatedTimeInDST(int hDevice, int tLocal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        public virtual extern int IsEmptyTimeInDST(int hDevice, int tLocal);
        /// <summary>
        /// GetMotionGrid takes (hDevice, nControlID). MotionSearch takes a time range, grid width
        /// and height, and the grid itself as an int named pGridArray, so the width and height must
        /// match what pGridArray refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        public virtual extern int GetMotionGrid(int hDevice, int nControlID);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MotionSearch(int hDevice, int nControlID, int tStart, int tEnd, int nGridWidth, int nGridHeight, int pGridArray);
        /// <summary>
        /// GetDeviceDSTStartUTC and GetDeviceDSTEndUTC take a year as an int and return an int
        /// time, one call per boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)]
        public virtual extern int GetDeviceDSTStartUTC(int hDevice, int lYear);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDeviceDSTEndUTC(int hDevice, int lYear);
        /// <summary>
        /// GetErrorString takes an int code and returns a string. Because every status here comes
        /// back as a plain int, this is the only text lookup the class offers for those codes.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorString(int nErrorCode);
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDeviceHandle(int nDeviceID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x81)]
        public virtual extern int FrameAdvanceReader(int hReader);
        /// <summary>
        /// ActivateEventCallback takes an int flag and two int port numbers and no device handle.
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ActivateEventCallback(int bActivate, int nShrPort, int nDvrPort);
        /// <summary>
        /// SendSerialData passes separate send and receive lengths along with the buffer and
        /// command id as ints. The wrapper does not relate the lengths to the buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)]
        public virtual extern int SendSerialData(int hDevice, int nSendDataLength, int nRecvDataLength, int pSerialData, int pCmdID);
        [DispId(0x84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenMediaEx(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd);
        /// <summary>
        /// AreaZoom takes ten ints in this order: start X and Y, end X and Y, tile width and
        /// height, then frame width and height. All are positional, so a swapped pair compiles and
        /// marshals.
        /// </summary>
        [DispId(0x85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AreaZoom(int hDevice, int nControlID, int nStartX, int nStartY, int nEndX, int nEndY, int nTileWidth, int nTileHeight, int nFrameWidth, int nFrameHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x86)]
        public virtual extern int Zoom1X(int hDevice, int nControlID);
        /// <summary>
        /// GetPtzPos returns one int for (hDevice, nControlID), while SetPtzPos takes pan, tilt and
        /// zoom. The Speed variants at 0x99 and 0x9a add an int speed to the setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        public virtual extern int GetPtzPos(int hDevice, int nControlID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        public virtual extern int SetPtzPos(int hDevice, int nControlID, int nPan, int nTilt, int nZoom);
        [DispId(0x89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CreateDeviceEx();
        /// <summary>
        /// These four getters each return one field of a timeline entry as an int. They take the
        /// same (hTimeline, nCameraIndex, nTimelineIndex, nType) as GetTimeline, which returns all
        /// four through ref variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8a)]
        public virtual extern int GetTimelineStartTime(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
        [DispId(0x8b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTimelineEndTime(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)]
        public virtual extern int GetTimelineRecType(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTimelineRecId(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
        /// <summary>
        /// SearchOverLap takes only hDevice and a time range. The OverLap forms of OpenMedia,
        /// OpenMediaEx, SearchDay, Play, Seek and FrameAdvance below keep their base arguments and
        /// add nTrackID as the last value before any ref output.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8e)]
        public virtual extern int SearchOverLap(int hDevice, int tStart, int tEnd);
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenMediaOverLap(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, int nTrackID, ref int phMediaSource);
        [DispId(0x90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenMediaExOverLap(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, int nTrackID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91)]
        public virtual extern int OpenStreamOverLap(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, int OverLap);
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SearchDayOverLap(int hDevice, int nControlID, int tStart, int tEnd, int nRecType, int nTrackID);
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StartBackupOverLap(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFileType, int tStart, int tEnd, int nTrackID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        public virtual extern int PlayOverLap(int hDevice, int nControlID, double dSpeed, int nTrackID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        public virtual extern int SeekOverLap(int hDevice, int nControlID, int tPos, int nTrackID);
        [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FrameAdvanceOverLap(int hDevice, int nControlID, int nDelta, int nTrackID);
        /// <summary>
        /// SearchPos takes a time range, a track id, two int flags and the search text as a BSTR.
        /// CancelPos takes only hDevice.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x97)]
        public virtual extern int SearchPos(int hDevice, int tStart, int tEnd, int nTrackID, int bIsAllMatch, int bIsCaseSensitive, [MarshalAs(UnmanagedType.BStr)] string szText);
        [DispId(0x98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CancelPos(int hDevice);
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPtzPosSpeed(int hDevice, int nControlID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)]
        public virtual extern int SetPtzPosSpeed(int hDevice, int nControlID, int nPan, int nTilt, int nZoom, int nSpeed);
        /// <summary>
        /// PowerRestart takes only hDevice. GetSpName takes no device handle, only a vendor and
        /// model BSTR pair, and returns a string.
        /// </summary>
        [DispId(0x9b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PowerRestart(int hDevice);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9c)]
        public virtual extern int GetHPtzList(int hDevice, int nControlID, int nType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSpName([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName);
        [DispId(0x9e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IPInstallDhcp([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szPassword);
        /// <summary>
        /// GetBandwidth returns an int, but SetBandwidth takes its value as a BSTR. Writing back a
        /// read value needs a conversion, for example 512 becomes "512".
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9f)]
        public virtual extern int GetBandwidth(int hDevice);
        [DispId(160), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetBandwidth(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szValue);
        /// <summary>
        /// SetSMTP sets server, port, id, password, sender and an int useSSL in one call. The
        /// GetSMTP_ getters below read the stored values back one at a time.
        /// </summary>
        [DispId(0xa1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetSMTP([MarshalAs(UnmanagedType.BStr)] string smtpServer, int nPortNo, [MarshalAs(UnmanagedType.BStr)] string szID, [MarshalAs(UnmanagedType.BStr)] string szPassword, [MarshalAs(UnmanagedType.BStr)] string szFrom, int useSSL);
        /// <summary>
        /// AddEmailInfo and SetEmailInfo share the signature (nKey, szTo, szCCs, nEventType). Both
        /// identify the entry by an int key passed in by the caller.
        /// </summary>
        [DispId(0xa2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddEmailInfo(int nKey, [MarshalAs(UnmanagedType.BStr)] string szTo, [MarshalAs(UnmanagedType.BStr)] string szCCs, int nEventType);
        [DispId(0xa3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetEmailInfo(int nKey, [MarshalAs(UnmanagedType.BStr)] string szTo, [MarshalAs(UnmanagedType.BStr)] string szCCs, int nEventType);
        [DispId(0xa4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSMTP_Server();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa5)]
        public virtual extern int GetSMTP_PortNo();
        [DispId(0xa6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSMTP_ID();
        [DispId(0xa7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSMTP_Password();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSMTP_From();
        [DispId(0xa9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetEmailInfoCount();
        /// <summary>
        /// FirstKey and EndKey take no argument. NextKey and PreKey each take one key and return
        /// another, so entries can be walked by feeding each result into the next call.
        /// GetEmailInfoCount gives the entry count separately.
        /// </summary>
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FirstKey();
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PreKey(int nNextKey);
        [DispId(0xac), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int NextKey(int nPreKey);
        [DispId(0xad), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EndKey();
        /// <summary>
        /// GetEmailInfo_To, GetEmailInfo_Cc and GetEmailInfo_EventType read one field of the entry
        /// named by nKey. DeleteEmailInfo and SendTest take the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xae)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEmailInfo_To(int nKey);
        [DispId(0xaf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEmailInfo_Cc(int nKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb0)]
        public virtual extern int GetEmailInfo_EventType(int nKey);
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeleteEmailInfo(int nKey);
        [DispId(0xb2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendTest(int nKey);
        [DispId(0xb3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StartAviBackup(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int tStart, int tEnd, int nTrackID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(180)]
        public virtual extern int StopAviBackup(int hDevice, int nControlID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb5)]
        public virtual extern int StartAviLocalRecording(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile);
        [DispId(0xb6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StopAviLocalRecording(int hDevice, int nControlID);
        /// <summary>
        /// The parameter is spelled hDeivce, and a C# caller using a named argument must use that
        /// exact spelling.
        /// </summary>
        [DispId(0xb7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDisplayName(int hDeivce);
        /// <summary>
        /// SetVideoFrameInfoReceived takes a media type and an int flag, bFlag, for one (hDevice,
        /// nControlID) pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb8)]
        public virtual extern int SetVideoFrameInfoReceived(int hDevice, int nControlID, int nMediaType, int bFlag);
        /// <summary>
        /// GetStartRecordingTime and GetEndRecordingTime take only hDevice and return int times,
        /// the same 32-bit type accepted by TimetToDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb9)]
        public virtual extern int GetStartRecordingTime(int hDevice);
        [DispId(0xba), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetEndRecordingTime(int hDevice);
    }
}
