/*
 * Declares the managed view of a COM media display window control: one dispatch interface that the
 * program calls, one dispatch interface that the control calls back for notifications, and one
 * delegate type for each notification. Every member is marked InternalCall, so the runtime
 * supplies the bodies and forwards each call through IDispatch using the member's DispId. Handles,
 * addresses and on/off flags cross the boundary as 32-bit ints, and strings cross as BSTRs. Each
 * delegate copies the parameter list of the same-named event method, so managed handlers can be
 * attached to the control's events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XNSSDKWINDOWLib
{
    /// <summary>
    /// This is the hidden, dispatch-only interface that the program calls on the control. Its Guid
    /// must match the control's type library, or casting the COM object to it fails. Calls are
    /// routed by DispId, so changing a DispId sends the call to a different control method, while
    /// reordering the declarations changes nothing.
    /// </summary>
    [ComImport, Guid("E0DC9923-47F5-4873-81B3-D508FFC7F8D2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXnsSdkWindow
    {
        /// <summary>
        /// Takes two window handles as plain ints, so a caller holding an IntPtr narrows it to a
        /// 32-bit value before the call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int Initialize(int hDrawWnd, int hTopWnd);
        /// <summary>
        /// Start, SetVideoCallbackFunc, SetVideoRawDataReceived and UnSetVideoRawDataReceived all
        /// take the same kind of int media-source handle.
        /// </summary>
        [DispId(2)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int Start(int hMediaSource);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int Stop();
        [DispId(4)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetDeviceID();
        [DispId(5)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetControlID();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        [DispId(6)]
        int GetLastError();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetImageWidth();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int GetImageHeight();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        [DispId(9)]
        int IsMedia();
        [DispId(10)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int ZoomLevel(int nX, int nY, int nLevel);
        /// <summary>
        /// Takes the zoom area as four doubles, unlike ZoomLevel, which takes int coordinates and a
        /// level. GetZoomInfo reads the area back as four doubles in the same order.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int ZoomRate(double lfX, double lfY, double lfWidth, double lfHeight);
        /// <summary>
        /// The four doubles are passed by reference so the control can write into the caller's
        /// variables. C# requires each of them to be assigned before the call, even if only to
        /// zero.
        /// </summary>
        [DispId(12)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetZoomInfo(ref double plfX, ref double plfY, ref double plfWidth, ref double plfHeight);
        [DispId(13)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void ClearZoom();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void DrawRect(int nX, int nY, int nWidth, int nHeight);
        [PreserveSig, DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearDraw();
        /// <summary>
        /// Parameters with a b prefix are declared int rather than bool, so callers pass integers.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void SetOSDOnOff(int nOSDID, int bOnOff);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void SetDateTimeFormat(int nFormatID);
        [PreserveSig, DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetVolume(int nVolume);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        int GetVolume();
        /// <summary>
        /// The path is marshaled as a BSTR that the interop layer allocates for this call only. The
        /// meaning of nFormat is an int code defined by the control, not here.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int SaveSnapshot([MarshalAs(UnmanagedType.BStr)] string szFile, int nFormat);
        [PreserveSig, DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        int PrintSnapshot();
        [DispId(22), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void SetCursor(int nCursorID);
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void SetSound(int bSound);
        [PreserveSig, DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayNoData(int bState);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        int GetMediaType();
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int PushMedia(int hMediaData);
        [PreserveSig, DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMediaBuffer();
        [PreserveSig, DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlaySpeed(double dPlaySpeed);
        [PreserveSig, DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
        double GetPlaySpeed();
        /// <summary>
        /// Converts six separate date fields into one int time value. TimetToDate, just below,
        /// takes such an int and fills the six ref fields.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond);
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void TimetToDate(int tTime,
                         ref int pnYear,
                         ref int pnMonth,
                         ref int pnDay,
                         ref int pnHour,
                         ref int pnMinute,
                         ref int pnSecond);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        int GetCurrentFrameTime();
        [DispId(33), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstFrameTime();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(34)]
        void MoveFrameAdvance();
        /// <summary>
        /// Buffer state can be polled through these int results. The events interface also declares
        /// same-named buffer notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35), PreserveSig]
        int IsBufferFull();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        int IsBufferEmpty();
        /// <summary>
        /// Takes two int sizes by value; GetBufferSize and GetRemainingBufferSize read sizes back
        /// as ints.
        /// </summary>
        [PreserveSig, DispId(37), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBufferSize(int nBufferSize, int nMinRemainingSize);
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int GetBufferSize();
        [DispId(39), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetRemainingBufferSize();
        /// <summary>
        /// These five methods each take one int media-data handle, the same parameter type
        /// PushMedia accepts, and each returns a single int.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int GetInputType(int hMediaData);
        [DispId(41), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetFrameType(int hMediaData);
        [DispId(42), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int GetFrameTime(int hMediaData);
        [PreserveSig, DispId(43), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFrameSize(int hMediaData);
        [DispId(44), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetTimeStamp(int hMediaData);
        [PreserveSig, DispId(45), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBrightness(int nValue);
        [DispId(46), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int GetBrightness();
        [DispId(47), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void SetContrast(int nValue);
        [PreserveSig, DispId(48), MethodImpl(MethodImplOptions.InternalCall)]
        int GetContrast();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        void SetDeinterlaceMode(int bMode);
        /// <summary>
        /// Takes an index, a type, a rectangle, a colour as three separate ints, and a thickness,
        /// all by value. Argument position is the only thing that ties each number to its meaning,
        /// so the order has to be kept exactly.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void DrawShape(int nIndex, int nType, int nX, int nY, int nWidth, int nHeight, int nR, int nG, int nB, int nThick);
        /// <summary>
        /// The grid array is passed as an int address rather than a marshaled array, so the interop
        /// layer copies nothing. Whatever memory it names has to stay valid and fixed for the
        /// duration of the call. GetMotionSearchGrid takes its address the same way.
        /// </summary>
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void SetMotionSearchGrid(int nGridWidth, int nGridHeight, int pGridArray);
        [PreserveSig, DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowMotionSearchGrid(int bShow);
        /// <summary>
        /// Extends SaveSnapshot with int flags and a user note. Both strings are marshaled as BSTRs
        /// for the call only.
        /// </summary>
        [DispId(53), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int SaveSnapshotWithString([MarshalAs(UnmanagedType.BStr)] string szFile, int nFormat, int bShowCameraName, int bUseLocalName, int bShowDateTime, [MarshalAs(UnmanagedType.BStr)] string szUserNote, int bUseTempSavedImage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54), PreserveSig]
        int PrintSnapshotWithString(int bShowCameraName, int bUseLocalName, int bShowDateTime, [MarshalAs(UnmanagedType.BStr)] string szUserNote, int bUseTempSavedImage);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        int SaveTempImage();
        [PreserveSig, DispId(56), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMotionSearchGrid(int pGridArray);
        [PreserveSig, DispId(57), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCEMode(int bOn);
        [DispId(58), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetDeinterlaceMode();
        /// <summary>
        /// The callback travels as an int. If it comes from a managed delegate, that delegate must
        /// stay referenced for as long as the control can call it, because the function pointer
        /// alone does not keep it from being collected.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        int SetVideoCallbackFunc(int hMediaSource, int pVideoCallbackFunc);
        [DispId(60), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefogMode(int bOn);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        int SetVideoRawDataReceived(int hMediaSource);
        /// <summary>
        /// Takes image bytes by int address, along with their size and dimensions, instead of using
        /// the displayed frame. The nDataSize value should describe the memory actually at that
        /// address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(62)]
        int SaveSnapShotWithData(int pData, int nDataSize, int nImageWidth, int nImageHeight, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFormat);
        [PreserveSig, DispId(63), MethodImpl(MethodImplOptions.InternalCall)]
        int UnSetVideoRawDataReceived(int hMediaSource);
    }

    /// <summary>
    /// This is the source interface the control calls back on. A managed sink receives each
    /// notification by DispId, so the DispId, not the method's name or position, decides which
    /// event a method handles.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("247A2FC1-D134-4F6B-91E6-C66966842F53")]
    public interface _DXnsSdkWindowEvents
    {
        /// <summary>
        /// The frame time arrives as one int, in the same int form that the time methods on the
        /// control interface use.
        /// </summary>
        [DispId(1)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnFrameTimeChanged(int tFrameTime);
        [DispId(2)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnImageResolutionChanged(int nWidth, int nHeight);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnMediaOn();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnMediaOff();
        /// <summary>
        /// The button and move notifications all share one shape: a flags int, then the pointer
        /// position as x and y ints, in the same order as the matching delegates.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnLButtonDown(int nFlags, int nX, int nY);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnLButtonUp(int nFlags, int nX, int nY);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnRButtonDown(int nFlags, int nX, int nY);
        [PreserveSig, DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnRButtonUp(int nFlags, int nX, int nY);
        [PreserveSig, DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLButtonDblClk(int nFlags, int nX, int nY);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnRButtonDblClk(int nFlags, int nX, int nY);
        [DispId(11), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove(int nFlags, int nX, int nY);
        /// <summary>
        /// Hover and leave carry no position, so a handler that needs one must keep it from the
        /// last OnMouseMove.
        /// </summary>
        [PreserveSig, DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseHover();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13), PreserveSig]
        void OnMouseLeave();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void OnBufferFull();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15), PreserveSig]
        void OnBufferEmpty();
        [PreserveSig, DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        void OnPreBufferFull();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void OnPreBufferEmpty();
        /// <summary>
        /// Carries both the previous and the new status codes, so a handler can react to the
        /// transition without tracking the earlier state itself.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void OnEventStatusChanged(int nOldEventStatus, int nNewEventStatus);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(19)]
        void OnKeyDown(int nChar, int nRepCnt, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20), PreserveSig]
        void OnKeyUp(int nChar, int nRepCnt, int nFlags);
        [DispId(21), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowSizeChanged(int lWidth, int lHeight);
        /// <summary>
        /// Delivers a raw frame as an int address and byte size, along with the device id, control
        /// id and frame dimensions. Nothing in this declaration keeps that memory alive after the
        /// handler returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(22)]
        void OnVideoRawDataReceived(int nDeviceID, int nControlID, int nWidth, int nHeight, int nVideoSize, int pVideoData);
    }

    /// <summary>
    /// From here to the end, each delegate matches one event method's parameters exactly.
    /// ComVisible(false) hides them from COM clients of this assembly, and they are listed
    /// alphabetically rather than in DispId order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnBufferEmptyEventHandler();

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnBufferFullEventHandler();

    /// <summary>
    /// The two ints arrive in the same order as OnEventStatusChanged: old status first, then new.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler(int nOldEventStatus, int nNewEventStatus);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler(int tFrameTime);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler(int nWidth, int nHeight);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnKeyDownEventHandler(int nChar, int nRepCnt, int nFlags);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnKeyUpEventHandler(int nChar, int nRepCnt, int nFlags);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler(int nFlags, int nX, int nY);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnLButtonDownEventHandler(int nFlags, int nX, int nY);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnLButtonUpEventHandler(int nFlags, int nX, int nY);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnMediaOffEventHandler();

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnMediaOnEventHandler();

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnMouseHoverEventHandler();

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnMouseLeaveEventHandler();

    /// <summary>
    /// All six mouse-button and move delegates share this flags, x, y signature, so one handler
    /// method can be attached to several of them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnMouseMoveEventHandler(int nFlags, int nX, int nY);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler();

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnPreBufferFullEventHandler();

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler(int nFlags, int nX, int nY);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnRButtonDownEventHandler(int nFlags, int nX, int nY);

    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnRButtonUpEventHandler(int nFlags, int nX, int nY);

    /// <summary>
    /// The parameters mirror OnVideoRawDataReceived: pVideoData is an address carried as int, with
    /// nVideoSize as its length.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler(int nDeviceID, int nControlID, int nWidth, int nHeight, int nVideoSize, int pVideoData);

    /// <summary>
    /// The width and height arrive as two ints, in the same order as OnWindowSizeChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler(int lWidth, int lHeight);
}
