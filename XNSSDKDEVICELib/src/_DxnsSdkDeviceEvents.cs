/*
 * Describes a COM dispatch interface of 47 void callbacks, each identified by a DispId from 1
 * through 47. Most callbacks are keyed by a device ID and often a control ID. Discovery and
 * installation callbacks carry address strings instead, and progress callbacks pair an error code
 * with a progress int. Get and search results come back as plain ints, including handle-named and
 * pointer-named values. Each delegate in the namespace has the same parameter list as one of these
 * methods, so a managed handler written to a delegate fits the matching callback.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means calls arrive through IDispatch::Invoke and are
    /// matched by DispId, not by vtable slot or declaration order. The Guid must equal the
    /// interface ID the COM object uses, or the runtime cannot bind to it.
    /// </summary>
    [ComImport, Guid("5C7AEFF0-D1FB-4396-A508-79207C38F5E9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DXnsSdkDeviceEvents
    {
        /// <summary>
        /// DispIds run without gaps from 1 to 47, some written in hex and some in decimal. Moving
        /// declarations or reordering attributes changes nothing, but changing a number sends that
        /// call to a different method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControlLocalNameChanged(int nDeviceID, int nControlID);
        /// <summary>
        /// This is the older discovery form. The install-support flag is an int here, whereas
        /// OnDeviceDetected2 (DispId 39) gives it as a bool and adds model type and network mode.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDeviceDetected([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, int bSupportIpInstall);
        /// <summary>
        /// Carries only the device ID and an error code, with no control ID.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnConnectFailed(int nDeviceID, int nErrorCode);
        /// <summary>
        /// Passes its search result as one int, nRecDay, rather than as a string or handle.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSearchCalendar(int nDeviceID, int nControlID, int nRecDay);
        /// <summary>
        /// The timeline comes back as an int named hTimeline, the same shape OnMotionSearch (DispId
        /// 26) uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnSearchDay(int nDeviceID, int nControlID, int hTimeline);
        /// <summary>
        /// The preset list arrives as an int value, not as a marshaled collection.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetPresetList(int nDeviceID, int nControlID, int hPresetListList);
        /// <summary>
        /// Shares the device, error code and progress shape with the import and export config
        /// callbacks at DispIds 8 and 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnUploadSoftwareProgress(int nDeviceID, int nErrorCode, int nProgress);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImportConfigProgress(int nDeviceID, int nErrorCode, int nProgress);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnExportConfigProgress(int nDeviceID, int nErrorCode, int nProgress);
        /// <summary>
        /// Reports device-level status with no control ID, and nHddCondition travels with each
        /// status change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnDeviceStatusChanged(int nDeviceID, int nErrorCode, int nDeviceStatus, int nHddCondition);
        /// <summary>
        /// Per-control counterpart of OnDeviceStatusChanged, with the status given as a mask int.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControlStatusChanged(int nDeviceID, int nControlID, int nErrorCode, int nStatusMask);
        /// <summary>
        /// Capabilities arrive as one mask int, so a single call reports the whole set.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControlCapabilityChanged(int nDeviceID, int nControlID, int nCapabilityMask);
        /// <summary>
        /// The event callbacks at DispIds 13 to 15 pass their times as 32-bit ints named tEventUTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void OnMotionEvent(int nDeviceID, int nControlID, int tEventUTC);
        /// <summary>
        /// Unlike the motion and video-loss events, this one puts a sensor number before the time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        void OnSensorEvent(int nDeviceID, int nControlID, int nSensorNumber, int tEventUTC);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnVideoLossEvent(int nDeviceID, int nControlID, int tEventUTC);
        /// <summary>
        /// DispId 0x10 is 16, following directly on from 15 above. The HDD callbacks carry no
        /// control ID.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHDDFailed(int nDeviceID, int nHDDNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x11)]
        void OnHDDFulled(int nDeviceID, int nHDDNumber);
        /// <summary>
        /// Only the user ID string is passed, marshaled from a BSTR, and no password value is
        /// included.
        /// </summary>
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPasswordChanged(int nDeviceID, [MarshalAs(UnmanagedType.BStr)] string szID);
        /// <summary>
        /// The start and end times follow the progress int as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x13)]
        void OnBackupProgress(int nDeviceID, int nControlID, int nErrorCode, int nProgress, int tStart, int tEnd);
        /// <summary>
        /// DispId 20 is decimal, equal to 0x14, and sits between 0x13 and 0x15. hMediaData and
        /// nFrameSize are plain ints, so the marshaler copies no buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void OnNewMedia(int nDeviceID, int nControlID, int nMediaType, int hMediaData, int nInputType, int nFrameType, int nFrameTime, int nFrameSize, int nTimestamp);
        /// <summary>
        /// Carries only the device ID, while OnFanStatusChanged (DispId 43) adds time, fan number
        /// and status.
        /// </summary>
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFanBroken(int nDeviceID);
        /// <summary>
        /// The failure callbacks at DispIds 22, 23 and 29 share the device, control and error code
        /// shape.
        /// </summary>
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPtzControlFailed(int nDeviceID, int nControlID, int nErrorCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x17)]
        void OnAlarmOutControlFailed(int nDeviceID, int nControlID, int nErrorCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x18)]
        void OnControlRemoteNameChanged(int nDeviceID, int nControlID);
        /// <summary>
        /// The grid is given by width, height and pGridArray, which is an int rather than a
        /// marshaled array, so no cell data is copied by the marshaler.
        /// </summary>
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetMotionGrid(int nDeviceID, int nControlID, int nGridWidth, int nGridHeight, int pGridArray);
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMotionSearch(int nDeviceID, int nControlID, int hTimeline);
        /// <summary>
        /// Unlike most callbacks, this one has no device ID. The source is identified by vendor,
        /// model, address and port, and the user ID and password also arrive as BSTR-marshaled
        /// strings.
        /// </summary>
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCallbackEvent([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szAddress, int nPort, [MarshalAs(UnmanagedType.BStr)] string szUserID, [MarshalAs(UnmanagedType.BStr)] string szPassword, int nEventType, int nEventIndex, int tEventTime);
        /// <summary>
        /// The data comes as a length int and pRecvData as an int, so the marshaler copies no
        /// bytes.
        /// </summary>
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRecvSerialData(int nDeviceID, int nCmdID, int nRecvDataLength, int pRecvData);
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTalkFailed(int nDeviceID, int nControlID, int nErrorCode);
        /// <summary>
        /// DispId 30 is decimal (0x1e) and sits between 0x1d and 0x1f. The time comes before
        /// nIvType here, the reverse of OnSensorEvent's number-then-time order.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnIvOccurEvent(int nDeviceID, int nControlID, int tEventUTC, int nIvType);
        /// <summary>
        /// Pan, tilt and zoom follow the error code, and OnGetPtzPosSpeed (DispId 36) adds a speed
        /// after them.
        /// </summary>
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetPtzPos(int nDeviceID, int nControlID, int nErrorCode, int nPan, int nTilt, int nZoom);
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAreaZoomMoving(int nDeviceID, int nControlID, int nStatus, int nReserved);
        /// <summary>
        /// Takes a time range, a track number and a track value, but no control ID.
        /// </summary>
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSearchOverLap(int nDeviceID, int tStart, int tEnd, int nTrackNum, int nTrackValue);
        /// <summary>
        /// Channels come as one bitwise int, together with a total count and a text string
        /// marshaled from a BSTR.
        /// </summary>
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSearchPosList(int nDeviceID, int nChannelBitwise, int nEventTime, int nTotalCount, [MarshalAs(UnmanagedType.BStr)] string szText);
        /// <summary>
        /// Carries only the device ID and an error code, with none of the search data passed to
        /// OnSearchPosList.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x23)]
        void OnEndSearchPos(int nDeviceID, int nErrorCode);
        [DispId(0x24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetPtzPosSpeed(int nDeviceID, int nControlID, int nErrorCode, int nPan, int nTilt, int nZoom, int nSpeed);
        /// <summary>
        /// Has the same device and error code shape as OnConnectFailed and OnEndSearchPos.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x25)]
        void OnPowerRestart(int nDeviceID, int nErrorCode);
        /// <summary>
        /// nType comes before the list value, which, like the other h-prefixed values, arrives as
        /// an int.
        /// </summary>
        [DispId(0x26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetHPtzList(int nDeviceID, int nControlID, int nType, int hHptzList);
        /// <summary>
        /// The bool parameter has no MarshalAs, so default COM interop bool marshaling applies,
        /// unlike the int flag in OnDeviceDetected.
        /// </summary>
        [DispId(0x27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDeviceDetected2([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szModelType, bool bSupportIpInstall, int nNetworkMode);
        /// <summary>
        /// DispId 40 is decimal (0x28). The error code comes first, before the address strings, and
        /// a password string is included.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        void OnDeviceInstalled(int nErrorCode, [MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, [MarshalAs(UnmanagedType.BStr)] string szIpAddress, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMacAddress, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szPassword, int nNetworkMode);
        /// <summary>
        /// Reports a time-only event with no control ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        void OnRecordingErrorEvent(int nDeviceID, int tEventUTC);
        /// <summary>
        /// The two values come as strings next to a count int, not as numbers.
        /// </summary>
        [DispId(0x2a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetBandwidth(int nDeviceID, int nCount, [MarshalAs(UnmanagedType.BStr)] string szCurrentValue, [MarshalAs(UnmanagedType.BStr)] string szValue);
        /// <summary>
        /// Here the time comes second, before the fan number and status.
        /// </summary>
        [DispId(0x2b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFanStatusChanged(int nDeviceID, int tEventUTC, int nFanNo, int nStatus);
        /// <summary>
        /// Reports per-control stream figures (fps, kbps, width, height and codec type) as ints,
        /// and no frame data is passed.
        /// </summary>
        [DispId(0x2c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnVideoFrameInfoReceived(int nDeviceID, int nControlID, int nMediaType, int nFps, int nKbps, int nVideoWidth, int nVideoHeight, int nCodecType);
        /// <summary>
        /// Passes only the device ID; the new HDD count is not included.
        /// </summary>
        [DispId(0x2d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHDDNumChanged(int nDeviceID);
        /// <summary>
        /// Start and end recording times arrive in separate callbacks, DispIds 46 and 47, each as a
        /// single 32-bit int.
        /// </summary>
        [DispId(0x2e)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetStartRecordingTime(int nDeviceID, int tRecUTC);
        [DispId(0x2f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetEndRecordingTime(int nDeviceID, int tRecUTC);
    }
}
