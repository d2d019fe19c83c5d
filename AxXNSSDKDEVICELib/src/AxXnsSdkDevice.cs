/*
 * Hosts an ActiveX device control inside a Windows Forms AxHost so .NET code can call its methods
 * and subscribe to its callbacks as ordinary events. AxHost drives the lifecycle: AttachInterfaces
 * casts the created control into the typed ocx field, CreateSink connects an
 * AxXnsSdkDeviceEventMulticaster to the control's event interface through a connection-point
 * cookie, and DetachSink disconnects it again. Callbacks flow from the control into the
 * multicaster, then into the internal Raise methods here, and finally to whatever handlers are
 * subscribed to the public events. Each public method checks that ocx is set, throws
 * InvalidActiveXStateException if it is not, and otherwise forwards its arguments unchanged to the
 * same-named method on ocx, returning that call's result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	/// <summary>
	/// DesignTimeVisible lets the Windows Forms designer show the control, DefaultEvent makes
	/// OnControlLocalNameChanged the handler the designer creates on double-click, and the Clsid
	/// attribute names the COM class that AxHost instantiates; that class id string must stay
	/// identical to the one passed to the base constructor below.
	/// </summary>
	[DesignTimeVisible(true)]
	[DefaultEvent("OnControlLocalNameChanged")]
	[AxHost.Clsid("{d3b78638-78ba-4587-88fe-0537a0825a72}")]
	public class AxXnsSdkDevice : AxHost
	{
		/// <summary>
		/// Typed view of the hosted COM control and the target of every forwarded call. It stays
		/// null until AttachInterfaces succeeds, and each public method tests it before use, so
		/// calling a method before the control exists raises InvalidActiveXStateException rather
		/// than a NullReferenceException. CreateSink also uses it as the source object for the
		/// event connection.
		/// </summary>
		private XNSSDKDEVICELib._DXnsSdkDevice ocx = null;

		/// <summary>
		/// Sink object handed to the control's connection point; it holds a back-reference to this
		/// instance and turns every control callback into a call to one of the Raise methods below.
		/// </summary>
		private AxXnsSdkDeviceEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Result of advising the multicaster on the control's event interface; DetachSink calls
		/// Disconnect on it. It remains null when CreateSink fails, and the resulting exception
		/// from Disconnect is caught in DetachSink.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;


		/// <summary>
		/// Passes the same class id string as the Clsid attribute to AxHost, which uses it when it
		/// creates the COM control. The body is empty because interface attachment and event wiring
		/// happen later, in the overrides that AxHost calls.
		/// </summary>
		public AxXnsSdkDevice() : base("d3b78638-78ba-4587-88fe-0537a0825a72")
		{
		}

		/// <summary>
		/// AxHost calls this to connect event delivery. It builds the multicaster with this
		/// instance as its parent and then advises it on the control's _DXnsSdkDeviceEvents
		/// connection point. It reads ocx, so it depends on AttachInterfaces having already set
		/// that field.
		/// </summary>
		protected override void CreateSink()
		{
			// Any exception here, such as when ocx is null or the connection cannot be made, is
			// dropped. If the cookie was never created, the control has no sink to call, so no
			// public event fires, while method calls keep working.
			try
			{
				this.eventMulticaster = new AxXnsSdkDeviceEventMulticaster(this);
				// The typeof argument selects which outgoing interface to connect. The multicaster
				// implements that interface, which is what lets the control call into it.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XNSSDKDEVICELib._DXnsSdkDeviceEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this when it tears down event delivery. Disconnect undoes the advise from
		/// CreateSink, so after it the control no longer calls the multicaster and the public
		/// events stop firing.
		/// </summary>
		protected override void DetachSink()
		{
			// When CreateSink failed and cookie is still null, the Disconnect call throws; that
			// exception is caught here together with any failure raised by the control during
			// disconnect.
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the COM object exists. GetOcx returns the raw control, and the
		/// cast stores it under the typed interface that every wrapper method and CreateSink use.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// If GetOcx or the cast throws, the exception is dropped and ocx stays null. From then
			// on each wrapper throws InvalidActiveXStateException and CreateSink has no source to
			// connect to.
			try
			{
				this.ocx = (XNSSDKDEVICELib._DXnsSdkDevice) this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region Interface delegates
		/// <summary>
		/// Called by the multicaster when the control reports this callback. The null test skips
		/// the call when no handler is subscribed, because invoking a null delegate would throw.
		/// Handlers run synchronously on the thread that delivered the callback, and an exception
		/// thrown by a handler propagates back into the multicaster method that called here. The
		/// same shape repeats for every Raise method in this region.
		/// </summary>
		internal void RaiseOnOnTalkFailed(object sender, _DXnsSdkDeviceEvents_OnTalkFailedEvent e)
		{
			if (this.OnTalkFailed != null)
			{
				this.OnTalkFailed(sender, e);
			}
		}

		/// <summary>
		/// pIvInfo and hIvObject reach subscribers as plain ints inside e; nothing on this path
		/// dereferences or converts them.
		/// </summary>
		internal void RaiseOnOnIvOccurEvent(object sender, _DXnsSdkDeviceEvents_OnIvOccurEventEvent e)
		{
			if (this.OnIvOccurEvent != null)
			{
				this.OnIvOccurEvent(sender, e);
			}
		}

		/// <summary>
		/// Delivers the pan, tilt and zoom values that the multicaster packed into e; compare
		/// OnGetPtzPosSpeed below, which adds a speed value to the same set.
		/// </summary>
		internal void RaiseOnOnGetPtzPos(object sender, _DXnsSdkDeviceEvents_OnGetPtzPosEvent e)
		{
			if (this.OnGetPtzPos != null)
			{
				this.OnGetPtzPos(sender, e);
			}
		}

		internal void RaiseOnOnAreaZoomMoving(object sender, _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent e)
		{
			if (this.OnAreaZoomMoving != null)
			{
				this.OnAreaZoomMoving(sender, e);
			}
		}

		/// <summary>
		/// Receives the time range, timeline number and state values that the multicaster copied
		/// from the control's callback, unchanged.
		/// </summary>
		internal void RaiseOnOnSearchOverLap(object sender, _DXnsSdkDeviceEvents_OnSearchOverLapEvent e)
		{
			if (this.OnSearchOverLap != null)
			{
				this.OnSearchOverLap(sender, e);
			}
		}

		/// <summary>
		/// pcszStr arrives as an int, not as a string; this path performs no conversion on it, so
		/// any reading of it is left to the handler.
		/// </summary>
		internal void RaiseOnOnSearchPosList(object sender, _DXnsSdkDeviceEvents_OnSearchPosListEvent e)
		{
			if (this.OnSearchPosList != null)
			{
				this.OnSearchPosList(sender, e);
			}
		}

		internal void RaiseOnOnEndSearchPos(object sender, _DXnsSdkDeviceEvents_OnEndSearchPosEvent e)
		{
			if (this.OnEndSearchPos != null)
			{
				this.OnEndSearchPos(sender, e);
			}
		}

		internal void RaiseOnOnGetPtzPosSpeed(object sender, _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent e)
		{
			if (this.OnGetPtzPosSpeed != null)
			{
				this.OnGetPtzPosSpeed(sender, e);
			}
		}

		internal void RaiseOnOnPowerRestart(object sender, _DXnsSdkDeviceEvents_OnPowerRestartEvent e)
		{
			if (this.OnPowerRestart != null)
			{
				this.OnPowerRestart(sender, e);
			}
		}

		internal void RaiseOnOnGetHPtzList(object sender, _DXnsSdkDeviceEvents_OnGetHPtzListEvent e)
		{
			if (this.OnGetHPtzList != null)
			{
				this.OnGetHPtzList(sender, e);
			}
		}

		/// <summary>
		/// Distinct from RaiseOnOnDeviceDetected: the callback behind this one carries an nDeviceID
		/// where the other carries an hDevice, so the two identifiers must not be mixed up in
		/// handlers.
		/// </summary>
		internal void RaiseOnOnDeviceDetected2(object sender, _DXnsSdkDeviceEvents_OnDeviceDetected2Event e)
		{
			if (this.OnDeviceDetected2 != null)
			{
				this.OnDeviceDetected2(sender, e);
			}
		}

		/// <summary>
		/// e carries a device id, a device handle, an IP string, an HTTP port and an error code
		/// together, so a single handler can see both the identifiers and the outcome.
		/// </summary>
		internal void RaiseOnOnDeviceInstalled(object sender, _DXnsSdkDeviceEvents_OnDeviceInstalledEvent e)
		{
			if (this.OnDeviceInstalled != null)
			{
				this.OnDeviceInstalled(sender, e);
			}
		}

		internal void RaiseOnOnRecordingErrorEvent(object sender, _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent e)
		{
			if (this.OnRecordingErrorEvent != null)
			{
				this.OnRecordingErrorEvent(sender, e);
			}
		}

		internal void RaiseOnOnGetBandwidth(object sender, _DXnsSdkDeviceEvents_OnGetBandwidthEvent e)
		{
			if (this.OnGetBandwidth != null)
			{
				this.OnGetBandwidth(sender, e);
			}
		}

		internal void RaiseOnOnFanStatusChanged(object sender, _DXnsSdkDeviceEvents_OnFanStatusChangedEvent e)
		{
			if (this.OnFanStatusChanged != null)
			{
				this.OnFanStatusChanged(sender, e);
			}
		}

		/// <summary>
		/// The width and height values pass through unchanged from the control's callback to the
		/// handler.
		/// </summary>
		internal void RaiseOnOnVideoFrameInfoReceived(object sender, _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent e)
		{
			if (this.OnVideoFrameInfoReceived != null)
			{
				this.OnVideoFrameInfoReceived(sender, e);
			}
		}

		internal void RaiseOnOnHDDNumChanged(object sender, _DXnsSdkDeviceEvents_OnHDDNumChangedEvent e)
		{
			if (this.OnHDDNumChanged != null)
			{
				this.OnHDDNumChanged(sender, e);
			}
		}

		internal void RaiseOnOnGetStartRecordingTime(object sender, _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEvent e)
		{
			if (this.OnGetStartRecordingTime != null)
			{
				this.OnGetStartRecordingTime(sender, e);
			}
		}

		internal void RaiseOnOnGetEndRecordingTime(object sender, _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent e)
		{
			if (this.OnGetEndRecordingTime != null)
			{
				this.OnGetEndRecordingTime(sender, e);
			}
		}

		/// <summary>
		/// This is the designer's default event for the control, as set by the DefaultEvent
		/// attribute on the class.
		/// </summary>
		internal void RaiseOnOnControlLocalNameChanged(object sender, _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent e)
		{
			if (this.OnControlLocalNameChanged != null)
			{
				this.OnControlLocalNameChanged(sender, e);
			}
		}

		internal void RaiseOnOnDeviceDetected(object sender, _DXnsSdkDeviceEvents_OnDeviceDetectedEvent e)
		{
			if (this.OnDeviceDetected != null)
			{
				this.OnDeviceDetected(sender, e);
			}
		}

		/// <summary>
		/// e carries an error code and a message string, exactly as the control supplied them.
		/// </summary>
		internal void RaiseOnOnConnectFailed(object sender, _DXnsSdkDeviceEvents_OnConnectFailedEvent e)
		{
			if (this.OnConnectFailed != null)
			{
				this.OnConnectFailed(sender, e);
			}
		}

		internal void RaiseOnOnSearchCalendar(object sender, _DXnsSdkDeviceEvents_OnSearchCalendarEvent e)
		{
			if (this.OnSearchCalendar != null)
			{
				this.OnSearchCalendar(sender, e);
			}
		}

		internal void RaiseOnOnSearchDay(object sender, _DXnsSdkDeviceEvents_OnSearchDayEvent e)
		{
			if (this.OnSearchDay != null)
			{
				this.OnSearchDay(sender, e);
			}
		}

		/// <summary>
		/// The hPresetList int in e has the same name as the argument taken by GetPresetCount and
		/// GetPreset further down.
		/// </summary>
		internal void RaiseOnOnGetPresetList(object sender, _DXnsSdkDeviceEvents_OnGetPresetListEvent e)
		{
			if (this.OnGetPresetList != null)
			{
				this.OnGetPresetList(sender, e);
			}
		}

		/// <summary>
		/// The progress value is a double; the upload, import and export progress callbacks below
		/// share the same shape of progress, error text and error code.
		/// </summary>
		internal void RaiseOnOnUploadSoftwareProgress(object sender, _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent e)
		{
			if (this.OnUploadSoftwareProgress != null)
			{
				this.OnUploadSoftwareProgress(sender, e);
			}
		}

		internal void RaiseOnOnImportConfigProgress(object sender, _DXnsSdkDeviceEvents_OnImportConfigProgressEvent e)
		{
			if (this.OnImportConfigProgress != null)
			{
				this.OnImportConfigProgress(sender, e);
			}
		}

		internal void RaiseOnOnExportConfigProgress(object sender, _DXnsSdkDeviceEvents_OnExportConfigProgressEvent e)
		{
			if (this.OnExportConfigProgress != null)
			{
				this.OnExportConfigProgress(sender, e);
			}
		}

		internal void RaiseOnOnDeviceStatusChanged(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
		{
			if (this.OnDeviceStatusChanged != null)
			{
				this.OnDeviceStatusChanged(sender, e);
			}
		}

		internal void RaiseOnOnControlStatusChanged(object sender, _DXnsSdkDeviceEvents_OnControlStatusChangedEvent e)
		{
			if (this.OnControlStatusChanged != null)
			{
				this.OnControlStatusChanged(sender, e);
			}
		}

		internal void RaiseOnOnControlCapabilityChanged(object sender, _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent e)
		{
			if (this.OnControlCapabilityChanged != null)
			{
				this.OnControlCapabilityChanged(sender, e);
			}
		}

		internal void RaiseOnOnMotionEvent(object sender, _DXnsSdkDeviceEvents_OnMotionEventEvent e)
		{
			if (this.OnMotionEvent != null)
			{
				this.OnMotionEvent(sender, e);
			}
		}

		internal void RaiseOnOnSensorEvent(object sender, _DXnsSdkDeviceEvents_OnSensorEventEvent e)
		{
			if (this.OnSensorEvent != null)
			{
				this.OnSensorEvent(sender, e);
			}
		}

		internal void RaiseOnOnVideoLossEvent(object sender, _DXnsSdkDeviceEvents_OnVideoLossEventEvent e)
		{
			if (this.OnVideoLossEvent != null)
			{
				this.OnVideoLossEvent(sender, e);
			}
		}

		internal void RaiseOnOnHDDFailed(object sender, _DXnsSdkDeviceEvents_OnHDDFailedEvent e)
		{
			if (this.OnHDDFailed != null)
			{
				this.OnHDDFailed(sender, e);
			}
		}

		internal void RaiseOnOnHDDFulled(object sender, _DXnsSdkDeviceEvents_OnHDDFulledEvent e)
		{
			if (this.OnHDDFulled != null)
			{
				this.OnHDDFulled(sender, e);
			}
		}

		/// <summary>
		/// The password string from the callback is placed in e and handed to every subscriber
		/// exactly as the control supplied it.
		/// </summary>
		internal void RaiseOnOnPasswordChanged(object sender, _DXnsSdkDeviceEvents_OnPasswordChangedEvent e)
		{
			if (this.OnPasswordChanged != null)
			{
				this.OnPasswordChanged(sender, e);
			}
		}

		internal void RaiseOnOnBackupProgress(object sender, _DXnsSdkDeviceEvents_OnBackupProgressEvent e)
		{
			if (this.OnBackupProgress != null)
			{
				this.OnBackupProgress(sender, e);
			}
		}

		internal void RaiseOnOnNewMedia(object sender, _DXnsSdkDeviceEvents_OnNewMediaEvent e)
		{
			if (this.OnNewMedia != null)
			{
				this.OnNewMedia(sender, e);
			}
		}

		internal void RaiseOnOnFanBroken(object sender, _DXnsSdkDeviceEvents_OnFanBrokenEvent e)
		{
			if (this.OnFanBroken != null)
			{
				this.OnFanBroken(sender, e);
			}
		}

		internal void RaiseOnOnPtzControlFailed(object sender, _DXnsSdkDeviceEvents_OnPtzControlFailedEvent e)
		{
			if (this.OnPtzControlFailed != null)
			{
				this.OnPtzControlFailed(sender, e);
			}
		}

		internal void RaiseOnOnAlarmOutControlFailed(object sender, _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent e)
		{
			if (this.OnAlarmOutControlFailed != null)
			{
				this.OnAlarmOutControlFailed(sender, e);
			}
		}

		internal void RaiseOnOnControlRemoteNameChanged(object sender, _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent e)
		{
			if (this.OnControlRemoteNameChanged != null)
			{
				this.OnControlRemoteNameChanged(sender, e);
			}
		}

		/// <summary>
		/// The grid dimensions and the pGridArray int come from the control; pGridArray is not read
		/// or bounds-checked on this path.
		/// </summary>
		internal void RaiseOnOnGetMotionGrid(object sender, _DXnsSdkDeviceEvents_OnGetMotionGridEvent e)
		{
			if (this.OnGetMotionGrid != null)
			{
				this.OnGetMotionGrid(sender, e);
			}
		}

		internal void RaiseOnOnMotionSearch(object sender, _DXnsSdkDeviceEvents_OnMotionSearchEvent e)
		{
			if (this.OnMotionSearch != null)
			{
				this.OnMotionSearch(sender, e);
			}
		}

		/// <summary>
		/// hEvent is passed through as an int without being interpreted anywhere in this class.
		/// </summary>
		internal void RaiseOnOnCallbackEvent(object sender, _DXnsSdkDeviceEvents_OnCallbackEventEvent e)
		{
			if (this.OnCallbackEvent != null)
			{
				this.OnCallbackEvent(sender, e);
			}
		}

		/// <summary>
		/// SerialPortNo is a byte while pRecvData and RecvDataLength are ints; this path neither
		/// reads the buffer nor checks the length.
		/// </summary>
		internal void RaiseOnOnRecvSerialData(object sender, _DXnsSdkDeviceEvents_OnRecvSerialDataEvent e)
		{
			if (this.OnRecvSerialData != null)
			{
				this.OnRecvSerialData(sender, e);
			}
		}

		#endregion
		/// <summary>
		/// Field-like events: the delegate field behind each one is what the Raise methods read.
		/// Handlers attached with += are invoked only after CreateSink has connected the sink; if
		/// that connection fails, subscriptions succeed but nothing arrives.
		/// </summary>
		public event _DXnsSdkDeviceEvents_OnTalkFailedEventHandler OnTalkFailed;
		public event _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler OnIvOccurEvent;
		public event _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler OnGetPtzPos;
		public event _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler OnAreaZoomMoving;
		public event _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler OnSearchOverLap;
		public event _DXnsSdkDeviceEvents_OnSearchPosListEventHandler OnSearchPosList;
		public event _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler OnEndSearchPos;
		public event _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler OnGetPtzPosSpeed;
		public event _DXnsSdkDeviceEvents_OnPowerRestartEventHandler OnPowerRestart;
		public event _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler OnGetHPtzList;
		public event _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler OnDeviceDetected2;
		public event _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler OnDeviceInstalled;
		public event _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler OnRecordingErrorEvent;
		public event _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler OnGetBandwidth;
		public event _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler OnFanStatusChanged;
		public event _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler OnVideoFrameInfoReceived;
		public event _DXnsSdkDeviceEvents_OnHDDNumChangedEventHandler OnHDDNumChanged;
		public event _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEventHandler OnGetStartRecordingTime;
		public event _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEventHandler OnGetEndRecordingTime;
		/// <summary>
		/// OnControlLocalNameChanged is the event named by the DefaultEvent attribute on this
		/// class.
		/// </summary>
		public event _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler OnControlLocalNameChanged;
		public event _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler OnDeviceDetected;
		public event _DXnsSdkDeviceEvents_OnConnectFailedEventHandler OnConnectFailed;
		public event _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler OnSearchCalendar;
		public event _DXnsSdkDeviceEvents_OnSearchDayEventHandler OnSearchDay;
		public event _DXnsSdkDeviceEvents_OnGetPresetListEventHandler OnGetPresetList;
		public event _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler OnUploadSoftwareProgress;
		public event _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler OnImportConfigProgress;
		public event _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler OnExportConfigProgress;
		public event _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler OnDeviceStatusChanged;
		public event _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler OnControlStatusChanged;
		public event _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler OnControlCapabilityChanged;
		public event _DXnsSdkDeviceEvents_OnMotionEventEventHandler OnMotionEvent;
		public event _DXnsSdkDeviceEvents_OnSensorEventEventHandler OnSensorEvent;
		public event _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler OnVideoLossEvent;
		public event _DXnsSdkDeviceEvents_OnHDDFailedEventHandler OnHDDFailed;
		public event _DXnsSdkDeviceEvents_OnHDDFulledEventHandler OnHDDFulled;
		public event _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler OnPasswordChanged;
		public event _DXnsSdkDeviceEvents_OnBackupProgressEventHandler OnBackupProgress;
		public event _DXnsSdkDeviceEvents_OnNewMediaEventHandler OnNewMedia;
		public event _DXnsSdkDeviceEvents_OnFanBrokenEventHandler OnFanBroken;
		public event _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler OnPtzControlFailed;
		public event _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler OnAlarmOutControlFailed;
		public event _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler OnControlRemoteNameChanged;
		public event _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler OnGetMotionGrid;
		public event _DXnsSdkDeviceEvents_OnMotionSearchEventHandler OnMotionSearch;
		public event _DXnsSdkDeviceEvents_OnCallbackEventEventHandler OnCallbackEvent;
		public event _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler OnRecvSerialData;

		/// <summary>
		/// This is the first wrapper in the pattern that every public method below repeats: guard
		/// on ocx, forward the call, return the result. Nothing is cached, so each call crosses
		/// into the control again.
		/// </summary>
		public virtual System.Int32 GetEmailInfoCount()
		{
			if (ocx == null)
			{
				// The literal names the member that was called, so the exception message points at
				// the failing call; when a wrapper is added by copying, this string has to be
				// changed to match.
				throw new AxHost.InvalidActiveXStateException("GetEmailInfoCount",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				// The value from the control is returned as it is. No result code is turned into
				// an exception here, so the caller must inspect the int.
				System.Int32 returnValue =  (System.Int32)this.ocx.GetEmailInfoCount();
				return returnValue;
			}
		}

		/// <summary>
		/// FirstKey, PreKey, NextKey and EndKey keep no cursor on this side: the caller passes the
		/// previous key back each time, and the control alone decides what comes next.
		/// </summary>
		public virtual System.Int32 FirstKey()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FirstKey",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FirstKey();
				return returnValue;
			}
		}

		/// <summary>
		/// nNextKey is forwarded as given; the wrapper does not check that it came from an earlier
		/// call.
		/// </summary>
		public virtual System.Int32 PreKey(System.Int32 nNextKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PreKey",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.PreKey(nNextKey);
				return returnValue;
			}
		}

		public virtual System.Int32 NextKey(System.Int32 nPreKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NextKey",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.NextKey(nPreKey);
				return returnValue;
			}
		}

		public virtual System.Int32 EndKey()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EndKey",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.EndKey();
				return returnValue;
			}
		}

		/// <summary>
		/// The nKey value is passed straight through; whether the key exists is decided by the
		/// control, not by this wrapper.
		/// </summary>
		public virtual System.String GetEmailInfo_To(System.Int32 nKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetEmailInfo_To",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetEmailInfo_To(nKey);
				return returnValue;
			}
		}

		public virtual System.String GetEmailInfo_Cc(System.Int32 nKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetEmailInfo_Cc",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetEmailInfo_Cc(nKey);
				return returnValue;
			}
		}

		public virtual System.Int32 GetEmailInfo_EventType(System.Int32 nKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetEmailInfo_EventType",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetEmailInfo_EventType(nKey);
				return returnValue;
			}
		}

		/// <summary>
		/// The int result is the control's own answer; an unknown key produces whatever the control
		/// returns, not an exception from this wrapper.
		/// </summary>
		public virtual System.Int32 DeleteEmailInfo(System.Int32 nKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteEmailInfo",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.DeleteEmailInfo(nKey);
				return returnValue;
			}
		}

		public virtual System.Int32 SendTest(System.Int32 nKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendTest",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SendTest(nKey);
				return returnValue;
			}
		}

		/// <summary>
		/// szFile, tStart, tEnd and nTrackID are forwarded unchanged. No path check is made, and no
		/// check that tStart comes before tEnd.
		/// </summary>
		public virtual System.Int32 StartAviBackup(System.Int32 hDevice, System.Int32 nControlID, System.String szFile, System.Int32 tStart, System.Int32 tEnd, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartAviBackup",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StartAviBackup(hDevice, nControlID, szFile, tStart, tEnd, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// The wrapper keeps no record of started backups, so matching this call with
		/// StartAviBackup is left to the caller.
		/// </summary>
		public virtual System.Int32 StopAviBackup(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopAviBackup",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StopAviBackup(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// The local AVI recording started here has its counterpart in StopAviLocalRecording. This
		/// class tracks no recording state between the two calls.
		/// </summary>
		public virtual System.Int32 StartAviLocalRecording(System.Int32 hDevice, System.Int32 nControlID, System.String szFile)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartAviLocalRecording",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StartAviLocalRecording(hDevice, nControlID, szFile);
				return returnValue;
			}
		}

		public virtual System.Int32 StopAviLocalRecording(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopAviLocalRecording",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StopAviLocalRecording(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// The hDeivce parameter name is kept exactly as it stands; its value is forwarded like
		/// hDevice elsewhere.
		/// </summary>
		public virtual System.String GetDisplayName(System.Int32 hDeivce)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDisplayName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetDisplayName(hDeivce);
				return returnValue;
			}
		}

		/// <summary>
		/// bFlag is an int rather than a bool, so the caller picks the exact value and the wrapper
		/// forwards it unchanged.
		/// </summary>
		public virtual System.Int32 SetVideoFrameInfoReceived(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 bFlag)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetVideoFrameInfoReceived",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetVideoFrameInfoReceived(hDevice, nControlID, nMediaType, bFlag);
				return returnValue;
			}
		}

		/// <summary>
		/// Start and end recording times come from separate calls, GetStartRecordingTime and
		/// GetEndRecordingTime. OnGetStartRecordingTime and OnGetEndRecordingTime are declared
		/// above as separate events.
		/// </summary>
		public virtual System.Int32 GetStartRecordingTime(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetStartRecordingTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetStartRecordingTime(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 GetEndRecordingTime(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetEndRecordingTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetEndRecordingTime(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// hTimeline, nCameraIndex and nTimelineIndex are forwarded without a range check, so an
		/// out-of-range index reaches the control as it is.
		/// </summary>
		public virtual System.Int32 GetTimelineRecId(System.Int32 hTimeline, System.Int32 nCameraIndex, System.Int32 nTimelineIndex, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimelineRecId",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetTimelineRecId(hTimeline, nCameraIndex, nTimelineIndex, nType);
				return returnValue;
			}
		}

		/// <summary>
		/// tStart and tEnd are plain ints here and are not reordered; a range with tEnd below
		/// tStart is passed on exactly as given.
		/// </summary>
		public virtual System.Int32 SearchOverLap(System.Int32 hDevice, System.Int32 tStart, System.Int32 tEnd)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SearchOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SearchOverLap(hDevice, tStart, tEnd);
				return returnValue;
			}
		}

		/// <summary>
		/// phMediaSource is passed by reference all the way to the control, so whatever the control
		/// writes into it is in the caller's variable after the call returns. C# requires that
		/// variable to be assigned before the call.
		/// </summary>
		public virtual System.Int32 OpenMediaOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd, System.Int32 nTrackID, ref System.Int32 phMediaSource)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenMediaOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.OpenMediaOverLap(hDevice, nControlID, nMediaType, tStart, tEnd, nTrackID, ref phMediaSource);
				return returnValue;
			}
		}

		/// <summary>
		/// Same arguments as OpenMediaOverLap except the by-reference media source, so this call
		/// hands back nothing but its int return value.
		/// </summary>
		public virtual System.Int32 OpenMediaExOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenMediaExOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.OpenMediaExOverLap(hDevice, nControlID, nMediaType, tStart, tEnd, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// The final overLap int is forwarded as given, as are the time range and media type;
		/// nothing is validated here.
		/// </summary>
		public virtual System.Int32 OpenStreamOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd, System.Int32 overLap)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenStreamOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.OpenStreamOverLap(hDevice, nControlID, nMediaType, tStart, tEnd, overLap);
				return returnValue;
			}
		}

		/// <summary>
		/// nRecType and nTrackID are forwarded as given, alongside the time range, without checks.
		/// </summary>
		public virtual System.Int32 SearchDayOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tStart, System.Int32 tEnd, System.Int32 nRecType, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SearchDayOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SearchDayOverLap(hDevice, nControlID, tStart, tEnd, nRecType, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// nFileType is forwarded as given; the wrapper does not check it against the extension of
		/// szFile.
		/// </summary>
		public virtual System.Int32 StartBackupOverLap(System.Int32 hDevice, System.Int32 nControlID, System.String szFile, System.Int32 nFileType, System.Int32 tStart, System.Int32 tEnd, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartBackupOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StartBackupOverLap(hDevice, nControlID, szFile, nFileType, tStart, tEnd, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// dSpeed is a double and is forwarded without clamping; for example, a value of 0 or a
		/// negative value reaches the control as it is.
		/// </summary>
		public virtual System.Int32 PlayOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Double dSpeed, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PlayOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.PlayOverLap(hDevice, nControlID, dSpeed, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// tPos is not checked against any known recording range before it is forwarded.
		/// </summary>
		public virtual System.Int32 SeekOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tPos, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SeekOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SeekOverLap(hDevice, nControlID, tPos, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// nDelta is forwarded as given, with no sign or size limit applied.
		/// </summary>
		public virtual System.Int32 FrameAdvanceOverLap(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nDelta, System.Int32 nTrackID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FrameAdvanceOverLap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FrameAdvanceOverLap(hDevice, nControlID, nDelta, nTrackID);
				return returnValue;
			}
		}

		/// <summary>
		/// bIsAllMatch and bIsCaseSensitive are ints, not bools; szText is passed on as it is, with
		/// no trimming or escaping.
		/// </summary>
		public virtual System.Int32 SearchPos(System.Int32 hDevice, System.Int32 tStart, System.Int32 tEnd, System.Int32 nTrackID, System.Int32 bIsAllMatch, System.Int32 bIsCaseSensitive, System.String szText)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SearchPos",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SearchPos(hDevice, tStart, tEnd, nTrackID, bIsAllMatch, bIsCaseSensitive, szText);
				return returnValue;
			}
		}

		/// <summary>
		/// This wrapper only forwards the cancel request; it does not track whether a SearchPos is
		/// actually running.
		/// </summary>
		public virtual System.Int32 CancelPos(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CancelPos",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CancelPos(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The int returned here is the control's immediate result. OnGetPtzPosSpeed is declared
		/// above as a separate event that carries pan, tilt, zoom and speed values.
		/// </summary>
		public virtual System.Int32 GetPtzPosSpeed(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPtzPosSpeed",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetPtzPosSpeed(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// nPan, nTilt, nZoom and nSpeed are forwarded without range limits; for example, nSpeed =
		/// -1 reaches the control unchanged.
		/// </summary>
		public virtual System.Int32 SetPtzPosSpeed(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nPan, System.Int32 nTilt, System.Int32 nZoom, System.Int32 nSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPtzPosSpeed",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetPtzPosSpeed(hDevice, nControlID, nPan, nTilt, nZoom, nSpeed);
				return returnValue;
			}
		}

		/// <summary>
		/// The device handle is the only argument, and the wrapper forwards the request without any
		/// confirmation step of its own.
		/// </summary>
		public virtual System.Int32 PowerRestart(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PowerRestart",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.PowerRestart(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// nType is forwarded as given; the wrapper does not interpret it.
		/// </summary>
		public virtual System.Int32 GetHPtzList(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetHPtzList",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetHPtzList(hDevice, nControlID, nType);
				return returnValue;
			}
		}

		/// <summary>
		/// Both name strings go to the control as given, and the string it returns comes straight
		/// back.
		/// </summary>
		public virtual System.String GetSpName(System.String szVendorName, System.String szModelName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSpName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetSpName(szVendorName, szModelName);
				return returnValue;
			}
		}

		/// <summary>
		/// The password travels through this wrapper as a plain string argument, as do the MAC
		/// address and the ports.
		/// </summary>
		public virtual System.Int32 IPInstallDhcp(System.String szVendorName, System.String szModelName, System.String szMac, System.Int32 nPort, System.Int32 nHttpPort, System.String szPassword)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IPInstallDhcp",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.IPInstallDhcp(szVendorName, szModelName, szMac, nPort, nHttpPort, szPassword);
				return returnValue;
			}
		}

		/// <summary>
		/// GetBandwidth returns an int, whereas SetBandwidth below takes its value as a string, so
		/// reading and writing use different types.
		/// </summary>
		public virtual System.Int32 GetBandwidth(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetBandwidth",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetBandwidth(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// szValue is forwarded as text with no numeric parsing in this wrapper.
		/// </summary>
		public virtual System.Int32 SetBandwidth(System.Int32 hDevice, System.String szValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetBandwidth",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetBandwidth(hDevice, szValue);
				return returnValue;
			}
		}

		/// <summary>
		/// useSSL is an int; the server, port, ID, password and sender address are all forwarded
		/// unchanged.
		/// </summary>
		public virtual System.Int32 SetSMTP(System.String smtpServer, System.Int32 nPortNo, System.String szID, System.String szPassword, System.String szFrom, System.Int32 useSSL)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetSMTP",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetSMTP(smtpServer, nPortNo, szID, szPassword, szFrom, useSSL);
				return returnValue;
			}
		}

		/// <summary>
		/// AddEmailInfo and SetEmailInfo share one signature and differ only in the control method
		/// they call. nEventType is forwarded without interpretation.
		/// </summary>
		public virtual System.Int32 AddEmailInfo(System.Int32 nKey, System.String szTo, System.String szCCs, System.Int32 nEventType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddEmailInfo",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.AddEmailInfo(nKey, szTo, szCCs, nEventType);
				return returnValue;
			}
		}

		public virtual System.Int32 SetEmailInfo(System.Int32 nKey, System.String szTo, System.String szCCs, System.Int32 nEventType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetEmailInfo",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetEmailInfo(nKey, szTo, szCCs, nEventType);
				return returnValue;
			}
		}

		/// <summary>
		/// The SMTP settings are read back through separate getters, one call each, with no caching
		/// on this side.
		/// </summary>
		public virtual System.String GetSMTP_Server()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSMTP_Server",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetSMTP_Server();
				return returnValue;
			}
		}

		public virtual System.Int32 GetSMTP_PortNo()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSMTP_PortNo",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetSMTP_PortNo();
				return returnValue;
			}
		}

		public virtual System.String GetSMTP_ID()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSMTP_ID",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetSMTP_ID();
				return returnValue;
			}
		}

		/// <summary>
		/// The stored password is returned to the caller as a plain string.
		/// </summary>
		public virtual System.String GetSMTP_Password()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSMTP_Password",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetSMTP_Password();
				return returnValue;
			}
		}

		public virtual System.String GetSMTP_From()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSMTP_From",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetSMTP_From();
				return returnValue;
			}
		}

		/// <summary>
		/// The int result comes from the control for the given device; no time conversion happens
		/// in this wrapper.
		/// </summary>
		public virtual System.Int32 GetDeviceLocalTime(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceLocalTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceLocalTime(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// LoadDeviceConfig returns an int, while SaveDeviceConfig, SaveConfig and LoadConfig below
		/// are void, so those three give the caller no status beyond the missing-control exception.
		/// </summary>
		public virtual System.Int32 LoadDeviceConfig()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadDeviceConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.LoadDeviceConfig();
				return returnValue;
			}
		}

		/// <summary>
		/// There is no return value here, so a failed save inside the control cannot be detected
		/// through this call.
		/// </summary>
		public virtual void SaveDeviceConfig()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveDeviceConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.SaveDeviceConfig();
			}
		}

		public virtual void SaveConfig()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.SaveConfig();
			}
		}

		public virtual void LoadConfig()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.LoadConfig();
			}
		}

		/// <summary>
		/// The conversion and DST checks in this group run inside the control and take a device
		/// handle; this wrapper does no time arithmetic of its own.
		/// </summary>
		public virtual System.Int32 GetDeviceUTC(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceUTC",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceUTC(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 LocalTimeToDeviceUTC(System.Int32 hDevice, System.Int32 tLocal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LocalTimeToDeviceUTC",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.LocalTimeToDeviceUTC(hDevice, tLocal);
				return returnValue;
			}
		}

		public virtual System.Int32 UTCToDeviceLocalTime(System.Int32 hDevice, System.Int32 tUTC)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UTCToDeviceLocalTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.UTCToDeviceLocalTime(hDevice, tUTC);
				return returnValue;
			}
		}

		/// <summary>
		/// The result is an int, not a bool; its meaning is left to the control.
		/// </summary>
		public virtual System.Int32 IsDuplicatedTimeInDST(System.Int32 hDevice, System.Int32 tLocal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsDuplicatedTimeInDST",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.IsDuplicatedTimeInDST(hDevice, tLocal);
				return returnValue;
			}
		}

		public virtual System.Int32 IsEmptyTimeInDST(System.Int32 hDevice, System.Int32 tLocal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsEmptyTimeInDST",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.IsEmptyTimeInDST(hDevice, tLocal);
				return returnValue;
			}
		}

		public virtual System.Int32 GetMotionGrid(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMotionGrid",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetMotionGrid(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// pGridArray is passed as a plain int, along with nGridWidth and nGridHeight, with no
		/// marshalling and no size check; pairing it with the right dimensions is up to the caller.
		/// </summary>
		public virtual System.Int32 MotionSearch(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tStart, System.Int32 tEnd, System.Int32 nGridWidth, System.Int32 nGridHeight, System.Int32 pGridArray)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MotionSearch",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.MotionSearch(hDevice, nControlID, tStart, tEnd, nGridWidth, nGridHeight, pGridArray);
				return returnValue;
			}
		}

		/// <summary>
		/// lYear is forwarded as it is; the start and end values come from two separate calls.
		/// </summary>
		public virtual System.Int32 GetDeviceDSTStartUTC(System.Int32 hDevice, System.Int32 lYear)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceDSTStartUTC",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceDSTStartUTC(hDevice, lYear);
				return returnValue;
			}
		}

		public virtual System.Int32 GetDeviceDSTEndUTC(System.Int32 hDevice, System.Int32 lYear)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceDSTEndUTC",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceDSTEndUTC(hDevice, lYear);
				return returnValue;
			}
		}

		/// <summary>
		/// The lookup happens inside the control, and the string it returns is passed back
		/// unchanged.
		/// </summary>
		public virtual System.String GetErrorString(System.Int32 nErrorCode)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetErrorString",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetErrorString(nErrorCode);
				return returnValue;
			}
		}

		/// <summary>
		/// This maps an nDeviceID to the int that the hDevice-taking methods expect; the mapping
		/// lives entirely in the control.
		/// </summary>
		public virtual System.Int32 GetDeviceHandle(System.Int32 nDeviceID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceHandle",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceHandle(nDeviceID);
				return returnValue;
			}
		}

		/// <summary>
		/// Reader methods take hReader, not hDevice; FrameAdvanceReader takes no delta argument,
		/// unlike FrameAdvance.
		/// </summary>
		public virtual System.Int32 FrameAdvanceReader(System.Int32 hReader)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FrameAdvanceReader",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FrameAdvanceReader(hReader);
				return returnValue;
			}
		}

		/// <summary>
		/// bActivate is an int, and both port numbers are forwarded without range checks.
		/// </summary>
		public virtual System.Int32 ActivateEventCallback(System.Int32 bActivate, System.Int32 nShrPort, System.Int32 nDvrPort)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ActivateEventCallback",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ActivateEventCallback(bActivate, nShrPort, nDvrPort);
				return returnValue;
			}
		}

		/// <summary>
		/// pSerialData and pCmdID are passed as ints with no marshalling, and the two length
		/// arguments are not checked against any buffer.
		/// </summary>
		public virtual System.Int32 SendSerialData(System.Int32 hDevice, System.Int32 nSendDataLength, System.Int32 nRecvDataLength, System.Int32 pSerialData, System.Int32 pCmdID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendSerialData",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SendSerialData(hDevice, nSendDataLength, nRecvDataLength, pSerialData, pCmdID);
				return returnValue;
			}
		}

		/// <summary>
		/// Unlike OpenMedia, this version has no by-reference media source argument, so it returns
		/// only its int result.
		/// </summary>
		public virtual System.Int32 OpenMediaEx(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenMediaEx",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.OpenMediaEx(hDevice, nControlID, nMediaType, tStart, tEnd);
				return returnValue;
			}
		}

		/// <summary>
		/// All ten coordinates and sizes go through unchanged. For example, nStartX = 200 with
		/// nEndX = 10 is not swapped, and nothing is scaled between the tile size and the frame
		/// size.
		/// </summary>
		public virtual System.Int32 AreaZoom(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nStartX, System.Int32 nStartY, System.Int32 nEndX, System.Int32 nEndY, System.Int32 nTileWidth, System.Int32 nTileHeight, System.Int32 nFrameWidth, System.Int32 nFrameHeight)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AreaZoom",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.AreaZoom(hDevice, nControlID, nStartX, nStartY, nEndX, nEndY, nTileWidth, nTileHeight, nFrameWidth, nFrameHeight);
				return returnValue;
			}
		}

		/// <summary>
		/// Only the device handle and control id are needed.
		/// </summary>
		public virtual System.Int32 Zoom1X(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Zoom1X",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Zoom1X(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// The immediate int result is all this call returns; OnGetPtzPos is declared above as a
		/// separate event.
		/// </summary>
		public virtual System.Int32 GetPtzPos(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPtzPos",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetPtzPos(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// Unlike SetPtzPosSpeed, there is no speed argument; pan, tilt and zoom are forwarded
		/// unchanged.
		/// </summary>
		public virtual System.Int32 SetPtzPos(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nPan, System.Int32 nTilt, System.Int32 nZoom)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPtzPos",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetPtzPos(hDevice, nControlID, nPan, nTilt, nZoom);
				return returnValue;
			}
		}

		/// <summary>
		/// CreateDeviceEx takes no arguments, whereas CreateDevice further down takes an nDeviceID.
		/// </summary>
		public virtual System.Int32 CreateDeviceEx()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateDeviceEx",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CreateDeviceEx();
				return returnValue;
			}
		}

		/// <summary>
		/// The start time, end time, record type and record id for one timeline entry come from
		/// separate calls here; GetTimeline returns the four together through by-reference
		/// arguments.
		/// </summary>
		public virtual System.Int32 GetTimelineStartTime(System.Int32 hTimeline, System.Int32 nCameraIndex, System.Int32 nTimelineIndex, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimelineStartTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetTimelineStartTime(hTimeline, nCameraIndex, nTimelineIndex, nType);
				return returnValue;
			}
		}

		public virtual System.Int32 GetTimelineEndTime(System.Int32 hTimeline, System.Int32 nCameraIndex, System.Int32 nTimelineIndex, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimelineEndTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetTimelineEndTime(hTimeline, nCameraIndex, nTimelineIndex, nType);
				return returnValue;
			}
		}

		public virtual System.Int32 GetTimelineRecType(System.Int32 hTimeline, System.Int32 nCameraIndex, System.Int32 nTimelineIndex, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimelineRecType",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetTimelineRecType(hTimeline, nCameraIndex, nTimelineIndex, nType);
				return returnValue;
			}
		}

		/// <summary>
		/// This stops a recording started by StartLocalRecording further down; no recording state
		/// is kept on this side.
		/// </summary>
		public virtual System.Int32 StopLocalRecording(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopLocalRecording",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StopLocalRecording(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// nFileType is forwarded with szFile; the end of the backup comes from StopBackup, and no
		/// link between the two calls is kept here.
		/// </summary>
		public virtual System.Int32 StartBackup(System.Int32 hDevice, System.Int32 nControlID, System.String szFile, System.Int32 nFileType, System.Int32 tStart, System.Int32 tEnd)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartBackup",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StartBackup(hDevice, nControlID, szFile, nFileType, tStart, tEnd);
				return returnValue;
			}
		}

		public virtual System.Int32 StopBackup(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopBackup",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StopBackup(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// The int result stands for the reader used by the hReader methods that follow. The
		/// wrapper keeps no list of open readers, so releasing them is up to the caller.
		/// </summary>
		public virtual System.Int32 CreateFileReader(System.String szFile)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateFileReader",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CreateFileReader(szFile);
				return returnValue;
			}
		}

		/// <summary>
		/// This method is void, so the caller gets no status back from the release.
		/// </summary>
		public virtual void ReleaseFileReader(System.Int32 hReader)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReleaseFileReader",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.ReleaseFileReader(hReader);
			}
		}

		public virtual System.String GetFileName(System.Int32 hReader)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFileName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetFileName(hReader);
				return returnValue;
			}
		}

		/// <summary>
		/// The returned int comes from the control for the given reader.
		/// </summary>
		public virtual System.Int32 GetMediaSource(System.Int32 hReader)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMediaSource",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetMediaSource(hReader);
				return returnValue;
			}
		}

		public virtual System.Int32 GetTimelineHandle(System.Int32 hReader)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimelineHandle",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetTimelineHandle(hReader);
				return returnValue;
			}
		}

		/// <summary>
		/// dSpeed is forwarded unclamped, as in Play.
		/// </summary>
		public virtual System.Int32 PlayReader(System.Int32 hReader, System.Double dSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PlayReader",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.PlayReader(hReader, dSpeed);
				return returnValue;
			}
		}

		public virtual System.Int32 PauseReader(System.Int32 hReader)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PauseReader",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.PauseReader(hReader);
				return returnValue;
			}
		}

		/// <summary>
		/// nType here takes the place of the nMediaType used by other stream methods; it is
		/// forwarded as given.
		/// </summary>
		public virtual System.Int32 OpenStream(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nType, System.Int32 tStart, System.Int32 tEnd)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.OpenStream(hDevice, nControlID, nType, tStart, tEnd);
				return returnValue;
			}
		}

		public virtual System.Int32 CloseStream(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CloseStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CloseStream(hDevice, nControlID, nType);
				return returnValue;
			}
		}

		/// <summary>
		/// The suspend, resume and reopen calls for all streams take only a device handle and a
		/// media type, with no control id.
		/// </summary>
		public virtual System.Int32 SuspendAllStream(System.Int32 hDevice, System.Int32 nMediaType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SuspendAllStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SuspendAllStream(hDevice, nMediaType);
				return returnValue;
			}
		}

		public virtual System.Int32 ResumeAllStream(System.Int32 hDevice, System.Int32 nMediaType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ResumeAllStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ResumeAllStream(hDevice, nMediaType);
				return returnValue;
			}
		}

		/// <summary>
		/// The path string comes from the control; this wrapper does not check it or create
		/// anything on disk.
		/// </summary>
		public virtual System.String GetConfigPath()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetConfigPath",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetConfigPath();
				return returnValue;
			}
		}

		public virtual System.Int32 ReopenAllStream(System.Int32 hDevice, System.Int32 nMediaType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReopenAllStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ReopenAllStream(hDevice, nMediaType);
				return returnValue;
			}
		}

		/// <summary>
		/// The method is void, so its four results come back only through the by-reference
		/// arguments, which the caller must assign before the call.
		/// </summary>
		public virtual void GetTimeline(System.Int32 hTimeline, System.Int32 nCameraIndex, System.Int32 nTimelineIndex, System.Int32 nType, ref System.Int32 ptStart, ref System.Int32 ptEnd, ref System.Int32 pnRecType, ref System.Int32 pnRecID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimeline",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.GetTimeline(hTimeline, nCameraIndex, nTimelineIndex, nType, ref ptStart, ref ptEnd, ref pnRecType, ref pnRecID);
			}
		}

		/// <summary>
		/// The result is an int flag rather than a bool.
		/// </summary>
		public virtual System.Int32 IsPlaying(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsPlaying",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.IsPlaying(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The result is an int flag rather than a bool; how it is worked out is up to the control.
		/// </summary>
		public virtual System.Int32 HasAuthority(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HasAuthority",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.HasAuthority(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The wrapper keeps no record of the current recording state, so the outcome of the toggle
		/// depends entirely on the control.
		/// </summary>
		public virtual System.Int32 ToggleDvrRecording(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ToggleDvrRecording",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ToggleDvrRecording(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 ResetDvrEvent(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ResetDvrEvent",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ResetDvrEvent(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetDDNSID(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDDNSID",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetDDNSID(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 GetSetupPageStyle(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSetupPageStyle",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetSetupPageStyle(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// nEventType and bFiltering are ints; SetEventDiscardTime further down takes the same
		/// nEventType argument.
		/// </summary>
		public virtual System.Int32 SetEventFilter(System.Int32 nEventType, System.Int32 bFiltering)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetEventFilter",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetEventFilter(nEventType, bFiltering);
				return returnValue;
			}
		}

		/// <summary>
		/// Unlike SuspendAllStream, this call targets one control id.
		/// </summary>
		public virtual System.Int32 SuspendStream(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SuspendStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SuspendStream(hDevice, nControlID, nMediaType);
				return returnValue;
			}
		}

		public virtual System.Int32 ResumeStream(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ResumeStream",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ResumeStream(hDevice, nControlID, nMediaType);
				return returnValue;
			}
		}

		/// <summary>
		/// Only the device handle is passed; Connect and ConnectNonBlock take extra flags.
		/// </summary>
		public virtual System.Int32 Reconnect(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Reconnect",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Reconnect(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetControlRemoteName(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlRemoteName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetControlRemoteName(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// The immediate int is the only synchronous result; OnSearchCalendar and OnSearchDay are
		/// declared above as separate events.
		/// </summary>
		public virtual System.Int32 SearchCalendar(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tStart)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SearchCalendar",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SearchCalendar(hDevice, nControlID, tStart);
				return returnValue;
			}
		}

		public virtual System.Int32 SearchDay(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tStart, System.Int32 tEnd, System.Int32 nRecType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SearchDay",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SearchDay(hDevice, nControlID, tStart, tEnd, nRecType);
				return returnValue;
			}
		}

		/// <summary>
		/// bState is an int, forwarded as given.
		/// </summary>
		public virtual System.Int32 SetTalk(System.Int32 hDevice, System.Int32 nControlID, System.Int32 bState)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetTalk",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetTalk(hDevice, nControlID, bState);
				return returnValue;
			}
		}

		public virtual System.Int32 SetListen(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 bState)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetListen",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetListen(hDevice, nControlID, nMediaType, bState);
				return returnValue;
			}
		}

		/// <summary>
		/// hData is a plain int forwarded without marshalling, and nDataSize is not checked against
		/// any buffer.
		/// </summary>
		public virtual System.Int32 SendAudioData(System.Int32 hDevice, System.Int32 hData, System.Int32 nDataSize, System.Int32 nTimestamp)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendAudioData",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SendAudioData(hDevice, hData, nDataSize, nTimestamp);
				return returnValue;
			}
		}

		/// <summary>
		/// bState is forwarded unchanged to the control.
		/// </summary>
		public virtual System.Int32 SetAlarm(System.Int32 hDevice, System.Int32 nControlID, System.Int32 bState)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetAlarm",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetAlarm(hDevice, nControlID, bState);
				return returnValue;
			}
		}

		/// <summary>
		/// nPtzCommand and nSpeed are forwarded without any mapping; OnPtzControlFailed is declared
		/// above as a separate event.
		/// </summary>
		public virtual System.Int32 ControlPtz(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nPtzCommand, System.Int32 nSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlPtz",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ControlPtz(hDevice, nControlID, nPtzCommand, nSpeed);
				return returnValue;
			}
		}

		/// <summary>
		/// nX and nY are forwarded without range limits.
		/// </summary>
		public virtual System.Int32 ControlPtzFreeMove(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nX, System.Int32 nY)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlPtzFreeMove",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ControlPtzFreeMove(hDevice, nControlID, nX, nY);
				return returnValue;
			}
		}

		/// <summary>
		/// The zoom-in and zoom-out variants differ only in the control method they call.
		/// </summary>
		public virtual System.Int32 ControlPtzSpeedZoomIn(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlPtzSpeedZoomIn",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ControlPtzSpeedZoomIn(hDevice, nControlID, nSpeed);
				return returnValue;
			}
		}

		public virtual System.Int32 ControlPtzSpeedZoomOut(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlPtzSpeedZoomOut",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ControlPtzSpeedZoomOut(hDevice, nControlID, nSpeed);
				return returnValue;
			}
		}

		/// <summary>
		/// The three axis values are forwarded unchanged.
		/// </summary>
		public virtual System.Int32 ControlPPtz(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nX, System.Int32 nY, System.Int32 nZ)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlPPtz",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ControlPPtz(hDevice, nControlID, nX, nY, nZ);
				return returnValue;
			}
		}

		public virtual System.Int32 ControlMenu(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMenuCommand)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlMenu",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ControlMenu(hDevice, nControlID, nMenuCommand);
				return returnValue;
			}
		}

		/// <summary>
		/// nType and nNumber are forwarded as given.
		/// </summary>
		public virtual System.Int32 ExecuteHPtz(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nType, System.Int32 nNumber)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExecuteHPtz",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ExecuteHPtz(hDevice, nControlID, nType, nNumber);
				return returnValue;
			}
		}

		/// <summary>
		/// The immediate int is the only synchronous result; the OnGetPresetList event declared
		/// above carries an hPresetList int.
		/// </summary>
		public virtual System.Int32 GetPresetList(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPresetList",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetPresetList(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// nNumber and szName are forwarded; the wrapper does not check for duplicate preset
		/// numbers.
		/// </summary>
		public virtual System.Int32 SetPreset(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nNumber, System.String szName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPreset",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetPreset(hDevice, nControlID, nNumber, szName);
				return returnValue;
			}
		}

		public virtual System.Int32 DeletePreset(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nNumber)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeletePreset",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.DeletePreset(hDevice, nControlID, nNumber);
				return returnValue;
			}
		}

		public virtual System.Int32 DeletePresetAll(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeletePresetAll",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.DeletePresetAll(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// The file path is forwarded as given; progress events for upload, import and export are
		/// declared above.
		/// </summary>
		public virtual System.Int32 UploadSoftware(System.Int32 hDevice, System.String szFile)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UploadSoftware",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.UploadSoftware(hDevice, szFile);
				return returnValue;
			}
		}

		/// <summary>
		/// bWithNetSetting is an int, forwarded unchanged.
		/// </summary>
		public virtual System.Int32 ImportConfig(System.Int32 hDevice, System.String szFile, System.Int32 bWithNetSetting)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ImportConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ImportConfig(hDevice, szFile, bWithNetSetting);
				return returnValue;
			}
		}

		public virtual System.Int32 ExportConfig(System.Int32 hDevice, System.String szFile)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExportConfig",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ExportConfig(hDevice, szFile);
				return returnValue;
			}
		}

		/// <summary>
		/// This takes the same arguments as Connect further down and differs only in the control
		/// method it calls.
		/// </summary>
		public virtual System.Int32 ConnectNonBlock(System.Int32 hDevice, System.Int32 bForced, System.Int32 bReconnect)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ConnectNonBlock",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ConnectNonBlock(hDevice, bForced, bReconnect);
				return returnValue;
			}
		}

		public virtual System.Int32 GetCameraCount(System.Int32 hTimeline)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetCameraCount",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetCameraCount(hTimeline);
				return returnValue;
			}
		}

		public virtual System.Int32 GetTimelineCount(System.Int32 hTimeline, System.Int32 nCameraIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetTimelineCount",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetTimelineCount(hTimeline, nCameraIndex);
				return returnValue;
			}
		}

		public virtual System.Int32 GetPresetCount(System.Int32 hPresetList)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPresetCount",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetPresetCount(hPresetList);
				return returnValue;
			}
		}

		/// <summary>
		/// The string comes back as the return value and the number through pnNumber, which the
		/// caller must assign before the call.
		/// </summary>
		public virtual System.String GetPreset(System.Int32 hPresetList, System.Int32 nPresetIndex, ref System.Int32 pnNumber)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPreset",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetPreset(hPresetList, nPresetIndex, ref pnNumber);
				return returnValue;
			}
		}

		public virtual System.Int32 GetParentControlID(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetParentControlID",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetParentControlID(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// Four strings go through unchanged; nothing on the file system is touched by this
		/// wrapper.
		/// </summary>
		public virtual System.Int32 CopyXml(System.String szFile1, System.String szKey1, System.String szFile2, System.String szKey2)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CopyXml",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CopyXml(szFile1, szKey1, szFile2, szKey2);
				return returnValue;
			}
		}

		/// <summary>
		/// Unlike StartAviLocalRecording, this call adds an nFileType argument.
		/// </summary>
		public virtual System.Int32 StartLocalRecording(System.Int32 hDevice, System.Int32 nControlID, System.String szFile, System.Int32 nFileType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartLocalRecording",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.StartLocalRecording(hDevice, nControlID, szFile, nFileType);
				return returnValue;
			}
		}

		public virtual System.Int32 GetLatestUpdateTime(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetLatestUpdateTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetLatestUpdateTime(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The control getters in this group each take a device handle and either a control id or a
		/// type, with no caching.
		/// </summary>
		public virtual System.Int32 GetControlCount(System.Int32 hDevice, System.Int32 nType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlCount",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetControlCount(hDevice, nType);
				return returnValue;
			}
		}

		public virtual System.Int32 GetControlType(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlType",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetControlType(hDevice, nControlID);
				return returnValue;
			}
		}

		public virtual System.Int32 GetControlNumber(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlNumber",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetControlNumber(hDevice, nControlID);
				return returnValue;
			}
		}

		public virtual System.Int32 GetControlDepth(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlDepth",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetControlDepth(hDevice, nControlID);
				return returnValue;
			}
		}

		public virtual System.String GetControlLocalName(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlLocalName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetControlLocalName(hDevice, nControlID);
				return returnValue;
			}
		}

		/// <summary>
		/// nStatusID and nCapabilityID below are forwarded without interpretation.
		/// </summary>
		public virtual System.Int32 GetControlStatus(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nStatusID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlStatus",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetControlStatus(hDevice, nControlID, nStatusID);
				return returnValue;
			}
		}

		public virtual System.Int32 GetControlCapability(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nCapabilityID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControlCapability",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetControlCapability(hDevice, nControlID, nCapabilityID);
				return returnValue;
			}
		}

		/// <summary>
		/// The method is void; OnControlLocalNameChanged is declared above as a separate event.
		/// </summary>
		public virtual void ChangeControlLocalName(System.Int32 hDevice, System.Int32 nControlID, System.String szName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ChangeControlLocalName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.ChangeControlLocalName(hDevice, nControlID, szName);
			}
		}

		/// <summary>
		/// The profile load, save and delete calls each take only a device handle.
		/// </summary>
		public virtual System.Int32 LoadDeviceProfile(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadDeviceProfile",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.LoadDeviceProfile(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 SaveDeviceProfile(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveDeviceProfile",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SaveDeviceProfile(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 DeleteDeviceProfile(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteDeviceProfile",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.DeleteDeviceProfile(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The key string is passed straight through; the value string comes back unchanged.
		/// </summary>
		public virtual System.String ReadConfigValue(System.String szKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReadConfigValue",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.ReadConfigValue(szKey);
				return returnValue;
			}
		}

		/// <summary>
		/// WriteConfigValue returns an int, whereas DeleteConfigValue further down is void.
		/// </summary>
		public virtual System.Int32 WriteConfigValue(System.String szKey, System.String szValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("WriteConfigValue",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.WriteConfigValue(szKey, szValue);
				return returnValue;
			}
		}

		/// <summary>
		/// The six date parts are forwarded without range checks. For example, nMonth = 13 reaches
		/// the control as it is.
		/// </summary>
		public virtual System.Int32 DateToTimet(System.Int32 nYear, System.Int32 nMonth, System.Int32 nDay, System.Int32 nHour, System.Int32 nMinute, System.Int32 nSecond)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DateToTimet",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.DateToTimet(nYear, nMonth, nDay, nHour, nMinute, nSecond);
				return returnValue;
			}
		}

		/// <summary>
		/// The results come back only through the six by-reference arguments, which must be
		/// assigned before the call.
		/// </summary>
		public virtual void TimetToDate(System.Int32 tTime, ref System.Int32 pnYear, ref System.Int32 pnMonth, ref System.Int32 pnDay, ref System.Int32 pnHour, ref System.Int32 pnMinute, ref System.Int32 pnSecond)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TimetToDate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.TimetToDate(tTime, ref pnYear, ref pnMonth, ref pnDay, ref pnHour, ref pnMinute, ref pnSecond);
			}
		}

		public virtual void DeleteConfigValue(System.String szKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteConfigValue",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.DeleteConfigValue(szKey);
			}
		}

		/// <summary>
		/// The key name is forwarded exactly as given.
		/// </summary>
		public virtual System.Int32 FindConfigChildeKeyList(System.String szKey)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindConfigChildeKeyList",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FindConfigChildeKeyList(szKey);
				return returnValue;
			}
		}

		/// <summary>
		/// bForced and bReconnect are ints, forwarded unchanged.
		/// </summary>
		public virtual System.Int32 Connect(System.Int32 hDevice, System.Int32 bForced, System.Int32 bReconnect)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Connect",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Connect(hDevice, bForced, bReconnect);
				return returnValue;
			}
		}

		public virtual System.Int32 Disconnect(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Disconnect",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Disconnect(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// Acquire and release are separate calls, and no authority state is tracked here.
		/// </summary>
		public virtual System.Int32 AcquireMediaAuthority(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AcquireMediaAuthority",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.AcquireMediaAuthority(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 ReleaseMediaAuthority(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReleaseMediaAuthority",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.ReleaseMediaAuthority(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// phMediaSource is written back through the reference, just as in OpenMediaOverLap.
		/// </summary>
		public virtual System.Int32 OpenMedia(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nMediaType, System.Int32 tStart, System.Int32 tEnd, ref System.Int32 phMediaSource)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenMedia",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.OpenMedia(hDevice, nControlID, nMediaType, tStart, tEnd, ref phMediaSource);
				return returnValue;
			}
		}

		/// <summary>
		/// The handle to close is passed in by value.
		/// </summary>
		public virtual System.Int32 CloseMedia(System.Int32 hDevice, System.Int32 hMediaSource)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CloseMedia",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CloseMedia(hDevice, hMediaSource);
				return returnValue;
			}
		}

		/// <summary>
		/// dSpeed is forwarded unclamped.
		/// </summary>
		public virtual System.Int32 Play(System.Int32 hDevice, System.Int32 nControlID, System.Double dSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Play",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Play(hDevice, nControlID, dSpeed);
				return returnValue;
			}
		}

		public virtual System.Int32 Pause(System.Int32 hDevice, System.Int32 nControlID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Pause",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Pause(hDevice, nControlID);
				return returnValue;
			}
		}

		public virtual System.Int32 Seek(System.Int32 hDevice, System.Int32 nControlID, System.Int32 tPos)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Seek",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Seek(hDevice, nControlID, tPos);
				return returnValue;
			}
		}

		public virtual System.Int32 FrameAdvance(System.Int32 hDevice, System.Int32 nControlID, System.Int32 nDelta)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FrameAdvance",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FrameAdvance(hDevice, nControlID, nDelta);
				return returnValue;
			}
		}

		/// <summary>
		/// Initialize is guarded like every other wrapper, so it can run only after
		/// AttachInterfaces has set ocx.
		/// </summary>
		public virtual System.Int32 Initialize()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Initialize",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.Initialize();
				return returnValue;
			}
		}

		/// <summary>
		/// FindVendor, FindModel and FindDevice return ints, and the GetFind methods and CloseFind
		/// that follow take an hFind. No find state is held in this class.
		/// </summary>
		public virtual System.Int32 FindVendor()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindVendor",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FindVendor();
				return returnValue;
			}
		}

		public virtual System.Int32 FindModel(System.String szVendorName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindModel",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FindModel(szVendorName);
				return returnValue;
			}
		}

		public virtual System.Int32 FindDevice()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindDevice",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.FindDevice();
				return returnValue;
			}
		}

		public virtual System.Int32 GetFindSize(System.Int32 hFind)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindSize",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetFindSize(hFind);
				return returnValue;
			}
		}

		public virtual System.String GetFindString(System.Int32 hFind, System.Int32 nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindString",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetFindString(hFind, nIndex);
				return returnValue;
			}
		}

		public virtual System.Int32 GetFindLong(System.Int32 hFind, System.Int32 nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindLong",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetFindLong(hFind, nIndex);
				return returnValue;
			}
		}

		/// <summary>
		/// The double result comes back unchanged.
		/// </summary>
		public virtual System.Double GetFindDouble(System.Int32 hFind, System.Int32 nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindDouble",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Double returnValue =  (System.Double)this.ocx.GetFindDouble(hFind, nIndex);
				return returnValue;
			}
		}

		/// <summary>
		/// The method is void, so closing gives no status back.
		/// </summary>
		public virtual void CloseFind(System.Int32 hFind)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CloseFind",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.CloseFind(hFind);
			}
		}

		/// <summary>
		/// nScanDuration is forwarded without any unit conversion.
		/// </summary>
		public virtual System.Int32 AutoScan(System.Int32 nScanDuration)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AutoScan",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.AutoScan(nScanDuration);
				return returnValue;
			}
		}

		/// <summary>
		/// The nine strings and ports go through unchanged, including the password.
		/// </summary>
		public virtual System.Int32 IPInstall(System.String szVendorName, System.String szModelName, System.String szIP, System.String szSubnetMask, System.String szGateway, System.String szMac, System.Int32 nPort, System.Int32 nHttpPort, System.String szPassword)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IPInstall",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.IPInstall(szVendorName, szModelName, szIP, szSubnetMask, szGateway, szMac, nPort, nHttpPort, szPassword);
				return returnValue;
			}
		}

		/// <summary>
		/// nDiscardTime is forwarded without any unit conversion.
		/// </summary>
		public virtual System.Int32 SetEventDiscardTime(System.Int32 nEventType, System.Int32 nDiscardTime)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetEventDiscardTime",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.SetEventDiscardTime(nEventType, nDiscardTime);
				return returnValue;
			}
		}

		/// <summary>
		/// CreateDevice takes an nDeviceID, while ReleaseDevice is void and takes the hDevice
		/// value.
		/// </summary>
		public virtual System.Int32 CreateDevice(System.Int32 nDeviceID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateDevice",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.CreateDevice(nDeviceID);
				return returnValue;
			}
		}

		public virtual void ReleaseDevice(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReleaseDevice",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.ReleaseDevice(hDevice);
			}
		}

		public virtual System.Int32 GetDeviceID(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceID",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceID(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 GetDeviceStatus(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDeviceStatus",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetDeviceStatus(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The device info getters each make a separate call into the control.
		/// </summary>
		public virtual System.String GetVendorName(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetVendorName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetVendorName(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetModelName(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetModelName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetModelName(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetVersion(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetVersion",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetVersion(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 GetAddressType(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetAddressType",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetAddressType(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetIP(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetIP",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetIP(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetMac(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMac",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetMac(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetURL(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetURL",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetURL(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 GetPort(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPort",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetPort(hDevice);
				return returnValue;
			}
		}

		public virtual System.Int32 GetHttpPort(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetHttpPort",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.Int32 returnValue =  (System.Int32)this.ocx.GetHttpPort(hDevice);
				return returnValue;
			}
		}

		public virtual System.String GetUserID(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetUserID",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetUserID(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The password is returned as a plain string.
		/// </summary>
		public virtual System.String GetPassword(System.Int32 hDevice)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPassword",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				System.String returnValue =  (System.String)this.ocx.GetPassword(hDevice);
				return returnValue;
			}
		}

		/// <summary>
		/// The method is void and takes nine arguments; the address and credentials are forwarded
		/// without checks.
		/// </summary>
		public virtual void SetConnectionInfo(System.Int32 hDevice, System.String szVendorName, System.String szModelName, System.Int32 nAddressType, System.String szAddress, System.Int32 nPort, System.Int32 nHttpPort, System.String szUserID, System.String szPassword)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetConnectionInfo",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				this.ocx.SetConnectionInfo(hDevice, szVendorName, szModelName, nAddressType, szAddress, nPort, nHttpPort, szUserID, szPassword);
			}
		}
	}
}
