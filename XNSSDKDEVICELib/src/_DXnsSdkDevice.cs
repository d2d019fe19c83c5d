/*
 * Declares a dispatch-only COM interface that the runtime binds to an existing COM object by its
 * GUID, with no managed implementation behind any member. Each call is routed through
 * IDispatch::Invoke using the DispId on that member. Most members take an int handle as their
 * first argument (hDevice, hFind, hReader, hTimeline, hPresetList), and the signatures pair
 * members that return such an int with members that consume or release it. Strings cross the
 * boundary as BSTRs, flags and time values as plain ints, and a few members return extra results
 * through ref int parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XNSSDKDEVICELib
{
	 /// <summary>
	 /// ComImport with this Guid makes a cast from the COM object to this interface a
	 /// QueryInterface for that exact IID, so changing the GUID makes the cast fail with
	 /// InvalidCastException. InterfaceIsIDispatch and FDispatchable make every member call
	 /// late-bound through IDispatch, and FHidden only hides the interface in type-library
	 /// browsers.
	 /// </summary>
	 [ComImport]
	 [Guid("9C7C54EC-BB21-430D-B03A-CFFFF99B1A3E")]
	 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	 [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	 public interface _DXnsSdkDevice
	 {
	 	/// <summary>
	 	/// Calls are matched to the control's methods by DispId, not by member name or position, so
	 	/// members can be reordered freely, but changing a DispId makes the call run a different
	 	/// method. InternalCall means the runtime's COM wrapper supplies the body, and each int
	 	/// result is the value the control's method returns.
	 	/// </summary>
	 	[DispId(1)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int Initialize();
	 	/// <summary>
	 	/// Takes no input and returns an int of the same form that GetFindSize, GetFindString,
	 	/// GetFindLong, GetFindDouble and CloseFind accept as hFind.
	 	/// </summary>
	 	[DispId(2)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int FindVendor();
	 	/// <summary>
	 	/// The vendor name is marshaled as a BSTR, and a null managed string is sent as a null BSTR
	 	/// rather than an empty one.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(3)]
	 	int FindModel([MarshalAs(UnmanagedType.BStr)] string szVendorName);
	 	[DispId(4)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int FindDevice();
	 	/// <summary>
	 	/// hFind and nIndex are plain ints with no managed-side checks, so any rule on valid
	 	/// handles or index ranges is enforced only by the control.
	 	/// </summary>
	 	[DispId(5)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetFindSize(int hFind);
	 	/// <summary>
	 	/// The BSTR the control returns is converted into a managed string, so callers get a normal
	 	/// string and do not free anything themselves.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(6)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetFindString(int hFind, int nIndex);
	 	/// <summary>
	 	/// Reads the same indexed entry as GetFindString but as an int, so one hFind and index can
	 	/// be read back in whichever of the three typed readers the caller needs.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(7)]
	 	int GetFindLong(int hFind, int nIndex);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(8)]
	 	double GetFindDouble(int hFind, int nIndex);
	 	/// <summary>
	 	/// Returns void, so closing an hFind gives the caller no status to check.
	 	/// </summary>
	 	[DispId(9)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void CloseFind(int hFind);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(10)]
	 	int AutoScan(int nScanDuration);
	 	/// <summary>
	 	/// All nine arguments are positional, and the six string ones share one type, so swapping
	 	/// szIP, szSubnetMask or szGateway still compiles but sends the wrong values. nPort and
	 	/// nHttpPort are two separate ints in that fixed order.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(11)]
	 	int IPInstall([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szPassword);
	 	/// <summary>
	 	/// Both the event type and the time are plain ints, and SetEventFilter at DispId 108 takes
	 	/// the same nEventType form.
	 	/// </summary>
	 	[DispId(12)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetEventDiscardTime(int nEventType, int nDiscardTime);
	 	/// <summary>
	 	/// Returns an int device handle built from an int ID. GetDeviceID maps a handle back to its
	 	/// ID, GetDeviceHandle at DispId 128 looks up a handle by ID, and ReleaseDevice takes the
	 	/// handle back.
	 	/// </summary>
	 	[DispId(13)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int CreateDevice(int nDeviceID);
	 	/// <summary>
	 	/// Returns void, so releasing an hDevice gives no result to check.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(14)]
	 	void ReleaseDevice(int hDevice);
	 	[DispId(15)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetDeviceID(int hDevice);
	 	[DispId(16)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetDeviceStatus(int hDevice);
	 	/// <summary>
	 	/// Each string getter here takes only hDevice and returns a converted BSTR, so these values
	 	/// can be read without any other call state.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(17)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetVendorName(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(18)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetModelName(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(19)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetVersion(int hDevice);
	 	/// <summary>
	 	/// The int returned here has the same form as the nAddressType argument of
	 	/// SetConnectionInfo, so a value read here can be passed back unchanged.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(20)]
	 	int GetAddressType(int hDevice);
	 	[DispId(21)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetIP(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(22)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetMac(int hDevice);
	 	[DispId(23)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetURL(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(24)]
	 	int GetPort(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(25)]
	 	int GetHttpPort(int hDevice);
	 	[DispId(26)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetUserID(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(27)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetPassword(int hDevice);
	 	/// <summary>
	 	/// Sets every connection field in one positional call and returns void. szAddress is a
	 	/// single string whose meaning is chosen by nAddressType, so those two arguments must be
	 	/// kept consistent with each other.
	 	/// </summary>
	 	[DispId(28)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void SetConnectionInfo(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, int nAddressType, [MarshalAs(UnmanagedType.BStr)] string szAddress, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szUserID, [MarshalAs(UnmanagedType.BStr)] string szPassword);
	 	[DispId(29)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetLatestUpdateTime(int hDevice);
	 	/// <summary>
	 	/// Controls on a device are addressed by int nControlID in the members that follow. This
	 	/// count is filtered by nType, and GetParentControlID and GetControlDepth describe where a
	 	/// control sits relative to the others.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(30)]
	 	int GetControlCount(int hDevice, int nType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(31)]
	 	int GetControlType(int hDevice, int nControlID);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(32)]
	 	int GetControlNumber(int hDevice, int nControlID);
	 	[DispId(33)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetControlDepth(int hDevice, int nControlID);
	 	[DispId(34)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetControlLocalName(int hDevice, int nControlID);
	 	/// <summary>
	 	/// Takes a device handle, a control ID and a status ID, so one status entry is read per
	 	/// call. GetControlCapability follows the same three-int pattern.
	 	/// </summary>
	 	[DispId(35)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetControlStatus(int hDevice, int nControlID, int nStatusID);
	 	[DispId(36)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetControlCapability(int hDevice, int nControlID, int nCapabilityID);
	 	[DispId(37)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void ChangeControlLocalName(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szName);
	 	/// <summary>
	 	/// The load, save and delete profile calls each take only hDevice and return an int result.
	 	/// </summary>
	 	[DispId(38)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int LoadDeviceProfile(int hDevice);
	 	[DispId(39)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SaveDeviceProfile(int hDevice);
	 	[DispId(40)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int DeleteDeviceProfile(int hDevice);
	 	/// <summary>
	 	/// Config values are addressed by string key and read or written as strings.
	 	/// DeleteConfigValue returns void, while WriteConfigValue returns an int.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(41)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string ReadConfigValue([MarshalAs(UnmanagedType.BStr)] string szKey);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(42)]
	 	int WriteConfigValue([MarshalAs(UnmanagedType.BStr)] string szKey, [MarshalAs(UnmanagedType.BStr)] string szValue);
	 	/// <summary>
	 	/// Packs six int date parts into a single int time value. TimetToDate splits such a value
	 	/// back into six parts.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(43)]
	 	int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond);
	 	/// <summary>
	 	/// The six ref ints are written by the control and copied back to the caller. C# requires
	 	/// each of them to be assigned before the call, for example by writing int y = 0, m = 0 and
	 	/// so on, then passing ref y, ref m and so on.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(44)]
	 	void TimetToDate(int tTime, ref int pnYear, ref int pnMonth, ref int pnDay, ref int pnHour, ref int pnMinute, ref int pnSecond);
	 	[DispId(45)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void DeleteConfigValue([MarshalAs(UnmanagedType.BStr)] string szKey);
	 	/// <summary>
	 	/// Takes a string key but returns an int of the same kind as FindVendor and FindDevice, so
	 	/// the child key list is read back through the GetFind* readers and closed with CloseFind.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(46)]
	 	int FindConfigChildeKeyList([MarshalAs(UnmanagedType.BStr)] string szKey);
	 	/// <summary>
	 	/// bForced and bReconnect are passed as ints, not bools, so whatever int the caller
	 	/// supplies reaches the control unchanged. ConnectNonBlock at DispId 77 takes the same
	 	/// three arguments.
	 	/// </summary>
	 	[DispId(47)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int Connect(int hDevice, int bForced, int bReconnect);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(48)]
	 	int Disconnect(int hDevice);
	 	/// <summary>
	 	/// AcquireMediaAuthority and ReleaseMediaAuthority take only hDevice, and HasAuthority at
	 	/// DispId 103 reports on the same device handle as an int.
	 	/// </summary>
	 	[DispId(49)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int AcquireMediaAuthority(int hDevice);
	 	[DispId(50)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ReleaseMediaAuthority(int hDevice);
	 	/// <summary>
	 	/// Returns an int status and writes a media-source handle into phMediaSource, which is
	 	/// later given to CloseMedia together with the same hDevice. OpenMediaEx at DispId 132
	 	/// takes the same first five arguments but has no ref output.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(51)]
	 	int OpenMedia(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, ref int phMediaSource);
	 	[DispId(52)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int CloseMedia(int hDevice, int hMediaSource);
	 	/// <summary>
	 	/// Only the speed is a double, so fractional rates can be passed. Pause, Seek and
	 	/// FrameAdvance address the same device and control pair with int arguments.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(53)]
	 	int Play(int hDevice, int nControlID, double dSpeed);
	 	[DispId(54)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int Pause(int hDevice, int nControlID);
	 	[DispId(55)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int Seek(int hDevice, int nControlID, int tPos);
	 	[DispId(56)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int FrameAdvance(int hDevice, int nControlID, int nDelta);
	 	/// <summary>
	 	/// Time arguments named with a leading t are carried as 32-bit ints in this interface,
	 	/// matching the value DateToTimet returns.
	 	/// </summary>
	 	[DispId(57)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SearchCalendar(int hDevice, int nControlID, int tStart);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(58)]
	 	int SearchDay(int hDevice, int nControlID, int tStart, int tEnd, int nRecType);
	 	[DispId(59)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetTalk(int hDevice, int nControlID, int bState);
	 	[DispId(60)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetListen(int hDevice, int nControlID, int nMediaType, int bState);
	 	/// <summary>
	 	/// hData is passed to the control as a plain int number, not as a managed buffer, so the
	 	/// marshaler copies no bytes. nDataSize and nTimestamp are passed as separate ints.
	 	/// </summary>
	 	[DispId(61)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SendAudioData(int hDevice, int hData, int nDataSize, int nTimestamp);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(62)]
	 	int SetAlarm(int hDevice, int nControlID, int bState);
	 	/// <summary>
	 	/// PTZ commands, speeds and coordinates are all plain ints that go straight to the control.
	 	/// The free-move, zoom and PPtz variants differ only in which int arguments they take.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(63)]
	 	int ControlPtz(int hDevice, int nControlID, int nPtzCommand, int nSpeed);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(64)]
	 	int ControlPtzFreeMove(int hDevice, int nControlID, int nX, int nY);
	 	[DispId(65)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ControlPtzSpeedZoomIn(int hDevice, int nControlID, int nSpeed);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(66)]
	 	int ControlPtzSpeedZoomOut(int hDevice, int nControlID, int nSpeed);
	 	[DispId(67)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ControlPPtz(int hDevice, int nControlID, int nX, int nY, int nZ);
	 	[DispId(68)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ControlMenu(int hDevice, int nControlID, int nMenuCommand);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(69)]
	 	int ExecuteHPtz(int hDevice, int nControlID, int nType, int nNumber);
	 	/// <summary>
	 	/// Returns an int that has the same form as the hPresetList taken by GetPresetCount and
	 	/// GetPreset. SetPreset, DeletePreset and DeletePresetAll act on presets by number.
	 	/// </summary>
	 	[DispId(70)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetPresetList(int hDevice, int nControlID);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(71)]
	 	int SetPreset(int hDevice, int nControlID, int nNumber, [MarshalAs(UnmanagedType.BStr)] string szName);
	 	[DispId(72)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int DeletePreset(int hDevice, int nControlID, int nNumber);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(73)]
	 	int DeletePresetAll(int hDevice, int nControlID);
	 	/// <summary>
	 	/// The file path is sent as a BSTR exactly as given, so a relative path is passed
	 	/// unresolved by the managed side.
	 	/// </summary>
	 	[DispId(74)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int UploadSoftware(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szFile);
	 	/// <summary>
	 	/// bWithNetSetting is an int flag. ExportConfig takes only the device handle and the path.
	 	/// </summary>
	 	[DispId(75)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ImportConfig(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szFile, int bWithNetSetting);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(76)]
	 	int ExportConfig(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szFile);
	 	[DispId(77)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ConnectNonBlock(int hDevice, int bForced, int bReconnect);
	 	/// <summary>
	 	/// Timeline data is read through hTimeline, first by camera index and then by timeline
	 	/// index within that camera.
	 	/// </summary>
	 	[DispId(78)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetCameraCount(int hTimeline);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(79)]
	 	int GetTimelineCount(int hTimeline, int nCameraIndex);
	 	[DispId(80)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetPresetCount(int hPresetList);
	 	/// <summary>
	 	/// Returns the preset name as a string and the preset number through pnNumber, so one call
	 	/// yields both values for nPresetIndex. pnNumber must be assigned before it is passed.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(81)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetPreset(int hPresetList, int nPresetIndex, ref int pnNumber);
	 	[DispId(82)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetParentControlID(int hDevice, int nControlID);
	 	/// <summary>
	 	/// Takes four positional strings in two file-and-key pairs, so the order of the pairs
	 	/// decides which file is the source and which is the target for the control.
	 	/// </summary>
	 	[DispId(83)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int CopyXml([MarshalAs(UnmanagedType.BStr)] string szFile1, [MarshalAs(UnmanagedType.BStr)] string szKey1, [MarshalAs(UnmanagedType.BStr)] string szFile2, [MarshalAs(UnmanagedType.BStr)] string szKey2);
	 	/// <summary>
	 	/// Recording to a file is started with a path and an int file type, and stopped by the same
	 	/// hDevice and nControlID pair.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(84)]
	 	int StartLocalRecording(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFileType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(85)]
	 	int StopLocalRecording(int hDevice, int nControlID);
	 	[DispId(86)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int StartBackup(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFileType, int tStart, int tEnd);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(87)]
	 	int StopBackup(int hDevice, int nControlID);
	 	/// <summary>
	 	/// Returns an int reader handle for a file path, and ReleaseFileReader takes that handle
	 	/// back. GetMediaSource, GetTimelineHandle, PlayReader, PauseReader and FrameAdvanceReader
	 	/// all work from the same hReader.
	 	/// </summary>
	 	[DispId(88)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int CreateFileReader([MarshalAs(UnmanagedType.BStr)] string szFile);
	 	[DispId(89)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void ReleaseFileReader(int hReader);
	 	[DispId(90)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetFileName(int hReader);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(91)]
	 	int GetMediaSource(int hReader);
	 	[DispId(92)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetTimelineHandle(int hReader);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(93)]
	 	int PlayReader(int hReader, double dSpeed);
	 	[DispId(94)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int PauseReader(int hReader);
	 	/// <summary>
	 	/// A stream is identified by the hDevice, nControlID and nType triple, so CloseStream must
	 	/// receive the same three values that were given to OpenStream.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(95)]
	 	int OpenStream(int hDevice, int nControlID, int nType, int tStart, int tEnd);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(96)]
	 	int CloseStream(int hDevice, int nControlID, int nType);
	 	/// <summary>
	 	/// SuspendAllStream, ResumeAllStream and ReopenAllStream act on every stream of one
	 	/// nMediaType for a device, while SuspendStream and ResumeStream at DispIds 109 and 110
	 	/// target a single control.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(97)]
	 	int SuspendAllStream(int hDevice, int nMediaType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(98)]
	 	int ResumeAllStream(int hDevice, int nMediaType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	[DispId(99)]
	 	string GetConfigPath();
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(100)]
	 	int ReopenAllStream(int hDevice, int nMediaType);
	 	/// <summary>
	 	/// Returns void and reports one timeline entry through four ref ints. GetTimelineStartTime,
	 	/// GetTimelineEndTime, GetTimelineRecType and GetTimelineRecId return the same fields one
	 	/// per call from the same four inputs.
	 	/// </summary>
	 	[DispId(101)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void GetTimeline(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType, ref int ptStart, ref int ptEnd, ref int pnRecType, ref int pnRecID);
	 	/// <summary>
	 	/// Returns an int rather than a bool, so callers test the value themselves.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(102)]
	 	int IsPlaying(int hDevice);
	 	[DispId(103)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int HasAuthority(int hDevice);
	 	[DispId(104)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int ToggleDvrRecording(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(105)]
	 	int ResetDvrEvent(int hDevice);
	 	[DispId(106)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetDDNSID(int hDevice);
	 	[DispId(107)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetSetupPageStyle(int hDevice);
	 	[DispId(108)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetEventFilter(int nEventType, int bFiltering);
	 	[DispId(109)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SuspendStream(int hDevice, int nControlID, int nMediaType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(110)]
	 	int ResumeStream(int hDevice, int nControlID, int nMediaType);
	 	[DispId(111)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int Reconnect(int hDevice);
	 	[DispId(112)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetControlRemoteName(int hDevice, int nControlID);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(113)]
	 	int GetDeviceLocalTime(int hDevice);
	 	/// <summary>
	 	/// LoadDeviceConfig returns an int, while SaveDeviceConfig, SaveConfig and LoadConfig
	 	/// return void and report nothing back.
	 	/// </summary>
	 	[DispId(114)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int LoadDeviceConfig();
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(115)]
	 	void SaveDeviceConfig();
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(116)]
	 	void SaveConfig();
	 	[DispId(117)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	void LoadConfig();
	 	/// <summary>
	 	/// Device time calls take hDevice because conversions use that device's own clock settings.
	 	/// LocalTimeToDeviceUTC and UTCToDeviceLocalTime convert int time values in either
	 	/// direction.
	 	/// </summary>
	 	[DispId(118)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetDeviceUTC(int hDevice);
	 	[DispId(119)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int LocalTimeToDeviceUTC(int hDevice, int tLocal);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(120)]
	 	int UTCToDeviceLocalTime(int hDevice, int tUTC);
	 	/// <summary>
	 	/// These two checks on tLocal exist because, around a daylight-saving change, one local
	 	/// time can map to two UTC instants or to none, so a local-to-UTC conversion alone cannot
	 	/// tell the caller which case applies.
	 	/// </summary>
	 	[DispId(121)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int IsDuplicatedTimeInDST(int hDevice, int tLocal);
	 	[DispId(122)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int IsEmptyTimeInDST(int hDevice, int tLocal);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(123)]
	 	int GetMotionGrid(int hDevice, int nControlID);
	 	/// <summary>
	 	/// The grid size and pGridArray are plain ints, so the managed side passes the number in
	 	/// pGridArray through as is and copies no array.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(124)]
	 	int MotionSearch(int hDevice, int nControlID, int tStart, int tEnd, int nGridWidth, int nGridHeight, int pGridArray);
	 	/// <summary>
	 	/// Takes a device handle and an int year, so daylight-saving start and end are fetched one
	 	/// year at a time.
	 	/// </summary>
	 	[DispId(125)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetDeviceDSTStartUTC(int hDevice, int lYear);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(126)]
	 	int GetDeviceDSTEndUTC(int hDevice, int lYear);
	 	/// <summary>
	 	/// Takes an int code of the same type that most members here return and converts it into a
	 	/// managed string.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(127)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetErrorString(int nErrorCode);
	 	[DispId(128)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetDeviceHandle(int nDeviceID);
	 	[DispId(129)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int FrameAdvanceReader(int hReader);
	 	/// <summary>
	 	/// bActivate is an int flag, and the two ports are passed as separate ints.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(130)]
	 	int ActivateEventCallback(int bActivate, int nShrPort, int nDvrPort);
	 	/// <summary>
	 	/// pSerialData and pCmdID are plain ints, so the marshaler passes their values through as
	 	/// numbers and does not copy any data.
	 	/// </summary>
	 	[DispId(131)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SendSerialData(int hDevice, int nSendDataLength, int nRecvDataLength, int pSerialData, int pCmdID);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(132)]
	 	int OpenMediaEx(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd);
	 	/// <summary>
	 	/// Ten ints in fixed order, with a start corner, an end corner, a tile size and a frame
	 	/// size, so swapping any pair compiles but sends a different rectangle.
	 	/// </summary>
	 	[DispId(133)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int AreaZoom(int hDevice, int nControlID, int nStartX, int nStartY, int nEndX, int nEndY, int nTileWidth, int nTileHeight, int nFrameWidth, int nFrameHeight);
	 	[DispId(134)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int Zoom1X(int hDevice, int nControlID);
	 	[DispId(135)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetPtzPos(int hDevice, int nControlID);
	 	/// <summary>
	 	/// Pan, tilt and zoom are three separate ints. SetPtzPosSpeed at DispId 154 adds a fourth
	 	/// int for speed.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(136)]
	 	int SetPtzPos(int hDevice, int nControlID, int nPan, int nTilt, int nZoom);
	 	/// <summary>
	 	/// Takes no ID, unlike CreateDevice, and returns an int device handle.
	 	/// </summary>
	 	[DispId(137)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int CreateDeviceEx();
	 	[DispId(138)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetTimelineStartTime(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
	 	[DispId(139)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetTimelineEndTime(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(140)]
	 	int GetTimelineRecType(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(141)]
	 	int GetTimelineRecId(int hTimeline, int nCameraIndex, int nTimelineIndex, int nType);
	 	/// <summary>
	 	/// The OverLap members mirror the search, open, play, seek, advance and backup calls above,
	 	/// adding an int nTrackID. Each has its own DispId, so they never dispatch to the
	 	/// single-track versions.
	 	/// </summary>
	 	[DispId(142)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SearchOverLap(int hDevice, int tStart, int tEnd);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(143)]
	 	int OpenMediaOverLap(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, int nTrackID, ref int phMediaSource);
	 	[DispId(144)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int OpenMediaExOverLap(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, int nTrackID);
	 	/// <summary>
	 	/// The final int parameter is named OverLap, where the sibling members use nTrackID; it is
	 	/// passed positionally either way.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(145)]
	 	int OpenStreamOverLap(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, int OverLap);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(146)]
	 	int SearchDayOverLap(int hDevice, int nControlID, int tStart, int tEnd, int nRecType, int nTrackID);
	 	[DispId(147)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int StartBackupOverLap(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFileType, int tStart, int tEnd, int nTrackID);
	 	[DispId(148)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int PlayOverLap(int hDevice, int nControlID, double dSpeed, int nTrackID);
	 	[DispId(149)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SeekOverLap(int hDevice, int nControlID, int tPos, int nTrackID);
	 	[DispId(150)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int FrameAdvanceOverLap(int hDevice, int nControlID, int nDelta, int nTrackID);
	 	/// <summary>
	 	/// bIsAllMatch and bIsCaseSensitive are int flags, and szText is sent as a BSTR. CancelPos
	 	/// takes only hDevice.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(151)]
	 	int SearchPos(int hDevice, int tStart, int tEnd, int nTrackID, int bIsAllMatch, int bIsCaseSensitive, [MarshalAs(UnmanagedType.BStr)] string szText);
	 	[DispId(152)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int CancelPos(int hDevice);
	 	[DispId(153)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetPtzPosSpeed(int hDevice, int nControlID);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(154)]
	 	int SetPtzPosSpeed(int hDevice, int nControlID, int nPan, int nTilt, int nZoom, int nSpeed);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(155)]
	 	int PowerRestart(int hDevice);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(156)]
	 	int GetHPtzList(int hDevice, int nControlID, int nType);
	 	[DispId(157)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetSpName([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName);
	 	/// <summary>
	 	/// Takes the same vendor, model, MAC, ports and password as IPInstall but has no IP, subnet
	 	/// or gateway arguments.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(158)]
	 	int IPInstallDhcp([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szPassword);
	 	[DispId(159)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetBandwidth(int hDevice);
	 	/// <summary>
	 	/// Reads bandwidth as an int but writes it as a string, so a value read from GetBandwidth
	 	/// has to be converted to a string before it is passed back here.
	 	/// </summary>
	 	[DispId(160)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetBandwidth(int hDevice, [MarshalAs(UnmanagedType.BStr)] string szValue);
	 	/// <summary>
	 	/// The SMTP password and the other settings are sent as BSTRs, and useSSL is an int flag.
	 	/// The GetSMTP_* members read the same fields back one per call.
	 	/// </summary>
	 	[DispId(161)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetSMTP([MarshalAs(UnmanagedType.BStr)] string smtpServer, int nPortNo, [MarshalAs(UnmanagedType.BStr)] string szID, [MarshalAs(UnmanagedType.BStr)] string szPassword, [MarshalAs(UnmanagedType.BStr)] string szFrom, int useSSL);
	 	/// <summary>
	 	/// E-mail entries are addressed by int nKey. AddEmailInfo and SetEmailInfo take identical
	 	/// arguments, and the GetEmailInfo_* readers and DeleteEmailInfo use the same key.
	 	/// </summary>
	 	[DispId(162)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int AddEmailInfo(int nKey, [MarshalAs(UnmanagedType.BStr)] string szTo, [MarshalAs(UnmanagedType.BStr)] string szCCs, int nEventType);
	 	[DispId(163)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetEmailInfo(int nKey, [MarshalAs(UnmanagedType.BStr)] string szTo, [MarshalAs(UnmanagedType.BStr)] string szCCs, int nEventType);
	 	[DispId(164)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetSMTP_Server();
	 	[DispId(165)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetSMTP_PortNo();
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(166)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetSMTP_ID();
	 	[DispId(167)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetSMTP_Password();
	 	[DispId(168)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetSMTP_From();
	 	[DispId(169)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetEmailInfoCount();
	 	/// <summary>
	 	/// FirstKey, NextKey, PreKey and EndKey return int keys, and NextKey and PreKey each take
	 	/// the neighbouring key. Keys are walked by chaining these calls rather than by index, and
	 	/// GetEmailInfoCount gives the total.
	 	/// </summary>
	 	[DispId(170)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int FirstKey();
	 	[DispId(171)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int PreKey(int nNextKey);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(172)]
	 	int NextKey(int nPreKey);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(173)]
	 	int EndKey();
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(174)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetEmailInfo_To(int nKey);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(175)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetEmailInfo_Cc(int nKey);
	 	[DispId(176)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetEmailInfo_EventType(int nKey);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(177)]
	 	int DeleteEmailInfo(int nKey);
	 	/// <summary>
	 	/// Takes only nKey, so the test is sent using the settings already stored for that entry.
	 	/// </summary>
	 	[DispId(178)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SendTest(int nKey);
	 	/// <summary>
	 	/// AVI backup has no nFileType argument, unlike StartBackup, and includes nTrackID.
	 	/// StopAviBackup takes the same hDevice and nControlID pair.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(179)]
	 	int StartAviBackup(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile, int tStart, int tEnd, int nTrackID);
	 	[DispId(180)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int StopAviBackup(int hDevice, int nControlID);
	 	/// <summary>
	 	/// AVI local recording takes only a path, and StopAviLocalRecording ends it for the same
	 	/// hDevice and nControlID.
	 	/// </summary>
	 	[DispId(181)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int StartAviLocalRecording(int hDevice, int nControlID, [MarshalAs(UnmanagedType.BStr)] string szFile);
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(182)]
	 	int StopAviLocalRecording(int hDevice, int nControlID);
	 	/// <summary>
	 	/// The single int argument is named hDeivce and is passed positionally as a device handle,
	 	/// like every other hDevice argument.
	 	/// </summary>
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	[DispId(183)]
	 	[return: MarshalAs(UnmanagedType.BStr)]
	 	string GetDisplayName(int hDeivce);
	 	/// <summary>
	 	/// bFlag is an int passed unchanged to the control for the given hDevice, nControlID and
	 	/// nMediaType.
	 	/// </summary>
	 	[DispId(184)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int SetVideoFrameInfoReceived(int hDevice, int nControlID, int nMediaType, int bFlag);
	 	/// <summary>
	 	/// GetStartRecordingTime and GetEndRecordingTime each take only hDevice and return an int
	 	/// of the same form as the t-prefixed time values in this interface.
	 	/// </summary>
	 	[DispId(185)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetStartRecordingTime(int hDevice);
	 	[DispId(186)]
	 	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	 	int GetEndRecordingTime(int hDevice);
	 }
}
