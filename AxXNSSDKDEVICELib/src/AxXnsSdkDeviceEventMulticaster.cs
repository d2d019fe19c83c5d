/*
 * Receives the hosted control's callbacks as the implementation of its _DXnsSdkDeviceEvents
 * interface and passes each one on to the owning AxXnsSdkDevice. Each method copies its arguments
 * into a matching event-args object and calls the parent's corresponding Raise method, passing the
 * parent as the sender. CreateSink in AxXnsSdkDevice creates the one instance and connects it to
 * the control, so these methods run only while that connection exists. ClassInterfaceType.None
 * means COM sees this object only through the interfaces it implements.
 */
using System;
using System.Runtime.InteropServices;

namespace AxXNSSDKDEVICELib
{
	/// <summary>
	/// Helper class that allows our ActiveX's event to be raised through
	/// the .NET framework.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxXnsSdkDeviceEventMulticaster : XNSSDKDEVICELib._DXnsSdkDeviceEvents
	{
		/// <summary>
		/// Set once by the constructor and used for every callback, both as the target of the Raise
		/// call and as the sender that handlers receive.
		/// </summary>
		AxXnsSdkDevice parent;

		/// <summary>
		/// The parent must not be null, because each callback dereferences it.
		/// </summary>
		public AxXnsSdkDeviceEventMulticaster(AxXnsSdkDevice parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// All callbacks below share this shape: build the args, call the Raise method, return. An
		/// exception thrown by a subscriber leaves this method and goes back to whoever invoked the
		/// callback.
		/// </summary>
		public void OnTalkFailed(System.Int32 hDevice, System.String szError, System.Int32 nErrorCode)
		{
			// The casts leave the values unchanged, because each parameter already has the type it
			// is cast to.
			_DXnsSdkDeviceEvents_OnTalkFailedEvent e = new _DXnsSdkDeviceEvents_OnTalkFailedEvent((System.Int32)hDevice, (System.String)szError, (System.Int32)nErrorCode);
			// Passing parent rather than this as the sender means handlers receive the control
			// instance they subscribed on.
			parent.RaiseOnOnTalkFailed(parent, e);
			return;
		}

		public void OnIvOccurEvent(System.Int32 hDevice, System.Int32 nControlID, System.Int32 pIvInfo, System.Int32 hIvObject)
		{
			_DXnsSdkDeviceEvents_OnIvOccurEventEvent e = new _DXnsSdkDeviceEvents_OnIvOccurEventEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)pIvInfo, (System.Int32)hIvObject);
			parent.RaiseOnOnIvOccurEvent(parent, e);
			return;
		}

		public void OnGetPtzPos(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nPan, System.Int32 nTilt, System.Int32 nZoom)
		{
			_DXnsSdkDeviceEvents_OnGetPtzPosEvent e = new _DXnsSdkDeviceEvents_OnGetPtzPosEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nPan, (System.Int32)nTilt, (System.Int32)nZoom);
			parent.RaiseOnOnGetPtzPos(parent, e);
			return;
		}

		public void OnAreaZoomMoving(System.Int32 hDevice, System.Int32 nControlID)
		{
			_DXnsSdkDeviceEvents_OnAreaZoomMovingEvent e = new _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent((System.Int32)hDevice, (System.Int32)nControlID);
			parent.RaiseOnOnAreaZoomMoving(parent, e);
			return;
		}

		/// <summary>
		/// Six ints, including nOverLapState, are copied into the args without interpretation.
		/// </summary>
		public void OnSearchOverLap(System.Int32 hDevice, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd, System.Int32 nTimelineNum, System.Int32 nOverLapState)
		{
			_DXnsSdkDeviceEvents_OnSearchOverLapEvent e = new _DXnsSdkDeviceEvents_OnSearchOverLapEvent((System.Int32)hDevice, (System.Int32)nMediaType, (System.Int32)tStart, (System.Int32)tEnd, (System.Int32)nTimelineNum, (System.Int32)nOverLapState);
			parent.RaiseOnOnSearchOverLap(parent, e);
			return;
		}

		/// <summary>
		/// pcszStr is an int here and stays an int in the args.
		/// </summary>
		public void OnSearchPosList(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nSearchTime, System.Int32 pcszStr)
		{
			_DXnsSdkDeviceEvents_OnSearchPosListEvent e = new _DXnsSdkDeviceEvents_OnSearchPosListEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nSearchTime, (System.Int32)pcszStr);
			parent.RaiseOnOnSearchPosList(parent, e);
			return;
		}

		public void OnEndSearchPos(System.Int32 hDevice, System.Int32 nControlID)
		{
			_DXnsSdkDeviceEvents_OnEndSearchPosEvent e = new _DXnsSdkDeviceEvents_OnEndSearchPosEvent((System.Int32)hDevice, (System.Int32)nControlID);
			parent.RaiseOnOnEndSearchPos(parent, e);
			return;
		}

		public void OnGetPtzPosSpeed(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nPan, System.Int32 nTilt, System.Int32 nZoom, System.Int32 nSpeed)
		{
			_DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent e = new _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nPan, (System.Int32)nTilt, (System.Int32)nZoom, (System.Int32)nSpeed);
			parent.RaiseOnOnGetPtzPosSpeed(parent, e);
			return;
		}

		public void OnPowerRestart(System.Int32 hDevice, System.Int32 nErrorCode)
		{
			_DXnsSdkDeviceEvents_OnPowerRestartEvent e = new _DXnsSdkDeviceEvents_OnPowerRestartEvent((System.Int32)hDevice, (System.Int32)nErrorCode);
			parent.RaiseOnOnPowerRestart(parent, e);
			return;
		}

		public void OnGetHPtzList(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nType, System.Int32 nHPtzListNum)
		{
			_DXnsSdkDeviceEvents_OnGetHPtzListEvent e = new _DXnsSdkDeviceEvents_OnGetHPtzListEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nType, (System.Int32)nHPtzListNum);
			parent.RaiseOnOnGetHPtzList(parent, e);
			return;
		}

		/// <summary>
		/// This callback carries nDeviceID, whereas OnDeviceDetected below carries hDevice.
		/// </summary>
		public void OnDeviceDetected2(System.Int32 nDeviceID, System.Int32 nDetectType)
		{
			_DXnsSdkDeviceEvents_OnDeviceDetected2Event e = new _DXnsSdkDeviceEvents_OnDeviceDetected2Event((System.Int32)nDeviceID, (System.Int32)nDetectType);
			parent.RaiseOnOnDeviceDetected2(parent, e);
			return;
		}

		/// <summary>
		/// The IP string and the error code travel together in one args object.
		/// </summary>
		public void OnDeviceInstalled(System.Int32 nDeviceID, System.Int32 hDevice, System.String pszIP, System.Int32 nHttpPort, System.Int32 nErrorCode)
		{
			_DXnsSdkDeviceEvents_OnDeviceInstalledEvent e = new _DXnsSdkDeviceEvents_OnDeviceInstalledEvent((System.Int32)nDeviceID, (System.Int32)hDevice, (System.String)pszIP, (System.Int32)nHttpPort, (System.Int32)nErrorCode);
			parent.RaiseOnOnDeviceInstalled(parent, e);
			return;
		}

		public void OnRecordingErrorEvent(System.Int32 hDevice)
		{
			_DXnsSdkDeviceEvents_OnRecordingErrorEventEvent e = new _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent((System.Int32)hDevice);
			parent.RaiseOnOnRecordingErrorEvent(parent, e);
			return;
		}

		public void OnGetBandwidth(System.Int32 hDevice, System.Int32 nBandwidth)
		{
			_DXnsSdkDeviceEvents_OnGetBandwidthEvent e = new _DXnsSdkDeviceEvents_OnGetBandwidthEvent((System.Int32)hDevice, (System.Int32)nBandwidth);
			parent.RaiseOnOnGetBandwidth(parent, e);
			return;
		}

		public void OnFanStatusChanged(System.Int32 hDevice, System.Int32 nControlID, System.Int32 bRunning)
		{
			_DXnsSdkDeviceEvents_OnFanStatusChangedEvent e = new _DXnsSdkDeviceEvents_OnFanStatusChangedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)bRunning);
			parent.RaiseOnOnFanStatusChanged(parent, e);
			return;
		}

		public void OnVideoFrameInfoReceived(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nVideoWidth, System.Int32 nVideoHeight)
		{
			_DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent e = new _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nVideoWidth, (System.Int32)nVideoHeight);
			parent.RaiseOnOnVideoFrameInfoReceived(parent, e);
			return;
		}

		public void OnHDDNumChanged(System.Int32 hDevice, System.Int32 nHDDNum)
		{
			_DXnsSdkDeviceEvents_OnHDDNumChangedEvent e = new _DXnsSdkDeviceEvents_OnHDDNumChangedEvent((System.Int32)hDevice, (System.Int32)nHDDNum);
			parent.RaiseOnOnHDDNumChanged(parent, e);
			return;
		}

		public void OnGetStartRecordingTime(System.Int32 hDevice, System.Int32 tStartRecordingTime)
		{
			_DXnsSdkDeviceEvents_OnGetStartRecordingTimeEvent e = new _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEvent((System.Int32)hDevice, (System.Int32)tStartRecordingTime);
			parent.RaiseOnOnGetStartRecordingTime(parent, e);
			return;
		}

		public void OnGetEndRecordingTime(System.Int32 hDevice, System.Int32 tEndRecordingTime)
		{
			_DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent e = new _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent((System.Int32)hDevice, (System.Int32)tEndRecordingTime);
			parent.RaiseOnOnGetEndRecordingTime(parent, e);
			return;
		}

		public void OnControlLocalNameChanged(System.Int32 hDevice, System.Int32 nControlID, System.String szName)
		{
			_DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent e = new _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.String)szName);
			parent.RaiseOnOnControlLocalNameChanged(parent, e);
			return;
		}

		/// <summary>
		/// This carries hDevice, unlike OnDeviceDetected2 above, which carries nDeviceID.
		/// </summary>
		public void OnDeviceDetected(System.Int32 hDevice, System.Int32 nDetectType)
		{
			_DXnsSdkDeviceEvents_OnDeviceDetectedEvent e = new _DXnsSdkDeviceEvents_OnDeviceDetectedEvent((System.Int32)hDevice, (System.Int32)nDetectType);
			parent.RaiseOnOnDeviceDetected(parent, e);
			return;
		}

		/// <summary>
		/// The error code and message string go into the args unchanged.
		/// </summary>
		public void OnConnectFailed(System.Int32 hDevice, System.Int32 nErrorCode, System.String pszMessage)
		{
			_DXnsSdkDeviceEvents_OnConnectFailedEvent e = new _DXnsSdkDeviceEvents_OnConnectFailedEvent((System.Int32)hDevice, (System.Int32)nErrorCode, (System.String)pszMessage);
			parent.RaiseOnOnConnectFailed(parent, e);
			return;
		}

		public void OnSearchCalendar(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart)
		{
			_DXnsSdkDeviceEvents_OnSearchCalendarEvent e = new _DXnsSdkDeviceEvents_OnSearchCalendarEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nMediaType, (System.Int32)tStart);
			parent.RaiseOnOnSearchCalendar(parent, e);
			return;
		}

		public void OnSearchDay(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd, System.Int32 nRecType)
		{
			_DXnsSdkDeviceEvents_OnSearchDayEvent e = new _DXnsSdkDeviceEvents_OnSearchDayEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nMediaType, (System.Int32)tStart, (System.Int32)tEnd, (System.Int32)nRecType);
			parent.RaiseOnOnSearchDay(parent, e);
			return;
		}

		/// <summary>
		/// The hPresetList int goes into the args unchanged; GetPresetCount and GetPreset take a
		/// parameter of the same name.
		/// </summary>
		public void OnGetPresetList(System.Int32 hDevice, System.Int32 nControlID, System.Int32 hPresetList)
		{
			_DXnsSdkDeviceEvents_OnGetPresetListEvent e = new _DXnsSdkDeviceEvents_OnGetPresetListEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)hPresetList);
			parent.RaiseOnOnGetPresetList(parent, e);
			return;
		}

		/// <summary>
		/// dProgress is a double; the import and export progress callbacks below share this
		/// argument layout.
		/// </summary>
		public void OnUploadSoftwareProgress(System.Int32 hDevice, System.Double dProgress, System.String szError, System.Int32 nErrorCode)
		{
			_DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent e = new _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent((System.Int32)hDevice, (System.Double)dProgress, (System.String)szError, (System.Int32)nErrorCode);
			parent.RaiseOnOnUploadSoftwareProgress(parent, e);
			return;
		}

		public void OnImportConfigProgress(System.Int32 hDevice, System.Double dProgress, System.String szError, System.Int32 nErrorCode)
		{
			_DXnsSdkDeviceEvents_OnImportConfigProgressEvent e = new _DXnsSdkDeviceEvents_OnImportConfigProgressEvent((System.Int32)hDevice, (System.Double)dProgress, (System.String)szError, (System.Int32)nErrorCode);
			parent.RaiseOnOnImportConfigProgress(parent, e);
			return;
		}

		public void OnExportConfigProgress(System.Int32 hDevice, System.Double dProgress, System.String szError, System.Int32 nErrorCode)
		{
			_DXnsSdkDeviceEvents_OnExportConfigProgressEvent e = new _DXnsSdkDeviceEvents_OnExportConfigProgressEvent((System.Int32)hDevice, (System.Double)dProgress, (System.String)szError, (System.Int32)nErrorCode);
			parent.RaiseOnOnExportConfigProgress(parent, e);
			return;
		}

		public void OnDeviceStatusChanged(System.Int32 hDevice, System.Int32 nStatus)
		{
			_DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e = new _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent((System.Int32)hDevice, (System.Int32)nStatus);
			parent.RaiseOnOnDeviceStatusChanged(parent, e);
			return;
		}

		public void OnControlStatusChanged(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nStatus, System.Int32 bOn)
		{
			_DXnsSdkDeviceEvents_OnControlStatusChangedEvent e = new _DXnsSdkDeviceEvents_OnControlStatusChangedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nStatus, (System.Int32)bOn);
			parent.RaiseOnOnControlStatusChanged(parent, e);
			return;
		}

		public void OnControlCapabilityChanged(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nCapability, System.Int32 bEnabled)
		{
			_DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent e = new _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nCapability, (System.Int32)bEnabled);
			parent.RaiseOnOnControlCapabilityChanged(parent, e);
			return;
		}

		public void OnMotionEvent(System.Int32 hDevice, System.Int32 nControlID, System.Int32 bMotionEvent)
		{
			_DXnsSdkDeviceEvents_OnMotionEventEvent e = new _DXnsSdkDeviceEvents_OnMotionEventEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)bMotionEvent);
			parent.RaiseOnOnMotionEvent(parent, e);
			return;
		}

		public void OnSensorEvent(System.Int32 hDevice, System.Int32 nControlID, System.Int32 bSensorEvent)
		{
			_DXnsSdkDeviceEvents_OnSensorEventEvent e = new _DXnsSdkDeviceEvents_OnSensorEventEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)bSensorEvent);
			parent.RaiseOnOnSensorEvent(parent, e);
			return;
		}

		public void OnVideoLossEvent(System.Int32 hDevice, System.Int32 nControlID, System.Int32 bLossEvent)
		{
			_DXnsSdkDeviceEvents_OnVideoLossEventEvent e = new _DXnsSdkDeviceEvents_OnVideoLossEventEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)bLossEvent);
			parent.RaiseOnOnVideoLossEvent(parent, e);
			return;
		}

		public void OnHDDFailed(System.Int32 hDevice)
		{
			_DXnsSdkDeviceEvents_OnHDDFailedEvent e = new _DXnsSdkDeviceEvents_OnHDDFailedEvent((System.Int32)hDevice);
			parent.RaiseOnOnHDDFailed(parent, e);
			return;
		}

		public void OnHDDFulled(System.Int32 hDevice)
		{
			_DXnsSdkDeviceEvents_OnHDDFulledEvent e = new _DXnsSdkDeviceEvents_OnHDDFulledEvent((System.Int32)hDevice);
			parent.RaiseOnOnHDDFulled(parent, e);
			return;
		}

		/// <summary>
		/// The password string is passed on to subscribers unchanged.
		/// </summary>
		public void OnPasswordChanged(System.Int32 hDevice, System.Int32 nControlID, System.String szPassword)
		{
			_DXnsSdkDeviceEvents_OnPasswordChangedEvent e = new _DXnsSdkDeviceEvents_OnPasswordChangedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.String)szPassword);
			parent.RaiseOnOnPasswordChanged(parent, e);
			return;
		}

		/// <summary>
		/// Compared with the upload, import and export progress callbacks, this one adds a control
		/// id.
		/// </summary>
		public void OnBackupProgress(System.Int32 hDevice, System.Int32 nControlID, System.Double dProgress, System.String szError, System.Int32 nErrorCode)
		{
			_DXnsSdkDeviceEvents_OnBackupProgressEvent e = new _DXnsSdkDeviceEvents_OnBackupProgressEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Double)dProgress, (System.String)szError, (System.Int32)nErrorCode);
			parent.RaiseOnOnBackupProgress(parent, e);
			return;
		}

		public void OnNewMedia(System.Int32 hDevice, System.Int32 nControlID, System.Int32 lMediaType, System.Int32 lTimestamp)
		{
			_DXnsSdkDeviceEvents_OnNewMediaEvent e = new _DXnsSdkDeviceEvents_OnNewMediaEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)lMediaType, (System.Int32)lTimestamp);
			parent.RaiseOnOnNewMedia(parent, e);
			return;
		}

		public void OnFanBroken(System.Int32 hDevice, System.Int32 nControlID)
		{
			_DXnsSdkDeviceEvents_OnFanBrokenEvent e = new _DXnsSdkDeviceEvents_OnFanBrokenEvent((System.Int32)hDevice, (System.Int32)nControlID);
			parent.RaiseOnOnFanBroken(parent, e);
			return;
		}

		public void OnPtzControlFailed(System.Int32 hDevice, System.Int32 nControlID)
		{
			_DXnsSdkDeviceEvents_OnPtzControlFailedEvent e = new _DXnsSdkDeviceEvents_OnPtzControlFailedEvent((System.Int32)hDevice, (System.Int32)nControlID);
			parent.RaiseOnOnPtzControlFailed(parent, e);
			return;
		}

		public void OnAlarmOutControlFailed(System.Int32 hDevice, System.Int32 nControlID)
		{
			_DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent e = new _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent((System.Int32)hDevice, (System.Int32)nControlID);
			parent.RaiseOnOnAlarmOutControlFailed(parent, e);
			return;
		}

		public void OnControlRemoteNameChanged(System.Int32 hDevice, System.Int32 nControlID, System.String szName)
		{
			_DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent e = new _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.String)szName);
			parent.RaiseOnOnControlRemoteNameChanged(parent, e);
			return;
		}

		/// <summary>
		/// pGridArray stays a plain int; no memory is read here.
		/// </summary>
		public void OnGetMotionGrid(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nGridWidth, System.Int32 nGridHeight, System.Int32 pGridArray)
		{
			_DXnsSdkDeviceEvents_OnGetMotionGridEvent e = new _DXnsSdkDeviceEvents_OnGetMotionGridEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)nGridWidth, (System.Int32)nGridHeight, (System.Int32)pGridArray);
			parent.RaiseOnOnGetMotionGrid(parent, e);
			return;
		}

		/// <summary>
		/// pResultArray stays a plain int, and nothing here dereferences it.
		/// </summary>
		public void OnMotionSearch(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tStart, System.Int32 tEnd, System.Int32 pResultArray)
		{
			_DXnsSdkDeviceEvents_OnMotionSearchEvent e = new _DXnsSdkDeviceEvents_OnMotionSearchEvent((System.Int32)hDevice, (System.Int32)nControlID, (System.Int32)tStart, (System.Int32)tEnd, (System.Int32)pResultArray);
			parent.RaiseOnOnMotionSearch(parent, e);
			return;
		}

		public void OnCallbackEvent(System.Int32 hDevice, System.Int32 hEvent)
		{
			_DXnsSdkDeviceEvents_OnCallbackEventEvent e = new _DXnsSdkDeviceEvents_OnCallbackEventEvent((System.Int32)hDevice, (System.Int32)hEvent);
			parent.RaiseOnOnCallbackEvent(parent, e);
			return;
		}

		/// <summary>
		/// SerialPortNo is the only byte among the callback arguments, while pRecvData and
		/// RecvDataLength are ints; the buffer is not read here.
		/// </summary>
		public void OnRecvSerialData(System.Int32 hDevice, System.Byte SerialPortNo, System.Int32 pRecvData, System.Int32 RecvDataLength)
		{
			_DXnsSdkDeviceEvents_OnRecvSerialDataEvent e = new _DXnsSdkDeviceEvents_OnRecvSerialDataEvent((System.Int32)hDevice, (System.Byte)SerialPortNo, (System.Int32)pRecvData, (System.Int32)RecvDataLength);
			parent.RaiseOnOnRecvSerialData(parent, e);
			return;
		}
	}
}
