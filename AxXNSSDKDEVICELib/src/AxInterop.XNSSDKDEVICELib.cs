namespace AxXNSSDKDEVICELib
{
    /// <summary>
    /// Provides the ability to receive events using the delegate-based mechanism supported by the .NET Framework.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXnsSdkDeviceEventMulticaster : XNSSDKDEVICELib._DXnsSdkDeviceEvents
    {
        
        /// <summary>
        /// Every handler below reaches the control only through this reference. It is assigned once
        /// in the constructor and never reassigned or checked. If it is null, the first event from
        /// the device throws a NullReferenceException inside the event callback instead of reaching
        /// any handler.
        /// </summary>
        private AxXnsSdkDevice parent;
        
        /// <summary>
        /// Binds this sink to one hosting control. All notifications received here are forwarded to
        /// that control, and only to that control. A control that needs its own events must be
        /// given its own multicaster instance.
        /// </summary>
        public AxXnsSdkDeviceEventMulticaster(AxXnsSdkDevice parent)
        {
            // Construction does nothing beyond keeping the reference. Arguments are not validated
            // here, so a null parent is accepted without complaint and only fails later, when an
            // event arrives.
            this.parent = parent;
        }
        
        /// <summary>
        /// Each method in this class follows the same two steps. First it packs the raw arguments
        /// into an event-args object, then it hands that object to the parent's matching Raise
        /// method. The parent is passed as the sender, so handlers see the control as the sender
        /// and never this multicaster. The methods are virtual, so a subclass can intercept or
        /// filter one notification without touching the others.
        /// </summary>
        public virtual void OnTalkFailed(int nDeviceID, int nControlID, int nErrorCode)
        {
            // Arguments reach the event-args constructor in the same order the interface method
            // declares them. Reordering the parameters here would silently swap the values
            // handlers read, such as device, control and error code, because all three are plain
            // ints.
            _DXnsSdkDeviceEvents_OnTalkFailedEvent e = new _DXnsSdkDeviceEvents_OnTalkFailedEvent(nDeviceID, nControlID, nErrorCode);
            // The parent is given twice on purpose: once as the target of the call and once as the
            // sender argument. If the sender were changed to this, handlers that cast sender to
            // the control type would fail.
            this.parent.RaiseOnOnTalkFailed(parent, e);
        }
        
        /// <summary>
        /// The time value arrives as a plain int named as a UTC time. It is forwarded unchanged,
        /// and no conversion to DateTime happens anywhere in this class.
        /// </summary>
        public virtual void OnIvOccurEvent(int nDeviceID, int nControlID, int tEventUTC, int nIvType)
        {
            _DXnsSdkDeviceEvents_OnIvOccurEventEvent e = new _DXnsSdkDeviceEvents_OnIvOccurEventEvent(nDeviceID, nControlID, tEventUTC, nIvType);
            this.parent.RaiseOnOnIvOccurEvent(parent, e);
        }
        
        /// <summary>
        /// Pan, tilt and zoom are forwarded as received even when the error code reports a failure.
        /// Handlers have to check the error code before trusting the position values.
        /// </summary>
        public virtual void OnGetPtzPos(int nDeviceID, int nControlID, int nErrorCode, int nPan, int nTilt, int nZoom)
        {
            _DXnsSdkDeviceEvents_OnGetPtzPosEvent e = new _DXnsSdkDeviceEvents_OnGetPtzPosEvent(nDeviceID, nControlID, nErrorCode, nPan, nTilt, nZoom);
            this.parent.RaiseOnOnGetPtzPos(parent, e);
        }
        
        public virtual void OnAreaZoomMoving(int nDeviceID, int nControlID, int nStatus, int nReserved)
        {
            _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent e = new _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent(nDeviceID, nControlID, nStatus, nReserved);
            this.parent.RaiseOnOnAreaZoomMoving(parent, e);
        }
        
        /// <summary>
        /// This is one of the few notifications without a control ID. The search result is tied
        /// only to the device, plus the start and end times and the track values given here.
        /// </summary>
        public virtual void OnSearchOverLap(int nDeviceID, int tStart, int tEnd, int nTrackNum, int nTrackValue)
        {
            _DXnsSdkDeviceEvents_OnSearchOverLapEvent e = new _DXnsSdkDeviceEvents_OnSearchOverLapEvent(nDeviceID, tStart, tEnd, nTrackNum, nTrackValue);
            this.parent.RaiseOnOnSearchOverLap(parent, e);
        }
        
        /// <summary>
        /// The channel argument is passed through as a single int that is used as a bit set of
        /// channels, going by its name. No channel list is built or unpacked here. The text may be
        /// null if the COM side sends no string, because it is forwarded without a check.
        /// </summary>
        public virtual void OnSearchPosList(int nDeviceID, int nChannelBitwise, int nEventTime, int nTotalCount, string szText)
        {
            _DXnsSdkDeviceEvents_OnSearchPosListEvent e = new _DXnsSdkDeviceEvents_OnSearchPosListEvent(nDeviceID, nChannelBitwise, nEventTime, nTotalCount, szText);
            this.parent.RaiseOnOnSearchPosList(parent, e);
        }
        
        public virtual void OnEndSearchPos(int nDeviceID, int nErrorCode)
        {
            _DXnsSdkDeviceEvents_OnEndSearchPosEvent e = new _DXnsSdkDeviceEvents_OnEndSearchPosEvent(nDeviceID, nErrorCode);
            this.parent.RaiseOnOnEndSearchPos(parent, e);
        }
        
        /// <summary>
        /// This is the same as the position notification above, but with an extra speed value
        /// appended as the last argument. The two are separate events, so handlers subscribed to
        /// one will not see the other.
        /// </summary>
        public virtual void OnGetPtzPosSpeed(int nDeviceID, int nControlID, int nErrorCode, int nPan, int nTilt, int nZoom, int nSpeed)
        {
            _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent e = new _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent(nDeviceID, nControlID, nErrorCode, nPan, nTilt, nZoom, nSpeed);
            this.parent.RaiseOnOnGetPtzPosSpeed(parent, e);
        }
        
        public virtual void OnPowerRestart(int nDeviceID, int nErrorCode)
        {
            _DXnsSdkDeviceEvents_OnPowerRestartEvent e = new _DXnsSdkDeviceEvents_OnPowerRestartEvent(nDeviceID, nErrorCode);
            this.parent.RaiseOnOnPowerRestart(parent, e);
        }
        
        /// <summary>
        /// The list arrives as an int handle, not as a managed collection. It is forwarded as a
        /// bare number, and nothing here reads from it or releases it.
        /// </summary>
        public virtual void OnGetHPtzList(int nDeviceID, int nControlID, int nType, int hHptzList)
        {
            _DXnsSdkDeviceEvents_OnGetHPtzListEvent e = new _DXnsSdkDeviceEvents_OnGetHPtzListEvent(nDeviceID, nControlID, nType, hHptzList);
            this.parent.RaiseOnOnGetHPtzList(parent, e);
        }
        
        /// <summary>
        /// The newer discovery notification differs from OnDeviceDetected in two ways. Its
        /// install-support flag is a bool instead of an int, and it adds a model type and a network
        /// mode. Both notifications are forwarded independently, so subscribing to only one of them
        /// may miss devices that are reported through the other.
        /// </summary>
        public virtual void OnDeviceDetected2(string szVendorName, string szModelName, string szDeviceName, string szIP, string szSubnetMask, string szGateway, string szMac, int nPort, int nHttpPort, string szModelType, bool bSupportIpInstall, int nNetworkMode)
        {
            _DXnsSdkDeviceEvents_OnDeviceDetected2Event e = new _DXnsSdkDeviceEvents_OnDeviceDetected2Event(szVendorName, szModelName, szDeviceName, szIP, szSubnetMask, szGateway, szMac, nPort, nHttpPort, szModelType, bSupportIpInstall, nNetworkMode);
            this.parent.RaiseOnOnDeviceDetected2(parent, e);
        }
        
        /// <summary>
        /// The password string is copied into the event-args object as it arrives. Every subscriber
        /// to this event therefore receives it in plain form.
        /// </summary>
        public virtual void OnDeviceInstalled(int nErrorCode, string szVendorName, string szModelName, string szDeviceName, string szIpAddress, string szSubnetMask, string szGateway, string szMacAddress, int nPort, int nHttpPort, string szPassword, int nNetworkMode)
        {
            _DXnsSdkDeviceEvents_OnDeviceInstalledEvent e = new _DXnsSdkDeviceEvents_OnDeviceInstalledEvent(nErrorCode, szVendorName, szModelName, szDeviceName, szIpAddress, szSubnetMask, szGateway, szMacAddress, nPort, nHttpPort, szPassword, nNetworkMode);
            this.parent.RaiseOnOnDeviceInstalled(parent, e);
        }
        
        public virtual void OnRecordingErrorEvent(int nDeviceID, int tEventUTC)
        {
            _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent e = new _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent(nDeviceID, tEventUTC);
            this.parent.RaiseOnOnRecordingErrorEvent(parent, e);
        }
        
        public virtual void OnGetBandwidth(int nDeviceID, int nCount, string szCurrentValue, string szValue)
        {
            _DXnsSdkDeviceEvents_OnGetBandwidthEvent e = new _DXnsSdkDeviceEvents_OnGetBandwidthEvent(nDeviceID, nCount, szCurrentValue, szValue);
            this.parent.RaiseOnOnGetBandwidth(parent, e);
        }
        
        public virtual void OnFanStatusChanged(int nDeviceID, int tEventUTC, int nFanNo, int nStatus)
        {
            _DXnsSdkDeviceEvents_OnFanStatusChangedEvent e = new _DXnsSdkDeviceEvents_OnFanStatusChangedEvent(nDeviceID, tEventUTC, nFanNo, nStatus);
            this.parent.RaiseOnOnFanStatusChanged(parent, e);
        }
        
        /// <summary>
        /// The frame description values, such as frames per second, bit rate, size and codec, are
        /// forwarded without range checks. A zero width or height reaches handlers unchanged.
        /// </summary>
        public virtual void OnVideoFrameInfoReceived(int nDeviceID, int nControlID, int nMediaType, int nFps, int nKbps, int nVideoWidth, int nVideoHeight, int nCodecType)
        {
            _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent e = new _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent(nDeviceID, nControlID, nMediaType, nFps, nKbps, nVideoWidth, nVideoHeight, nCodecType);
            this.parent.RaiseOnOnVideoFrameInfoReceived(parent, e);
        }
        
        /// <summary>
        /// Only the device ID is carried. Handlers must ask the device for the new disk count
        /// themselves, because no count is delivered with this event.
        /// </summary>
        public virtual void OnHDDNumChanged(int nDeviceID)
        {
            _DXnsSdkDeviceEvents_OnHDDNumChangedEvent e = new _DXnsSdkDeviceEvents_OnHDDNumChangedEvent(nDeviceID);
            this.parent.RaiseOnOnHDDNumChanged(parent, e);
        }
        
        public virtual void OnGetStartRecordingTime(int nDeviceID, int tRecUTC)
        {
            _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEvent e = new _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEvent(nDeviceID, tRecUTC);
            this.parent.RaiseOnOnGetStartRecordingTime(parent, e);
        }
        
        public virtual void OnGetEndRecordingTime(int nDeviceID, int tRecUTC)
        {
            _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent e = new _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent(nDeviceID, tRecUTC);
            this.parent.RaiseOnOnGetEndRecordingTime(parent, e);
        }
        
        public virtual void OnControlLocalNameChanged(int nDeviceID, int nControlID)
        {
            _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent e = new _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent(nDeviceID, nControlID);
            this.parent.RaiseOnOnControlLocalNameChanged(parent, e);
        }
        
        /// <summary>
        /// The install-support value is an int here, not a bool. Any non-zero test or
        /// specific-value test is left to the handler.
        /// </summary>
        public virtual void OnDeviceDetected(string szVendorName, string szModelName, string szDeviceName, string szIP, string szSubnetMask, string szGateway, string szMac, int nPort, int nHttpPort, int bSupportIpInstall)
        {
            _DXnsSdkDeviceEvents_OnDeviceDetectedEvent e = new _DXnsSdkDeviceEvents_OnDeviceDetectedEvent(szVendorName, szModelName, szDeviceName, szIP, szSubnetMask, szGateway, szMac, nPort, nHttpPort, bSupportIpInstall);
            this.parent.RaiseOnOnDeviceDetected(parent, e);
        }
        
        public virtual void OnConnectFailed(int nDeviceID, int nErrorCode)
        {
            _DXnsSdkDeviceEvents_OnConnectFailedEvent e = new _DXnsSdkDeviceEvents_OnConnectFailedEvent(nDeviceID, nErrorCode);
            this.parent.RaiseOnOnConnectFailed(parent, e);
        }
        
        public virtual void OnSearchCalendar(int nDeviceID, int nControlID, int nRecDay)
        {
            _DXnsSdkDeviceEvents_OnSearchCalendarEvent e = new _DXnsSdkDeviceEvents_OnSearchCalendarEvent(nDeviceID, nControlID, nRecDay);
            this.parent.RaiseOnOnSearchCalendar(parent, e);
        }
        
        /// <summary>
        /// The timeline arrives as an int handle. Its lifetime is not managed in this class, and
        /// the handle is only passed along.
        /// </summary>
        public virtual void OnSearchDay(int nDeviceID, int nControlID, int hTimeline)
        {
            _DXnsSdkDeviceEvents_OnSearchDayEvent e = new _DXnsSdkDeviceEvents_OnSearchDayEvent(nDeviceID, nControlID, hTimeline);
            this.parent.RaiseOnOnSearchDay(parent, e);
        }
        
        /// <summary>
        /// The preset list arrives as an int handle, just like the timeline and pan-tilt-zoom
        /// lists. Nothing here reads or frees it.
        /// </summary>
        public virtual void OnGetPresetList(int nDeviceID, int nControlID, int hPresetListList)
        {
            _DXnsSdkDeviceEvents_OnGetPresetListEvent e = new _DXnsSdkDeviceEvents_OnGetPresetListEvent(nDeviceID, nControlID, hPresetListList);
            this.parent.RaiseOnOnGetPresetList(parent, e);
        }
        
        /// <summary>
        /// Progress and error code arrive together in each call. A handler has to look at the error
        /// code to tell a failed transfer apart from one that is still running. The same holds for
        /// the import and export progress notifications below.
        /// </summary>
        public virtual void OnUploadSoftwareProgress(int nDeviceID, int nErrorCode, int nProgress)
        {
            _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent e = new _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent(nDeviceID, nErrorCode, nProgress);
            this.parent.RaiseOnOnUploadSoftwareProgress(parent, e);
        }
        
        public virtual void OnImportConfigProgress(int nDeviceID, int nErrorCode, int nProgress)
        {
            _DXnsSdkDeviceEvents_OnImportConfigProgressEvent e = new _DXnsSdkDeviceEvents_OnImportConfigProgressEvent(nDeviceID, nErrorCode, nProgress);
            this.parent.RaiseOnOnImportConfigProgress(parent, e);
        }
        
        public virtual void OnExportConfigProgress(int nDeviceID, int nErrorCode, int nProgress)
        {
            _DXnsSdkDeviceEvents_OnExportConfigProgressEvent e = new _DXnsSdkDeviceEvents_OnExportConfigProgressEvent(nDeviceID, nErrorCode, nProgress);
            this.parent.RaiseOnOnExportConfigProgress(parent, e);
        }
        
        /// <summary>
        /// The device status and disk condition are forwarded as raw ints. Nothing here decodes
        /// them into named states.
        /// </summary>
        public virtual void OnDeviceStatusChanged(int nDeviceID, int nErrorCode, int nDeviceStatus, int nHddCondition)
        {
            _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e = new _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent(nDeviceID, nErrorCode, nDeviceStatus, nHddCondition);
            this.parent.RaiseOnOnDeviceStatusChanged(parent, e);
        }
        
        /// <summary>
        /// The status mask is passed through undecoded. Handlers are responsible for testing
        /// individual bits.
        /// </summary>
        public virtual void OnControlStatusChanged(int nDeviceID, int nControlID, int nErrorCode, int nStatusMask)
        {
            _DXnsSdkDeviceEvents_OnControlStatusChangedEvent e = new _DXnsSdkDeviceEvents_OnControlStatusChangedEvent(nDeviceID, nControlID, nErrorCode, nStatusMask);
            this.parent.RaiseOnOnControlStatusChanged(parent, e);
        }
        
        /// <summary>
        /// The capability mask is also forwarded as a raw int without interpretation.
        /// </summary>
        public virtual void OnControlCapabilityChanged(int nDeviceID, int nControlID, int nCapabilityMask)
        {
            _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent e = new _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent(nDeviceID, nControlID, nCapabilityMask);
            this.parent.RaiseOnOnControlCapabilityChanged(parent, e);
        }
        
        public virtual void OnMotionEvent(int nDeviceID, int nControlID, int tEventUTC)
        {
            _DXnsSdkDeviceEvents_OnMotionEventEvent e = new _DXnsSdkDeviceEvents_OnMotionEventEvent(nDeviceID, nControlID, tEventUTC);
            this.parent.RaiseOnOnMotionEvent(parent, e);
        }
        
        /// <summary>
        /// The sensor number and the time come after the control ID, in this order. The event-args
        /// constructor relies on the same order.
        /// </summary>
        public virtual void OnSensorEvent(int nDeviceID, int nControlID, int nSensorNumber, int tEventUTC)
        {
            _DXnsSdkDeviceEvents_OnSensorEventEvent e = new _DXnsSdkDeviceEvents_OnSensorEventEvent(nDeviceID, nControlID, nSensorNumber, tEventUTC);
            this.parent.RaiseOnOnSensorEvent(parent, e);
        }
        
        public virtual void OnVideoLossEvent(int nDeviceID, int nControlID, int tEventUTC)
        {
            _DXnsSdkDeviceEvents_OnVideoLossEventEvent e = new _DXnsSdkDeviceEvents_OnVideoLossEventEvent(nDeviceID, nControlID, tEventUTC);
            this.parent.RaiseOnOnVideoLossEvent(parent, e);
        }
        
        public virtual void OnHDDFailed(int nDeviceID, int nHDDNumber)
        {
            _DXnsSdkDeviceEvents_OnHDDFailedEvent e = new _DXnsSdkDeviceEvents_OnHDDFailedEvent(nDeviceID, nHDDNumber);
            this.parent.RaiseOnOnHDDFailed(parent, e);
        }
        
        public virtual void OnHDDFulled(int nDeviceID, int nHDDNumber)
        {
            _DXnsSdkDeviceEvents_OnHDDFulledEvent e = new _DXnsSdkDeviceEvents_OnHDDFulledEvent(nDeviceID, nHDDNumber);
            this.parent.RaiseOnOnHDDFulled(parent, e);
        }
        
        /// <summary>
        /// Only the account ID string is delivered, not the new password.
        /// </summary>
        public virtual void OnPasswordChanged(int nDeviceID, string szID)
        {
            _DXnsSdkDeviceEvents_OnPasswordChangedEvent e = new _DXnsSdkDeviceEvents_OnPasswordChangedEvent(nDeviceID, szID);
            this.parent.RaiseOnOnPasswordChanged(parent, e);
        }
        
        /// <summary>
        /// The start and end times of the backed-up range are repeated with every progress update,
        /// so each update is self-contained.
        /// </summary>
        public virtual void OnBackupProgress(int nDeviceID, int nControlID, int nErrorCode, int nProgress, int tStart, int tEnd)
        {
            _DXnsSdkDeviceEvents_OnBackupProgressEvent e = new _DXnsSdkDeviceEvents_OnBackupProgressEvent(nDeviceID, nControlID, nErrorCode, nProgress, tStart, tEnd);
            this.parent.RaiseOnOnBackupProgress(parent, e);
        }
        
        /// <summary>
        /// This event can fire once per media frame, which makes it the hottest path in the class.
        /// Every call allocates a new event-args object. The media data is an int handle that is
        /// forwarded, not copied, so any data behind it is read by handlers and never by this
        /// method. The frame size is passed through separately, and nothing here checks it against
        /// the data.
        /// </summary>
        public virtual void OnNewMedia(int nDeviceID, int nControlID, int nMediaType, int hMediaData, int nInputType, int nFrameType, int nFrameTime, int nFrameSize, int nTimestamp)
        {
            _DXnsSdkDeviceEvents_OnNewMediaEvent e = new _DXnsSdkDeviceEvents_OnNewMediaEvent(nDeviceID, nControlID, nMediaType, hMediaData, nInputType, nFrameType, nFrameTime, nFrameSize, nTimestamp);
            this.parent.RaiseOnOnNewMedia(parent, e);
        }
        
        /// <summary>
        /// Only the device is identified. Unlike OnFanStatusChanged, no fan number, time or status
        /// is given.
        /// </summary>
        public virtual void OnFanBroken(int nDeviceID)
        {
            _DXnsSdkDeviceEvents_OnFanBrokenEvent e = new _DXnsSdkDeviceEvents_OnFanBrokenEvent(nDeviceID);
            this.parent.RaiseOnOnFanBroken(parent, e);
        }
        
        public virtual void OnPtzControlFailed(int nDeviceID, int nControlID, int nErrorCode)
        {
            _DXnsSdkDeviceEvents_OnPtzControlFailedEvent e = new _DXnsSdkDeviceEvents_OnPtzControlFailedEvent(nDeviceID, nControlID, nErrorCode);
            this.parent.RaiseOnOnPtzControlFailed(parent, e);
        }
        
        public virtual void OnAlarmOutControlFailed(int nDeviceID, int nControlID, int nErrorCode)
        {
            _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent e = new _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent(nDeviceID, nControlID, nErrorCode);
            this.parent.RaiseOnOnAlarmOutControlFailed(parent, e);
        }
        
        public virtual void OnControlRemoteNameChanged(int nDeviceID, int nControlID)
        {
            _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent e = new _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent(nDeviceID, nControlID);
            this.parent.RaiseOnOnControlRemoteNameChanged(parent, e);
        }
        
        /// <summary>
        /// The grid contents arrive as an int pointer along with a width and a height. Nothing here
        /// reads the grid or checks that the width and height are positive.
        /// </summary>
        public virtual void OnGetMotionGrid(int nDeviceID, int nControlID, int nGridWidth, int nGridHeight, int pGridArray)
        {
            _DXnsSdkDeviceEvents_OnGetMotionGridEvent e = new _DXnsSdkDeviceEvents_OnGetMotionGridEvent(nDeviceID, nControlID, nGridWidth, nGridHeight, pGridArray);
            this.parent.RaiseOnOnGetMotionGrid(parent, e);
        }
        
        public virtual void OnMotionSearch(int nDeviceID, int nControlID, int hTimeline)
        {
            _DXnsSdkDeviceEvents_OnMotionSearchEvent e = new _DXnsSdkDeviceEvents_OnMotionSearchEvent(nDeviceID, nControlID, hTimeline);
            this.parent.RaiseOnOnMotionSearch(parent, e);
        }
        
        /// <summary>
        /// This notification identifies the sender by address, port and credentials rather than by
        /// a device ID. The user ID and password strings are forwarded in plain form to every
        /// subscriber.
        /// </summary>
        public virtual void OnCallbackEvent(string szVendorName, string szModelName, string szAddress, int nPort, string szUserID, string szPassword, int nEventType, int nEventIndex, int tEventTime)
        {
            _DXnsSdkDeviceEvents_OnCallbackEventEvent e = new _DXnsSdkDeviceEvents_OnCallbackEventEvent(szVendorName, szModelName, szAddress, nPort, szUserID, szPassword, nEventType, nEventIndex, tEventTime);
            this.parent.RaiseOnOnCallbackEvent(parent, e);
        }
        
        /// <summary>
        /// The received serial bytes are not copied into a managed array. Only the length and an
        /// int pointer to the data are forwarded, so handlers must read the data through that
        /// pointer, and a zero length comes through unchanged.
        /// </summary>
        public virtual void OnRecvSerialData(int nDeviceID, int nCmdID, int nRecvDataLength, int pRecvData)
        {
            _DXnsSdkDeviceEvents_OnRecvSerialDataEvent e = new _DXnsSdkDeviceEvents_OnRecvSerialDataEvent(nDeviceID, nCmdID, nRecvDataLength, pRecvData);
            this.parent.RaiseOnOnRecvSerialData(parent, e);
        }
    }
    
    #region Event delegates
    /// <summary>
    /// Represents the method that will handle the OnAlarmOutControlFailed event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler(object sender, _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnAreaZoomMoving event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler(object sender, _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent e);
    /// <summary>
    /// Represents the method that will handle the OnBackupProgress event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnBackupProgressEventHandler(object sender, _DXnsSdkDeviceEvents_OnBackupProgressEvent e);
    /// <summary>
    /// Represents the method that will handle the OnCallbackEvent event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnCallbackEventEventHandler(object sender, _DXnsSdkDeviceEvents_OnCallbackEventEvent e);
    /// <summary>
    /// Represents the method that will handle the OnConnectFailed event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(object sender, _DXnsSdkDeviceEvents_OnConnectFailedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnControlCapabilityChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnControlLocalNameChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnControlRemoteNameChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnControlStatusChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnControlStatusChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnDeviceDetected2 event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler(object sender, _DXnsSdkDeviceEvents_OnDeviceDetected2Event e);
    /// <summary>
    /// Represents the method that will handle the OnDeviceDetected event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler(object sender, _DXnsSdkDeviceEvents_OnDeviceDetectedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnDeviceInstalled event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler(object sender, _DXnsSdkDeviceEvents_OnDeviceInstalledEvent e);
    /// <summary>
    /// Represents the method that will handle the OnDeviceStatusChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnEndSearchPos event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler(object sender, _DXnsSdkDeviceEvents_OnEndSearchPosEvent e);
    /// <summary>
    /// Represents the method that will handle the OnExportConfigProgress event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler(object sender, _DXnsSdkDeviceEvents_OnExportConfigProgressEvent e);
    /// <summary>
    /// Represents the method that will handle the OnFanBroken event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnFanBrokenEventHandler(object sender, _DXnsSdkDeviceEvents_OnFanBrokenEvent e);
    /// <summary>
    /// Represents the method that will handle the OnFanStatusChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnFanStatusChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetBandwidth event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetBandwidthEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetEndRecordingTime event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetHPtzList event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetHPtzListEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetMotionGrid event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetMotionGridEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetPresetList event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetPresetListEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetPtzPos event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetPtzPosEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetPtzPosSpeed event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnGetStartRecordingTime event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEvent e);
    /// <summary>
    /// Represents the method that will handle the OnHDDFailed event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnHDDFailedEventHandler(object sender, _DXnsSdkDeviceEvents_OnHDDFailedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnHDDFulled event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnHDDFulledEventHandler(object sender, _DXnsSdkDeviceEvents_OnHDDFulledEvent e);
    /// <summary>
    /// Represents the method that will handle the OnHDDNumChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnHDDNumChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnHDDNumChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnImportConfigProgress event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler(object sender, _DXnsSdkDeviceEvents_OnImportConfigProgressEvent e);
    /// <summary>
    /// Represents the method that will handle the OnIvOccurEvent event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler(object sender, _DXnsSdkDeviceEvents_OnIvOccurEventEvent e);
    /// <summary>
    /// Represents the method that will handle the OnMotionEvent event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnMotionEventEventHandler(object sender, _DXnsSdkDeviceEvents_OnMotionEventEvent e);
    /// <summary>
    /// Represents the method that will handle the OnMotionSearch event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnMotionSearchEventHandler(object sender, _DXnsSdkDeviceEvents_OnMotionSearchEvent e);
    /// <summary>
    /// Represents the method that will handle the OnNewMedia event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnNewMediaEventHandler(object sender, _DXnsSdkDeviceEvents_OnNewMediaEvent e);
    /// <summary>
    /// Represents the method that will handle the OnPasswordChanged event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnPasswordChangedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnPowerRestart event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnPowerRestartEventHandler(object sender, _DXnsSdkDeviceEvents_OnPowerRestartEvent e);
    /// <summary>
    /// Represents the method that will handle the OnPtzControlFailed event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler(object sender, _DXnsSdkDeviceEvents_OnPtzControlFailedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnRecordingErrorEvent event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler(object sender, _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent e);
    /// <summary>
    /// Represents the method that will handle the OnRecvSerialData event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler(object sender, _DXnsSdkDeviceEvents_OnRecvSerialDataEvent e);
    /// <summary>
    /// Represents the method that will handle the OnSearchCalendar event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler(object sender, _DXnsSdkDeviceEvents_OnSearchCalendarEvent e);
    /// <summary>
    /// Represents the method that will handle the OnSearchDay event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnSearchDayEventHandler(object sender, _DXnsSdkDeviceEvents_OnSearchDayEvent e);
    /// <summary>
    /// Represents the method that will handle the OnSearchOverLap event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler(object sender, _DXnsSdkDeviceEvents_OnSearchOverLapEvent e);
    /// <summary>
    /// Represents the method that will handle the OnSearchPosList event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnSearchPosListEventHandler(object sender, _DXnsSdkDeviceEvents_OnSearchPosListEvent e);
    /// <summary>
    /// Represents the method that will handle the OnSensorEvent event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnSensorEventEventHandler(object sender, _DXnsSdkDeviceEvents_OnSensorEventEvent e);
    /// <summary>
    /// Represents the method that will handle the OnTalkFailed event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnTalkFailedEventHandler(object sender, _DXnsSdkDeviceEvents_OnTalkFailedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnUploadSoftwareProgress event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler(object sender, _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent e);
    /// <summary>
    /// Represents the method that will handle the OnVideoFrameInfoReceived event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler(object sender, _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent e);
    /// <summary>
    /// Represents the method that will handle the OnVideoLossEvent event of an AxXnsSdkDevice.
    /// </summary>
    public delegate void _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler(object sender, _DXnsSdkDeviceEvents_OnVideoLossEventEvent e);
    #endregion
}
