/*
 * Declares a COM-imported ActiveX control class whose members have no managed bodies. The runtime
 * routes each call to the native object created from the class GUID. The class exposes 63 methods,
 * tagged with DispIds 1 to 63 in declaration order, and every one follows the same attribute
 * pattern. Handles, addresses and flag values cross the boundary as 32-bit ints, and strings cross
 * as BSTRs. Results come back either as return values or through ref parameters, and native events
 * reach managed code through the source interface and the event interface named on the class.
 */
namespace XNSSDKWINDOWLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// TypeLibType marks the class as creatable and as a control. ComImport together with the GUID
    /// makes constructing it create the native object through COM, so no managed constructor code
    /// runs. ClassInterface None means no class interface is generated, so callers reach the
    /// members through the implemented interfaces. The ComSourceInterfaces string lists source
    /// interfaces separated by a null and ended by a double null, and it must be edited if that
    /// interface is renamed or event hookup fails.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [GuidAttribute("6176D407-AE4C-4A2D-8CA9-F404A2B708D8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("XNSSDKWINDOWLib._DXnsSdkWindowEvents\0\0")]
    [ComImport()]
    public class XnsSdkWindowClass : _DXnsSdkWindow, XnsSdkWindow, _DXnsSdkWindowEvents_Event {
        
        /// <summary>
        /// Every member below repeats this pattern. InternalCall with the Runtime code type has the
        /// CLR supply the body by dispatching to the COM object, and PreserveSig keeps the declared
        /// return type rather than rewriting the signature around an HRESULT. Each DispId must
        /// match the native dispatch table: because ids run 1 to 63 in order, renumbering a member
        /// changes which native method a late-bound call reaches. Both window arguments are plain
        /// ints, so a handle must be converted to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern int Initialize(int hDrawWnd, int hTopWnd);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern int Start(int hMediaSource);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern int Stop();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern int GetDeviceID();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern int GetControlID();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern int GetLastError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern int GetImageWidth();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern int GetImageHeight();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern int IsMedia();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern int ZoomLevel(int nX, int nY, int nLevel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern int ZoomRate(double lfX, double lfY, double lfWidth, double lfHeight);

        /// <summary>
        /// The four ref doubles can be written by the native side, so the caller reads the results
        /// from its own variables after the call, and their current values are passed in as well.
        /// ZoomRate above takes four doubles by value in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern int GetZoomInfo(ref double plfX, ref double plfY, ref double plfWidth, ref double plfHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void ClearZoom();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void DrawRect(int nX, int nY, int nWidth, int nHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void ClearDraw();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void SetOSDOnOff(int nOSDID, int bOnOff);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void SetDateTimeFormat(int nFormatID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void SetVolume(int nVolume);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern int GetVolume();

        /// <summary>
        /// The file name is marshaled as a BSTR, and a null string reaches the native side as a
        /// null BSTR. nFormat is a bare int, with no managed enum to range-check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern int SaveSnapshot([MarshalAs(UnmanagedType.BStr)] string szFile, int nFormat);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern int PrintSnapshot();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern void SetCursor(int nCursorID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern void SetSound(int bSound);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        public virtual extern void DisplayNoData(int bState);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        public virtual extern int GetMediaType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern int PushMedia(int hMediaData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void ClearMediaBuffer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        public virtual extern void SetPlaySpeed(double dPlaySpeed);

        /// <summary>
        /// Play speed travels as a double in both directions, unlike the volume, brightness and
        /// contrast pairs, which use int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        public virtual extern double GetPlaySpeed();

        /// <summary>
        /// DateToTimet takes six separate int parts and returns one int. TimetToDate below goes the
        /// other way, writing six parts back through ref parameters in the same order: year, month,
        /// day, hour, minute, second.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        public virtual extern int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern void TimetToDate(int tTime, ref int pnYear, ref int pnMonth, ref int pnDay, ref int pnHour, ref int pnMinute, ref int pnSecond);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(32)]
        public virtual extern int GetCurrentFrameTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern int GetFirstFrameTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern void MoveFrameAdvance();

        /// <summary>
        /// IsBufferFull and IsBufferEmpty, like IsMedia, return int rather than bool, so callers
        /// compare the result against a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern int IsBufferFull();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(36)]
        public virtual extern int IsBufferEmpty();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        public virtual extern void SetBufferSize(int nBufferSize, int nMinRemainingSize);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(38)]
        public virtual extern int GetBufferSize();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        public virtual extern int GetRemainingBufferSize();

        /// <summary>
        /// GetInputType, GetFrameType, GetFrameTime, GetFrameSize and GetTimeStamp each take the
        /// same kind of int media-data argument that PushMedia accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(40)]
        public virtual extern int GetInputType(int hMediaData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        public virtual extern int GetFrameType(int hMediaData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern int GetFrameTime(int hMediaData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        public virtual extern int GetFrameSize(int hMediaData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        public virtual extern int GetTimeStamp(int hMediaData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        public virtual extern void SetBrightness(int nValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern int GetBrightness();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(47)]
        public virtual extern void SetContrast(int nValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(48)]
        public virtual extern int GetContrast();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        public virtual extern void SetDeinterlaceMode(int bMode);

        /// <summary>
        /// Index, type, a rectangle, the nR, nG and nB values and a thickness are packed into ten
        /// ints with no struct. Argument order is the only thing that ties each number to its role,
        /// and swapping two of them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(50)]
        public virtual extern void DrawShape(int nIndex, int nType, int nX, int nY, int nWidth, int nHeight, int nR, int nG, int nB, int nThick);

        /// <summary>
        /// pGridArray is declared as a plain int, so the marshaler copies no array data in either
        /// direction. GetMotionSearchGrid at DispId 56 takes an int of the same kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(51)]
        public virtual extern void SetMotionSearchGrid(int nGridWidth, int nGridHeight, int pGridArray);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(52)]
        public virtual extern void ShowMotionSearchGrid(int bShow);

        /// <summary>
        /// The flag-style arguments are ints, not bools, so no bool marshaling happens and the
        /// caller picks the exact numeric value, while both strings are BSTRs.
        /// PrintSnapshotWithString below takes the same last five arguments in the same order,
        /// without the file name and format.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(53)]
        public virtual extern int SaveSnapshotWithString([MarshalAs(UnmanagedType.BStr)] string szFile, int nFormat, int bShowCameraName, int bUseLocalName, int bShowDateTime, [MarshalAs(UnmanagedType.BStr)] string szUserNote, int bUseTempSavedImage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        public virtual extern int PrintSnapshotWithString(int bShowCameraName, int bUseLocalName, int bShowDateTime, [MarshalAs(UnmanagedType.BStr)] string szUserNote, int bUseTempSavedImage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(55)]
        public virtual extern int SaveTempImage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(56)]
        public virtual extern void GetMotionSearchGrid(int pGridArray);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(57)]
        public virtual extern void SetCEMode(int bOn);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        public virtual extern int GetDeinterlaceMode();

        /// <summary>
        /// The callback arrives as a plain int rather than a delegate. No delegate-to-pointer
        /// marshaling is done here, and nothing here keeps a managed delegate alive, so the value
        /// must already be in int form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(59)]
        public virtual extern int SetVideoCallbackFunc(int hMediaSource, int pVideoCallbackFunc);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        public virtual extern void SetDefogMode(int bOn);

        /// <summary>
        /// SetVideoRawDataReceived and UnSetVideoRawDataReceived at DispId 63 take the same int
        /// media-source value as Start and SetVideoCallbackFunc.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        public virtual extern int SetVideoRawDataReceived(int hMediaSource);

        /// <summary>
        /// pData is an int, so the marshaler copies no bytes. nDataSize, nImageWidth and
        /// nImageHeight travel as separate ints that nothing here checks against each other, and
        /// the file name is a BSTR, as in SaveSnapshot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(62)]
        public virtual extern int SaveSnapShotWithData(int pData, int nDataSize, int nImageWidth, int nImageHeight, [MarshalAs(UnmanagedType.BStr)] string szFile, int nFormat);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        public virtual extern int UnSetVideoRawDataReceived(int hMediaSource);
    }
}
