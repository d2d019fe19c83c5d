/*
 * Declares delegate types that managed code uses to handle events from the _DXnsSdkDeviceEvents
 * source, one for each event. Each delegate takes the device ID first, then integers or strings
 * specific to that event. ComVisible(false) keeps these types hidden from COM, so only the managed
 * side uses them.
 */
using System.Runtime.InteropServices;

namespace XNSSDKDEVICELib
{
    /// <summary>
    /// The BStr attribute marshals the string as a COM BSTR, which the handler then receives as a
    /// managed string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler(int nDeviceID, [MarshalAs(UnmanagedType.BStr)] string szID);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnPowerRestartEventHandler(int nDeviceID, int nErrorCode);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler(int nDeviceID, int nControlID, int nErrorCode);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler(int nDeviceID, int tEventUTC);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler(int nDeviceID, int nCmdID, int nRecvDataLength, int pRecvData);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler(int nDeviceID, int nControlID, int nRecDay);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSearchDayEventHandler(int nDeviceID, int nControlID, int hTimeline);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler(int nDeviceID, int tStart, int tEnd, int nTrackNum, int nTrackValue);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSearchPosListEventHandler(int nDeviceID, int nChannelBitwise, int nEventTime, int nTotalCount, [MarshalAs(UnmanagedType.BStr)] string szText);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSensorEventEventHandler(int nDeviceID, int nControlID, int nSensorNumber, int tEventUTC);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnTalkFailedEventHandler(int nDeviceID, int nControlID, int nErrorCode);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler(int nDeviceID, int nErrorCode, int nProgress);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler(int nDeviceID, int nControlID, int nMediaType, int nFps, int nKbps, int nVideoWidth, int nVideoHeight, int nCodecType);
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler(int nDeviceID, int nControlID, int tEventUTC);
}
