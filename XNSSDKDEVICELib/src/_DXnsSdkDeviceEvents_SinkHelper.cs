/*
 * Receives the device control's event callbacks and hands each one to a managed handler. The
 * sealed helper implements _DXnsSdkDeviceEvents with one method per event. Each method checks the
 * delegate field of the same event name: if the field is set, the method calls it with the same
 * arguments in the same order, otherwise it returns and does nothing. The public delegate fields
 * and m_dwCookie are the only state, and the class itself writes them only in its constructor. A
 * new helper forwards nothing, so handlers must be assigned before events are expected, and a
 * field set back to null drops later events of that kind.
 */
namespace XNSSDKDEVICELib
{
        /// <summary>
        /// FHidden marks the type as hidden in the type library, so library browsers do not list
        /// it, though it stays usable. ClassInterfaceType.None stops the runtime from generating a
        /// class interface, so COM clients reach the object only through the _DXnsSdkDeviceEvents
        /// interface it implements.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
        [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
        public sealed class _DXnsSdkDeviceEvents_SinkHelper : _DXnsSdkDeviceEvents
        {
            /// <summary>
            /// Each interface method has one public delegate field, and it calls only that field. A
            /// null field means events of that kind are ignored. The fields are ordinary delegates,
            /// so several handlers combined with += are all called in the order they were added.
            /// </summary>
            public _DXnsSdkDeviceEvents_OnTalkFailedEventHandler m_OnTalkFailedDelegate;
            public _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler m_OnIvOccurEventDelegate;
            public _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler m_OnGetPtzPosDelegate;
            /// <summary>
            /// Any code holding the helper can assign or replace these fields at any time, because
            /// they are public fields rather than events. A later assignment with = replaces every
            /// handler added before it.
            /// </summary>
            public _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler m_OnAreaZoomMovingDelegate;
            public _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler m_OnSearchOverLapDelegate;
            public _DXnsSdkDeviceEvents_OnSearchPosListEventHandler m_OnSearchPosListDelegate;
            public _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler m_OnEndSearchPosDelegate;
            public _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler m_OnGetPtzPosSpeedDelegate;
            public _DXnsSdkDeviceEvents_OnPowerRestartEventHandler m_OnPowerRestartDelegate;
            public _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler m_OnGetHPtzListDelegate;
            /// <summary>
            /// Each handler type must match its method's parameter list exactly. OnDeviceDetected2
            /// passes twelve values: seven strings, two ints, one string, a bool and an int.
            /// </summary>
            public _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler m_OnDeviceDetected2Delegate;
            /// <summary>
            /// OnDeviceInstalled also passes twelve values, but in a different order from
            /// OnDeviceDetected2: an int first, then seven strings, two ints, a string and an int.
            /// The two handler types cannot be swapped.
            /// </summary>
            public _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler m_OnDeviceInstalledDelegate;
            public _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler m_OnRecordingErrorEventDelegate;
            public _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler m_OnGetBandwidthDelegate;
            public _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler m_OnFanStatusChangedDelegate;
            public _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler m_OnVideoFrameInfoReceivedDelegate;
            public _DXnsSdkDeviceEvents_OnHDDNumChangedEventHandler m_OnHDDNumChangedDelegate;
            public _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEventHandler m_OnGetStartRecordingTimeDelegate;
            public _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEventHandler m_OnGetEndRecordingTimeDelegate;
            public _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler m_OnControlLocalNameChangedDelegate;
            /// <summary>
            /// OnDeviceDetected takes the same seven strings and first two ints as
            /// OnDeviceDetected2, but ends with a third int instead of a string, a bool and an int.
            /// </summary>
            public _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler m_OnDeviceDetectedDelegate;
            public _DXnsSdkDeviceEvents_OnConnectFailedEventHandler m_OnConnectFailedDelegate;
            public _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler m_OnSearchCalendarDelegate;
            public _DXnsSdkDeviceEvents_OnSearchDayEventHandler m_OnSearchDayDelegate;
            public _DXnsSdkDeviceEvents_OnGetPresetListEventHandler m_OnGetPresetListDelegate;
            public _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler m_OnUploadSoftwareProgressDelegate;
            public _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler m_OnImportConfigProgressDelegate;
            public _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler m_OnExportConfigProgressDelegate;
            public _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler m_OnDeviceStatusChangedDelegate;
            public _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler m_OnControlStatusChangedDelegate;
            public _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler m_OnControlCapabilityChangedDelegate;
            public _DXnsSdkDeviceEvents_OnMotionEventEventHandler m_OnMotionEventDelegate;
            public _DXnsSdkDeviceEvents_OnSensorEventEventHandler m_OnSensorEventDelegate;
            public _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler m_OnVideoLossEventDelegate;
            public _DXnsSdkDeviceEvents_OnHDDFailedEventHandler m_OnHDDFailedDelegate;
            public _DXnsSdkDeviceEvents_OnHDDFulledEventHandler m_OnHDDFulledDelegate;
            public _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler m_OnPasswordChangedDelegate;
            public _DXnsSdkDeviceEvents_OnBackupProgressEventHandler m_OnBackupProgressDelegate;
            public _DXnsSdkDeviceEvents_OnNewMediaEventHandler m_OnNewMediaDelegate;
            public _DXnsSdkDeviceEvents_OnFanBrokenEventHandler m_OnFanBrokenDelegate;
            public _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler m_OnPtzControlFailedDelegate;
            public _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler m_OnAlarmOutControlFailedDelegate;
            public _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler m_OnControlRemoteNameChangedDelegate;
            public _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler m_OnGetMotionGridDelegate;
            public _DXnsSdkDeviceEvents_OnMotionSearchEventHandler m_OnMotionSearchDelegate;
            /// <summary>
            /// OnCallbackEvent is one of the few methods that mix strings and ints: three strings,
            /// an int, two strings and three ints.
            /// </summary>
            public _DXnsSdkDeviceEvents_OnCallbackEventEventHandler m_OnCallbackEventDelegate;
            public _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler m_OnRecvSerialDataDelegate;

            /// <summary>
            /// Starts at 0, and no method in this class reads or changes it after construction.
            /// Code outside the class can set it because it is public.
            /// </summary>
            public int m_dwCookie;
            /// <summary>
            /// Every interface method has the same shape: a null check on its field, then a direct
            /// call with the arguments unchanged. For example, with a handler set, OnTalkFailed(1,
            /// 2, 3) calls it as handler(1, 2, 3). With no handler set, the call returns and the
            /// three values are lost.
            /// </summary>
            public void OnTalkFailed(int a, int b, int c)
            {
                // Nothing here catches exceptions. An exception thrown by a handler leaves this
                // method and reaches whoever raised the event, and for a COM caller the runtime
                // turns it into a failure HRESULT.
                if (m_OnTalkFailedDelegate != null) { m_OnTalkFailedDelegate(a, b, c); return;}
            }

            public void OnIvOccurEvent(int a, int b, int c, int d)
            {
                // Four ints are passed through in order. The method adds no checks on their
                // values, so any range rules belong in the handler.
                if (m_OnIvOccurEventDelegate != null) { m_OnIvOccurEventDelegate(a, b, c, d); return;}
            }

            public void OnGetPtzPos(int a, int b, int c, int d, int e, int f)
            {
                // Six ints are forwarded unchanged, e.g. (1, 2, 3, 4, 5, 6) reaches the handler as
                // the same six values in the same positions.
                if (m_OnGetPtzPosDelegate != null) { m_OnGetPtzPosDelegate(a, b, c, d, e, f); return;}
            }

            public void OnAreaZoomMoving(int a, int b, int c, int d)
            {
                if (m_OnAreaZoomMovingDelegate != null) { m_OnAreaZoomMovingDelegate(a, b, c, d); return;}
            }

            public void OnSearchOverLap(int a, int b, int c, int d, int e)
            {
                if (m_OnSearchOverLapDelegate != null) { m_OnSearchOverLapDelegate(a, b, c, d, e); return;}
            }

            public void OnSearchPosList(int a, int b, int c, int d, string e)
            {
                // The trailing string is handed to the handler as received, and nothing here
                // checks it for null or empty. A handler that reads it should allow for either.
                if (m_OnSearchPosListDelegate != null) { m_OnSearchPosListDelegate(a, b, c, d, e); return;}
            }

            public void OnEndSearchPos(int a, int b)
            {
                if (m_OnEndSearchPosDelegate != null) { m_OnEndSearchPosDelegate(a, b); return;}
            }

            public void OnGetPtzPosSpeed(int a, int b, int c, int d, int e, int f, int g)
            {
                // The seven ints a through g go straight through to the handler, with no
                // conversion of units or ranges.
                if (m_OnGetPtzPosSpeedDelegate != null) { m_OnGetPtzPosSpeedDelegate(a, b, c, d, e, f, g); return;}
            }

            public void OnPowerRestart(int a, int b)
            {
                if (m_OnPowerRestartDelegate != null) { m_OnPowerRestartDelegate(a, b); return;}
            }

            public void OnGetHPtzList(int a, int b, int c, int d)
            {
                if (m_OnGetHPtzListDelegate != null) { m_OnGetHPtzListDelegate(a, b, c, d); return;}
            }

            public void OnDeviceDetected2(string a, string b, string c, string d, string e, string f, string g, int h, int i, string j, bool k, int l)
            {
                // The bool k is forwarded as a .NET bool, and the strings are forwarded without
                // any null or empty checks.
                if (m_OnDeviceDetected2Delegate != null) { m_OnDeviceDetected2Delegate(a, b, c, d, e, f, g, h, i, j, k, l); return;}
            }

            public void OnDeviceInstalled(int a, string b, string c, string d, string e, string f, string g, string h, int i, int j, string k, int l)
            {
                // The int and string arguments keep their positions. The handler receives a as its
                // first value and k as its eleventh value, exactly as they arrived.
                if (m_OnDeviceInstalledDelegate != null) { m_OnDeviceInstalledDelegate(a, b, c, d, e, f, g, h, i, j, k, l); return;}
            }

            public void OnRecordingErrorEvent(int a, int b)
            {
                if (m_OnRecordingErrorEventDelegate != null) { m_OnRecordingErrorEventDelegate(a, b); return;}
            }

            public void OnGetBandwidth(int a, int b, string c, string d)
            {
                // Two ints are followed by two strings, and the strings are forwarded without any
                // null or empty checks.
                if (m_OnGetBandwidthDelegate != null) { m_OnGetBandwidthDelegate(a, b, c, d); return;}
            }

            public void OnFanStatusChanged(int a, int b, int c, int d)
            {
                if (m_OnFanStatusChangedDelegate != null) { m_OnFanStatusChangedDelegate(a, b, c, d); return;}
            }

            public void OnVideoFrameInfoReceived(int a, int b, int c, int d, int e, int f, int g, int h)
            {
                // Eight ints are forwarded. This method adds no buffering or rate limiting, so
                // each call runs the handler once, and heavy work in the handler delays the caller
                // for every event.
                if (m_OnVideoFrameInfoReceivedDelegate != null) { m_OnVideoFrameInfoReceivedDelegate(a, b, c, d, e, f, g, h); return;}
            }

            public void OnHDDNumChanged(int a)
            {
                // This handler takes a single int. With no handler set, a call such as
                // OnHDDNumChanged(2) has no effect at all.
                if (m_OnHDDNumChangedDelegate != null) { m_OnHDDNumChangedDelegate(a); return;}
            }

            public void OnGetStartRecordingTime(int a, int b)
            {
                if (m_OnGetStartRecordingTimeDelegate != null) { m_OnGetStartRecordingTimeDelegate(a, b); return;}
            }

            public void OnGetEndRecordingTime(int a, int b)
            {
                if (m_OnGetEndRecordingTimeDelegate != null) { m_OnGetEndRecordingTimeDelegate(a, b); return;}
            }

            public void OnControlLocalNameChanged(int a, int b)
            {
                if (m_OnControlLocalNameChangedDelegate != null) { m_OnControlLocalNameChangedDelegate(a, b); return;}
            }

            public void OnDeviceDetected(string a, string b, string c, string d, string e, string f, string g, int h, int i, int j)
            {
                // Takes the ten-argument form and runs independently of OnDeviceDetected2. If a
                // source raises both for one detection, each assigned handler runs once.
                if (m_OnDeviceDetectedDelegate != null) { m_OnDeviceDetectedDelegate(a, b, c, d, e, f, g, h, i, j); return;}
            }

            public void OnConnectFailed(int a, int b)
            {
                // A failure notification is only forwarded here, and nothing in this class retries
                // or records it. If no handler is set, the failure goes unseen by managed code.
                if (m_OnConnectFailedDelegate != null) { m_OnConnectFailedDelegate(a, b); return;}
            }

            public void OnSearchCalendar(int a, int b, int c)
            {
                if (m_OnSearchCalendarDelegate != null) { m_OnSearchCalendarDelegate(a, b, c); return;}
            }

            public void OnSearchDay(int a, int b, int c)
            {
                if (m_OnSearchDayDelegate != null) { m_OnSearchDayDelegate(a, b, c); return;}
            }

            public void OnGetPresetList(int a, int b, int c)
            {
                if (m_OnGetPresetListDelegate != null) { m_OnGetPresetListDelegate(a, b, c); return;}
            }

            public void OnUploadSoftwareProgress(int a, int b, int c)
            {
                // OnUploadSoftwareProgress, OnImportConfigProgress and OnExportConfigProgress each
                // pass three ints to their own field. They share no state, so a handler on one
                // never sees calls to the others.
                if (m_OnUploadSoftwareProgressDelegate != null) { m_OnUploadSoftwareProgressDelegate(a, b, c); return;}
            }

            public void OnImportConfigProgress(int a, int b, int c)
            {
                if (m_OnImportConfigProgressDelegate != null) { m_OnImportConfigProgressDelegate(a, b, c); return;}
            }

            public void OnExportConfigProgress(int a, int b, int c)
            {
                if (m_OnExportConfigProgressDelegate != null) { m_OnExportConfigProgressDelegate(a, b, c); return;}
            }

            public void OnDeviceStatusChanged(int a, int b, int c, int d)
            {
                // OnDeviceStatusChanged and OnControlStatusChanged have the same four-int
                // parameter list but separate fields and handler types. The same method cannot be
                // attached to both without matching both delegate types.
                if (m_OnDeviceStatusChangedDelegate != null) { m_OnDeviceStatusChangedDelegate(a, b, c, d); return;}
            }

            public void OnControlStatusChanged(int a, int b, int c, int d)
            {
                if (m_OnControlStatusChangedDelegate != null) { m_OnControlStatusChangedDelegate(a, b, c, d); return;}
            }

            public void OnControlCapabilityChanged(int a, int b, int c)
            {
                if (m_OnControlCapabilityChangedDelegate != null) { m_OnControlCapabilityChangedDelegate(a, b, c); return;}
            }

            public void OnMotionEvent(int a, int b, int c)
            {
                if (m_OnMotionEventDelegate != null) { m_OnMotionEventDelegate(a, b, c); return;}
            }

            public void OnSensorEvent(int a, int b, int c, int d)
            {
                if (m_OnSensorEventDelegate != null) { m_OnSensorEventDelegate(a, b, c, d); return;}
            }

            public void OnVideoLossEvent(int a, int b, int c)
            {
                if (m_OnVideoLossEventDelegate != null) { m_OnVideoLossEventDelegate(a, b, c); return;}
            }

            public void OnHDDFailed(int a, int b)
            {
                // OnHDDFailed and OnHDDFulled take the same two ints and are still separate
                // events, each with its own field.
                if (m_OnHDDFailedDelegate != null) { m_OnHDDFailedDelegate(a, b); return;}
            }

            public void OnHDDFulled(int a, int b)
            {
                if (m_OnHDDFulledDelegate != null) { m_OnHDDFulledDelegate(a, b); return;}
            }

            public void OnPasswordChanged(int a, string b)
            {
                // The string b reaches the handler exactly as it arrived. This class keeps no
                // reference to it once the call ends.
                if (m_OnPasswordChangedDelegate != null) { m_OnPasswordChangedDelegate(a, b); return;}
            }

            public void OnBackupProgress(int a, int b, int c, int d, int e, int f)
            {
                // Six ints are forwarded unchanged, and any running totals across calls must be
                // kept by the handler, since this class stores nothing between calls.
                if (m_OnBackupProgressDelegate != null) { m_OnBackupProgressDelegate(a, b, c, d, e, f); return;}
            }

            public void OnNewMedia(int a, int b, int c, int d, int e, int f, int g, int h, int i)
            {
                // Nine ints are forwarded unchanged, which is the longest all-int parameter list
                // in this class.
                if (m_OnNewMediaDelegate != null) { m_OnNewMediaDelegate(a, b, c, d, e, f, g, h, i); return;}
            }

            public void OnFanBroken(int a)
            {
                // OnFanBroken takes one int, like OnHDDNumChanged. It is separate from
                // OnFanStatusChanged, which takes four ints through its own field.
                if (m_OnFanBrokenDelegate != null) { m_OnFanBrokenDelegate(a); return;}
            }

            public void OnPtzControlFailed(int a, int b, int c)
            {
                if (m_OnPtzControlFailedDelegate != null) { m_OnPtzControlFailedDelegate(a, b, c); return;}
            }

            public void OnAlarmOutControlFailed(int a, int b, int c)
            {
                if (m_OnAlarmOutControlFailedDelegate != null) { m_OnAlarmOutControlFailedDelegate(a, b, c); return;}
            }

            public void OnControlRemoteNameChanged(int a, int b)
            {
                if (m_OnControlRemoteNameChangedDelegate != null) { m_OnControlRemoteNameChangedDelegate(a, b); return;}
            }

            public void OnGetMotionGrid(int a, int b, int c, int d, int e)
            {
                // Five ints are forwarded, and the handler gets them in the order a, b, c, d, e.
                if (m_OnGetMotionGridDelegate != null) { m_OnGetMotionGridDelegate(a, b, c, d, e); return;}
            }

            public void OnMotionSearch(int a, int b, int c)
            {
                if (m_OnMotionSearchDelegate != null) { m_OnMotionSearchDelegate(a, b, c); return;}
            }

            public void OnCallbackEvent(string a, string b, string c, int d, string e, string f, int g, int h, int i)
            {
                // The strings and ints keep their interleaved order. A handler written for another
                // string-and-int event will not match this delegate type.
                if (m_OnCallbackEventDelegate != null) { m_OnCallbackEventDelegate(a, b, c, d, e, f, g, h, i); return;}
            }

            public void OnRecvSerialData(int a, int b, int c, int d)
            {
                // This is the last interface method and follows the same rule as the rest: four
                // ints go to the handler if one is set, otherwise nothing happens.
                if (m_OnRecvSerialDataDelegate != null) { m_OnRecvSerialDataDelegate(a, b, c, d); return;}
            }

            /// <summary>
            /// Because the constructor is internal, only code in this assembly can create the
            /// helper. Outside code can still set its public fields on an instance it receives.
            /// </summary>
            internal _DXnsSdkDeviceEvents_SinkHelper()
            {
                // A new sink begins with its cookie at 0.
                m_dwCookie = 0;
                // These assignments repeat the runtime's default of null for each field. A new
                // helper therefore ignores every event until a handler is assigned.
                m_OnTalkFailedDelegate = null;
                m_OnIvOccurEventDelegate = null;
                m_OnGetPtzPosDelegate = null;
                m_OnAreaZoomMovingDelegate = null;
                m_OnSearchOverLapDelegate = null;
                m_OnSearchPosListDelegate = null;
                m_OnEndSearchPosDelegate = null;
                m_OnGetPtzPosSpeedDelegate = null;
                m_OnPowerRestartDelegate = null;
                m_OnGetHPtzListDelegate = null;
                m_OnDeviceDetected2Delegate = null;
                m_OnDeviceInstalledDelegate = null;
                m_OnRecordingErrorEventDelegate = null;
                m_OnGetBandwidthDelegate = null;
                m_OnFanStatusChangedDelegate = null;
                m_OnVideoFrameInfoReceivedDelegate = null;
                m_OnHDDNumChangedDelegate = null;
                m_OnGetStartRecordingTimeDelegate = null;
                m_OnGetEndRecordingTimeDelegate = null;
                m_OnControlLocalNameChangedDelegate = null;
                m_OnDeviceDetectedDelegate = null;
                m_OnConnectFailedDelegate = null;
                m_OnSearchCalendarDelegate = null;
                m_OnSearchDayDelegate = null;
                m_OnGetPresetListDelegate = null;
                m_OnUploadSoftwareProgressDelegate = null;
                m_OnImportConfigProgressDelegate = null;
                m_OnExportConfigProgressDelegate = null;
                m_OnDeviceStatusChangedDelegate = null;
                m_OnControlStatusChangedDelegate = null;
                m_OnControlCapabilityChangedDelegate = null;
                m_OnMotionEventDelegate = null;
                m_OnSensorEventDelegate = null;
                m_OnVideoLossEventDelegate = null;
                m_OnHDDFailedDelegate = null;
                m_OnHDDFulledDelegate = null;
                m_OnPasswordChangedDelegate = null;
                m_OnBackupProgressDelegate = null;
                m_OnNewMediaDelegate = null;
                m_OnFanBrokenDelegate = null;
                m_OnPtzControlFailedDelegate = null;
                m_OnAlarmOutControlFailedDelegate = null;
                m_OnControlRemoteNameChangedDelegate = null;
                m_OnGetMotionGridDelegate = null;
                m_OnMotionSearchDelegate = null;
                m_OnCallbackEventDelegate = null;
                // After this line, all delegate fields of the helper are null.
                m_OnRecvSerialDataDelegate = null;
            }
        }
}
