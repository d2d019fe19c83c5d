#pragma warning disable 1591

namespace AxXNSSDKWINDOWLib {
    
    
    /// <summary>
    /// XnsSdkWindow Class
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("OnFrameTimeChanged")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{6176d407-ae4c-4a2d-8ca9-f404a2b708d8}")]
    public class AxXnsSdkWindow : AxHost {
        
        /// <summary>
        /// Typed interface of the hosted control. It stays null until AttachInterfaces assigns it,
        /// and it also stays unset if the cast there throws, because that exception is swallowed.
        /// Every wrapper method tests this field first, so while it is null each call ends in
        /// InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private XNSSDKWINDOWLib._DXnsSdkWindow ocx;
        
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point together with a
        /// reference to this control. CreateSink assigns it even when the cookie that follows fails
        /// to be created.
        /// </summary>
        private AxXnsSdkWindowEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection object created by ConnectionPointCookie in CreateSink and disconnected in
        /// DetachSink. It is null when CreateSink never got past the cookie constructor; in that
        /// case DetachSink's call on it throws, and the exception is caught there.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for OnFrameTimeChanged. Each public event has one such private field.
        /// Null means no subscribers; otherwise the field holds a multicast delegate whose
        /// invocation list is the subscribers in the order they were added. In this class only the
        /// event accessors write these fields, and only the RaiseOn methods invoke them.
        /// </summary>
        private _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler
			_DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate;

        /// <summary>
        /// Backing delegate for OnImageResolutionChanged. It follows the same rules as the field
        /// above and is independent of it, so subscribing to one event never touches another.
        /// </summary>
        private _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler
			_DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate;

        /// <summary>
        /// The fields typed System.EventHandler serve events whose raise methods are declared with
        /// a plain System.EventArgs. The fields with dedicated handler types pass an event-specific
        /// argument object instead.
        /// </summary>
        private System.EventHandler _DXnsSdkWindowEvents_OnMediaOnEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnMediaOffEventDelegate;

        private _DXnsSdkWindowEvents_OnLButtonDownEventHandler
			_DXnsSdkWindowEvents_OnLButtonDownEventDelegate;

        private _DXnsSdkWindowEvents_OnLButtonUpEventHandler
			_DXnsSdkWindowEvents_OnLButtonUpEventDelegate;

        private _DXnsSdkWindowEvents_OnRButtonDownEventHandler
			_DXnsSdkWindowEvents_OnRButtonDownEventDelegate;

        private _DXnsSdkWindowEvents_OnRButtonUpEventHandler
			_DXnsSdkWindowEvents_OnRButtonUpEventDelegate;

        private _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler
			_DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate;

        private _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler
			_DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate;

        private _DXnsSdkWindowEvents_OnMouseMoveEventHandler
			_DXnsSdkWindowEvents_OnMouseMoveEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnMouseHoverEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnMouseLeaveEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnBufferFullEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnBufferEmptyEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnPreBufferFullEventDelegate;

        private System.EventHandler _DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate;

        private _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler
			_DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate;

        private _DXnsSdkWindowEvents_OnKeyDownEventHandler
			_DXnsSdkWindowEvents_OnKeyDownEventDelegate;

        private _DXnsSdkWindowEvents_OnKeyUpEventHandler
			_DXnsSdkWindowEvents_OnKeyUpEventDelegate;

        private _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler
			_DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate;

        /// <summary>
        /// Backing delegate for OnVideoRawDataReceived. Its subscribers receive exactly the
        /// argument object given to RaiseOnOnVideoRawDataReceived.
        /// </summary>
        private _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler
			_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate;

        /// <summary>
        /// Passes the CLSID string to AxHost, which uses it to create the underlying COM control;
        /// the string matches the ClsidAttribute on the class. The constructor does nothing else,
        /// so ocx, the sink and the cookie stay unset until AxHost later runs AttachInterfaces and
        /// CreateSink.
        /// </summary>
        public AxXnsSdkWindow() : 
                base("6176d407-ae4c-4a2d-8ca9-f404a2b708d8") {
        }

        /// <summary>
        /// Event OnFrameTimeChanged
        /// </summary>
        public event _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler
			OnFrameTimeChanged {
            // Adds a subscriber without a lock. The accessor takes a snapshot of the field, builds
            // a new combined delegate, and stores it only if the field still holds the snapshot.
            // Example: the field holds A and this call adds B. The snapshot is A, the new delegate
            // is A+B, and CompareExchange finds A, stores A+B and returns A. That equals the
            // snapshot, so the loop ends. If another thread had meanwhile stored A+C,
            // CompareExchange would store nothing and return A+C, and the next pass would build
            // A+C+B.
            add {
                // Initial snapshot of the field. Later passes take handler from CompareExchange's
                // return value, so each retry starts from the field's latest contents without a
                // separate reread.
                _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler handler = _DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate;
				_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    // Delegates are immutable, so Combine builds a new delegate and leaves the one
                    // in the field unchanged. Combining a null value returns the existing
                    // delegate, and combining into a null field returns value itself. Adding the
                    // same handler twice puts it in the list twice, so it runs twice per raise.
                    _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    // Atomic step. It writes newHandler only when the field still equals
                    // tempHandler, and it returns the value it found either way; the while test
                    // compares that value with the snapshot to detect that another thread changed
                    // the field first.
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            // Removal uses the same retry loop, so a concurrent add and remove on this event
            // cannot overwrite each other's result.
            remove {
                _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler handler = _DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate;
				_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    // Delegate.Remove drops the last occurrence of value's invocation list. When
                    // value is absent or null, the delegate comes back unchanged. Removing the
                    // only subscriber yields null, which the RaiseOn method treats as having no
                    // subscribers.
                    _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnImageResolutionChanged
        /// </summary>
        public event _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler
			OnImageResolutionChanged {
            // Same compare-exchange add loop as OnFrameTimeChanged, applied to the
            // OnImageResolutionChanged field. On a single thread the loop body runs exactly once.
            add {
                _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler handler = _DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate;
				_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            // The cast after Delegate.Remove is needed because Remove returns a plain Delegate.
            // The cast restores the event's own handler type, and it also succeeds when the result
            // is null.
            remove {
                _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler handler = _DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate;
				_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnMediaOn
        /// </summary>
        public event System.EventHandler OnMediaOn {
            // The System.EventHandler events use the identical loop; only the delegate type
            // differs. Handlers here receive the sender and an EventArgs.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMediaOnEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMediaOnEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            // Removing a handler that was never added leaves the field as it was. CompareExchange
            // then writes back the same delegate and the loop ends, unless another thread changed
            // the field in the meantime.
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMediaOnEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMediaOnEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }

        /// <summary>
        /// Event OnMediaOff
        /// </summary>
        public event System.EventHandler OnMediaOff {
            // OnMediaOff keeps its subscribers in its own field, separate from OnMediaOn's, so the
            // two events are added to and raised independently.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMediaOffEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMediaOffEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMediaOffEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMediaOffEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnLButtonDown
        /// </summary>
        public event _DXnsSdkWindowEvents_OnLButtonDownEventHandler
			OnLButtonDown {
            // Subscribing touches only the private field and never ocx. Handlers can therefore be
            // added before the control exists without triggering InvalidActiveXStateException.
            add {
                _DXnsSdkWindowEvents_OnLButtonDownEventHandler handler = _DXnsSdkWindowEvents_OnLButtonDownEventDelegate;
				_DXnsSdkWindowEvents_OnLButtonDownEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnLButtonDownEventHandler newHandler = ((_DXnsSdkWindowEvents_OnLButtonDownEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnLButtonDownEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            // Unsubscribing during a raise does not shorten that raise. The running invocation
            // keeps the delegate it already read, and the removal stores a new one.
            remove {
                _DXnsSdkWindowEvents_OnLButtonDownEventHandler handler = _DXnsSdkWindowEvents_OnLButtonDownEventDelegate;
				_DXnsSdkWindowEvents_OnLButtonDownEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnLButtonDownEventHandler newHandler = ((_DXnsSdkWindowEvents_OnLButtonDownEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnLButtonDownEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnLButtonUp
        /// </summary>
        public event _DXnsSdkWindowEvents_OnLButtonUpEventHandler
			OnLButtonUp {
            // OnLButtonUp follows the same add pattern. Its handler type differs from
            // OnLButtonDown's, so a handler written for one cannot be attached to the other unless
            // the signatures match.
            add {
                _DXnsSdkWindowEvents_OnLButtonUpEventHandler handler = _DXnsSdkWindowEvents_OnLButtonUpEventDelegate;
				_DXnsSdkWindowEvents_OnLButtonUpEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnLButtonUpEventHandler newHandler = ((_DXnsSdkWindowEvents_OnLButtonUpEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnLButtonUpEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnLButtonUpEventHandler handler = _DXnsSdkWindowEvents_OnLButtonUpEventDelegate;
				_DXnsSdkWindowEvents_OnLButtonUpEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnLButtonUpEventHandler newHandler = ((_DXnsSdkWindowEvents_OnLButtonUpEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnLButtonUpEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnRButtonDown
        /// </summary>
        public event _DXnsSdkWindowEvents_OnRButtonDownEventHandler
			OnRButtonDown {
            // The subscriber list lives in this object's field rather than in the COM connection.
            // Subscriptions therefore survive DetachSink and a later CreateSink.
            add {
                _DXnsSdkWindowEvents_OnRButtonDownEventHandler handler = _DXnsSdkWindowEvents_OnRButtonDownEventDelegate;
				_DXnsSdkWindowEvents_OnRButtonDownEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnRButtonDownEventHandler newHandler = ((_DXnsSdkWindowEvents_OnRButtonDownEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnRButtonDownEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnRButtonDownEventHandler handler = _DXnsSdkWindowEvents_OnRButtonDownEventDelegate;
				_DXnsSdkWindowEvents_OnRButtonDownEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnRButtonDownEventHandler newHandler = ((_DXnsSdkWindowEvents_OnRButtonDownEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnRButtonDownEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnRButtonUp
        /// </summary>
        public event _DXnsSdkWindowEvents_OnRButtonUpEventHandler
			OnRButtonUp {
            // The while condition compares delegate references. A retry happens only when another
            // thread replaced the field between the snapshot and CompareExchange.
            add {
                _DXnsSdkWindowEvents_OnRButtonUpEventHandler handler = _DXnsSdkWindowEvents_OnRButtonUpEventDelegate;
				_DXnsSdkWindowEvents_OnRButtonUpEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnRButtonUpEventHandler newHandler = ((_DXnsSdkWindowEvents_OnRButtonUpEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnRButtonUpEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnRButtonUpEventHandler handler = _DXnsSdkWindowEvents_OnRButtonUpEventDelegate;
				_DXnsSdkWindowEvents_OnRButtonUpEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnRButtonUpEventHandler newHandler = ((_DXnsSdkWindowEvents_OnRButtonUpEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnRButtonUpEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnLButtonDblClk
        /// </summary>
        public event _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler
			OnLButtonDblClk {
            // Handlers for OnLButtonDblClk are stored apart from the single-click fields. A
            // subscriber wanting both kinds of click must add itself to each event.
            add {
                _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler handler = _DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate;
				_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler newHandler = ((_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler handler = _DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate;
				_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler newHandler = ((_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnRButtonDblClk
        /// </summary>
        public event _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler
			OnRButtonDblClk {
            // Same lock-free add as the other events. Adding a null handler leaves the field's
            // contents unchanged.
            add {
                _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler handler = _DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate;
				_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler newHandler = ((_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler handler = _DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate;
				_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler newHandler = ((_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnMouseMove
        /// </summary>
        public event _DXnsSdkWindowEvents_OnMouseMoveEventHandler
			OnMouseMove {
            // OnMouseMove uses the same compare-exchange add. The argument object reaches its
            // handlers unchanged from RaiseOnOnMouseMove.
            add {
                _DXnsSdkWindowEvents_OnMouseMoveEventHandler handler = _DXnsSdkWindowEvents_OnMouseMoveEventDelegate;
				_DXnsSdkWindowEvents_OnMouseMoveEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnMouseMoveEventHandler newHandler = ((_DXnsSdkWindowEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMouseMoveEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnMouseMoveEventHandler handler = _DXnsSdkWindowEvents_OnMouseMoveEventDelegate;
				_DXnsSdkWindowEvents_OnMouseMoveEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnMouseMoveEventHandler newHandler = ((_DXnsSdkWindowEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMouseMoveEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnMouseHover
        /// </summary>
        public event System.EventHandler OnMouseHover {
            // OnMouseHover is a System.EventHandler event, so its handlers get only a sender and
            // an EventArgs.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMouseHoverEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMouseHoverEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMouseHoverEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMouseHoverEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }

        /// <summary>
        /// Event OnMouseLeave
        /// </summary>
        public event System.EventHandler OnMouseLeave {
            // OnMouseLeave keeps its own subscriber list; subscribing here does not affect
            // OnMouseHover or OnMouseMove.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMouseLeaveEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMouseLeaveEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnMouseLeaveEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnMouseLeaveEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnBufferFull
        /// </summary>
        public event System.EventHandler OnBufferFull {
            // Same add loop for OnBufferFull. The accessor does not consult IsBufferFull or any
            // other control state.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnBufferFullEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnBufferFullEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnBufferFullEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnBufferFullEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnBufferEmpty
        /// </summary>
        public event System.EventHandler OnBufferEmpty {
            // OnBufferEmpty is managed the same way. Subscribing has no effect on the control
            // itself.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnBufferEmptyEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnBufferEmptyEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnBufferEmptyEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnBufferEmptyEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnPreBufferFull
        /// </summary>
        public event System.EventHandler OnPreBufferFull {
            // OnPreBufferFull has its own field; it is separate from OnBufferFull, and each is
            // raised through its own RaiseOn method.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnPreBufferFullEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnPreBufferFullEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnPreBufferFullEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnPreBufferFullEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnPreBufferEmpty
        /// </summary>
        public event System.EventHandler OnPreBufferEmpty {
            // OnPreBufferEmpty follows the same pattern. Adding a handler twice means it runs
            // twice per raise until it is removed twice.
            add {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler handler = _DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate;
				System.EventHandler tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnEventStatusChanged
        /// </summary>
        public event _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler
			OnEventStatusChanged {
            // OnEventStatusChanged uses a dedicated handler type; its argument object is passed
            // through untouched by RaiseOnOnEventStatusChanged.
            add {
                _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler handler = _DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate;
				_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            // Removal on OnEventStatusChanged behaves like the others. Once the last handler is
            // removed, the field becomes null.
            remove {
                _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler handler = _DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate;
				_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnKeyDown
        /// </summary>
        public event _DXnsSdkWindowEvents_OnKeyDownEventHandler OnKeyDown {
            // OnKeyDown adds through the same loop. These key events are separate members declared
            // with their own handler types.
            add {
                _DXnsSdkWindowEvents_OnKeyDownEventHandler handler = _DXnsSdkWindowEvents_OnKeyDownEventDelegate;
				_DXnsSdkWindowEvents_OnKeyDownEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnKeyDownEventHandler newHandler = ((_DXnsSdkWindowEvents_OnKeyDownEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnKeyDownEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnKeyDownEventHandler handler = _DXnsSdkWindowEvents_OnKeyDownEventDelegate;
				_DXnsSdkWindowEvents_OnKeyDownEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnKeyDownEventHandler newHandler = ((_DXnsSdkWindowEvents_OnKeyDownEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnKeyDownEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnKeyUp
        /// </summary>
        public event _DXnsSdkWindowEvents_OnKeyUpEventHandler OnKeyUp {
            // OnKeyUp is paired in name with OnKeyDown but stored and raised independently.
            add {
                _DXnsSdkWindowEvents_OnKeyUpEventHandler handler = _DXnsSdkWindowEvents_OnKeyUpEventDelegate;
				_DXnsSdkWindowEvents_OnKeyUpEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnKeyUpEventHandler newHandler = ((_DXnsSdkWindowEvents_OnKeyUpEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnKeyUpEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnKeyUpEventHandler handler = _DXnsSdkWindowEvents_OnKeyUpEventDelegate;
				_DXnsSdkWindowEvents_OnKeyUpEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnKeyUpEventHandler newHandler = ((_DXnsSdkWindowEvents_OnKeyUpEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnKeyUpEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnWindowSizeChanged
        /// </summary>
        public event _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler
			OnWindowSizeChanged {
            // OnWindowSizeChanged follows the same lock-free add pattern as every other event in
            // the class.
            add {
                _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler handler = _DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate;
				_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler handler = _DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate;
				_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        /// <summary>
        /// Event OnVideoRawDataReceived
        /// </summary>
        public event _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler
			OnVideoRawDataReceived {
            // OnVideoRawDataReceived adds through the same loop. Subscribing does not itself call
            // SetVideoRawDataReceived or any other control method.
            add {
                _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler handler = _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate;
				_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
            // Removal here does not call UnSetVideoRawDataReceived; it only updates the subscriber
            // list.
            remove {
                _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler handler = _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate;
				_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler tempHandler;
                do {
                    tempHandler = handler;
                    _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler newHandler = ((_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
						ref _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate, 
						newHandler, 
						tempHandler);
                }
                while ((handler != tempHandler));
            }
        }

        /// <summary>
        /// Pass-through of a single int to the control. Like every method below, it adds nothing
        /// around the call except the ocx null check: no locking, no retry and no conversion.
        /// </summary>
        public virtual void SetCEMode(int bOn)
	    {
		    // Shared guard. ocx is null before AxHost has attached the interface, or when the cast
		    // in AttachInterfaces failed.
		    if ((this.ocx == null)) {
                // The exception records the method name and the MethodInvoke kind, so the caller
                // can tell which member was called on an unattached control.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCEMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Direct call on the COM interface, made on the caller's thread. The wrapper returns
			// nothing for this void method.
			this.ocx.SetCEMode(bOn);
		}

		/// <summary>
		/// Returns the control's int unchanged; the wrapper gives no meaning to particular values.
		/// </summary>
		public virtual int GetDeinterlaceMode()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeinterlaceMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetDeinterlaceMode();
	        return retVal;
		}

		/// <summary>
		/// Both ints are forwarded in order without checks or conversion. The result is whatever
		/// int the control returns.
		/// </summary>
		public virtual int SetVideoCallbackFunc(int hMediaSource, int pVideoCallbackFunc)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoCallbackFunc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.SetVideoCallbackFunc(
			hMediaSource, 
			pVideoCallbackFunc);
	        return retVal;
		}

		/// <summary>
		/// Void single-int pass-through, shaped like SetCEMode.
		/// </summary>
		public virtual void SetDefogMode(int bOn)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDefogMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetDefogMode(bOn);
		}

		/// <summary>
		/// Forwards hMediaSource and returns the control's int unchanged. UnSetVideoRawDataReceived
		/// below takes the same single argument.
		/// </summary>
		public virtual int SetVideoRawDataReceived(int hMediaSource)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoRawDataReceived", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.SetVideoRawDataReceived(hMediaSource);
	        return retVal;
		}

		/// <summary>
		/// Six arguments are forwarded positionally, and szFile goes to the interface as a .NET
		/// string. This member is distinct from SaveSnapshot and SaveSnapshotWithString, and since
		/// C# is case-sensitive, the differing capitalization of its name must match exactly at
		/// call sites.
		/// </summary>
		public virtual int SaveSnapShotWithData(int pData, int nDataSize, int nImageWidth, int nImageHeight, string szFile, int nFormat)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSnapShotWithData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.SaveSnapShotWithData(
			pData, 
			nDataSize, 
			nImageWidth, 
			nImageHeight, 
			szFile, 
			nFormat);
	        return retVal;
		}

		/// <summary>
		/// Same shape as SetVideoRawDataReceived: one int in, the control's int out.
		/// </summary>
		public virtual int UnSetVideoRawDataReceived(int hMediaSource)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnSetVideoRawDataReceived", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.UnSetVideoRawDataReceived(hMediaSource);
	        return retVal;
		}

		/// <summary>
		/// The explicit cast makes the return type double. With SetPlaySpeed taking a double as
		/// well, speed values are never narrowed to int on either side of this wrapper.
		/// </summary>
		public virtual double GetPlaySpeed()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlaySpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal = ((double)(this.ocx.GetPlaySpeed()));
	        return retVal;
		}

		/// <summary>
		/// The six int components go in as separate arguments, from year down to second, and one
		/// int comes back. The wrapper validates nothing, so out-of-range components reach the
		/// control exactly as given.
		/// </summary>
		public virtual int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DateToTimet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.DateToTimet(
			nYear, 
			nMonth, 
			nDay, 
			nHour, 
			nMinute, 
			nSecond);
	        return retVal;
		}

		/// <summary>
		/// The ref parameters pass the caller's own variables to the control. C# requires each to
		/// be assigned before the call, and after it returns each holds whatever the control left
		/// in it.
		/// </summary>
		public virtual void TimetToDate(int tTime, ref int pnYear, ref int pnMonth, ref int pnDay, ref int pnHour, ref int pnMinute, ref int pnSecond)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TimetToDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// All six refs are passed in the same year-to-second order that DateToTimet takes as
			// inputs.
			this.ocx.TimetToDate(tTime, ref pnYear, ref pnMonth, ref pnDay, ref pnHour, ref pnMinute, ref pnSecond);
		}

		/// <summary>
		/// Returns an int from the control, the same type that DateToTimet returns and TimetToDate
		/// accepts.
		/// </summary>
		public virtual int GetCurrentFrameTime()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentFrameTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetCurrentFrameTime();
	        return retVal;
		}

		/// <summary>
		/// Same shape as GetCurrentFrameTime: no arguments, and the control's int is returned
		/// unchanged.
		/// </summary>
		public virtual int GetFirstFrameTime()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFirstFrameTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetFirstFrameTime();
	        return retVal;
		}

		/// <summary>
		/// No arguments and no result, so nothing reports back through this call.
		/// </summary>
		public virtual void MoveFrameAdvance()
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveFrameAdvance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.MoveFrameAdvance();
		}

		/// <summary>
		/// Returns an int rather than a bool, so callers interpret the number themselves; nothing
		/// here converts it.
		/// </summary>
		public virtual int IsBufferFull()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsBufferFull", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.IsBufferFull();
	        return retVal;
		}

		/// <summary>
		/// Same int-returning shape as IsBufferFull, with no caching between calls.
		/// </summary>
		public virtual int IsBufferEmpty()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsBufferEmpty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.IsBufferEmpty();
	        return retVal;
		}

		/// <summary>
		/// Two ints are forwarded in declared order. The wrapper checks no relation between
		/// nBufferSize and nMinRemainingSize.
		/// </summary>
		public virtual void SetBufferSize(int nBufferSize, int nMinRemainingSize)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetBufferSize(
			nBufferSize, 
			nMinRemainingSize);
		}

		/// <summary>
		/// Queries the control on every call; the wrapper keeps no copy of what SetBufferSize sent.
		/// </summary>
		public virtual int GetBufferSize()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetBufferSize();
	        return retVal;
		}

		/// <summary>
		/// Another live query. Each call returns the control's current int.
		/// </summary>
		public virtual int GetRemainingBufferSize()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRemainingBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetRemainingBufferSize();
	        return retVal;
		}

		/// <summary>
		/// Takes an hMediaData int, the same parameter name PushMedia uses, and returns the
		/// control's int unchanged.
		/// </summary>
		public virtual int GetInputType(int hMediaData)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInputType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetInputType(hMediaData);
	        return retVal;
		}

		/// <summary>
		/// One hMediaData int in and an int out, with no checks added.
		/// </summary>
		public virtual int GetFrameType(int hMediaData)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFrameType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetFrameType(hMediaData);
	        return retVal;
		}

		/// <summary>
		/// Same shape as GetFrameType; the value is returned as the control gives it.
		/// </summary>
		public virtual int GetFrameTime(int hMediaData)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFrameTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetFrameTime(hMediaData);
	        return retVal;
		}

		/// <summary>
		/// Returns the control's int for the given hMediaData without interpretation.
		/// </summary>
		public virtual int GetFrameSize(int hMediaData)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFrameSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetFrameSize(hMediaData);
	        return retVal;
		}

		/// <summary>
		/// Last of the hMediaData queries; the same pass-through rules apply.
		/// </summary>
		public virtual int GetTimeStamp(int hMediaData)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetTimeStamp(hMediaData);
	        return retVal;
		}

		/// <summary>
		/// Forwards nValue unchanged with no range check. GetBrightness reads the value back from
		/// the control rather than from any cached field.
		/// </summary>
		public virtual void SetBrightness(int nValue)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBrightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetBrightness(nValue);
		}

		/// <summary>
		/// A live read from the control each time.
		/// </summary>
		public virtual int GetBrightness()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBrightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetBrightness();
	        return retVal;
		}

		/// <summary>
		/// Setter paired by name with GetContrast. No range is enforced here.
		/// </summary>
		public virtual void SetContrast(int nValue)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetContrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetContrast(nValue);
		}

		public virtual int GetContrast()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetContrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetContrast();
	        return retVal;
		}

		/// <summary>
		/// Void pass-through; GetDeinterlaceMode near the top of the method list reads from the
		/// control.
		/// </summary>
		public virtual void SetDeinterlaceMode(int bMode)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeinterlaceMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetDeinterlaceMode(bMode);
		}

		/// <summary>
		/// Ten ints are forwarded positionally. Because all of them are int, swapped arguments
		/// compile without error, so argument order at the call site is the only guard.
		/// </summary>
		public virtual void DrawShape(int nIndex, int nType, int nX, int nY, int nWidth, int nHeight, int nR, int nG, int nB, int nThick)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.DrawShape(
			nIndex, 
			nType, 
			nX, 
			nY, 
			nWidth, 
			nHeight, 
			nR, 
			nG, 
			nB, 
			nThick);
		}

		/// <summary>
		/// pGridArray is declared as int and passed through as a number; the wrapper does not
		/// allocate, copy or inspect anything behind it.
		/// </summary>
		public virtual void SetMotionSearchGrid(int nGridWidth, int nGridHeight, int pGridArray)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMotionSearchGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetMotionSearchGrid(
			nGridWidth, 
			nGridHeight, 
			pGridArray);
		}

		/// <summary>
		/// Void single-int pass-through.
		/// </summary>
		public virtual void ShowMotionSearchGrid(int bShow)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMotionSearchGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.ShowMotionSearchGrid(bShow);
		}

		/// <summary>
		/// Seven arguments, two of them strings, are forwarded in order. The int returned by the
		/// control is handed back unchanged.
		/// </summary>
		public virtual int SaveSnapshotWithString(string szFile, int nFormat, int bShowCameraName, int bUseLocalName, int bShowDateTime, string szUserNote, int bUseTempSavedImage)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSnapshotWithString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.SaveSnapshotWithString(
			szFile, 
			nFormat, 
			bShowCameraName, 
			bUseLocalName, 
			bShowDateTime, 
			szUserNote, 
			bUseTempSavedImage);
	        return retVal;
		}

		/// <summary>
		/// Takes the same five trailing arguments as SaveSnapshotWithString, in the same order,
		/// without the file name and format.
		/// </summary>
		public virtual int PrintSnapshotWithString(int bShowCameraName, int bUseLocalName, int bShowDateTime, string szUserNote, int bUseTempSavedImage)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSnapshotWithString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.PrintSnapshotWithString(
			bShowCameraName, 
			bUseLocalName, 
			bShowDateTime, 
			szUserNote, 
			bUseTempSavedImage);
	        return retVal;
		}

		/// <summary>
		/// No inputs; returns the control's int unchanged.
		/// </summary>
		public virtual int SaveTempImage()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveTempImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.SaveTempImage();
	        return retVal;
		}

		/// <summary>
		/// Takes pGridArray by value and returns void, so the int argument itself cannot be changed
		/// for the caller by this wrapper.
		/// </summary>
		public virtual void GetMotionSearchGrid(int pGridArray)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMotionSearchGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.GetMotionSearchGrid(pGridArray);
		}

		/// <summary>
		/// Two ints are forwarded in order. The wrapper enforces no calling order between this and
		/// Start or any other method; its only precondition is a non-null ocx.
		/// </summary>
		public virtual int Initialize(int hDrawWnd, int hTopWnd)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Initialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.Initialize(
			hDrawWnd, 
			hTopWnd);
	        return retVal;
		}

		/// <summary>
		/// Forwards hMediaSource and returns the control's int. Stop below takes no arguments.
		/// </summary>
		public virtual int Start(int hMediaSource)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Start", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.Start(hMediaSource);
	        return retVal;
		}

		/// <summary>
		/// No arguments; the control's int result is returned as is.
		/// </summary>
		public virtual int Stop()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.Stop();
	        return retVal;
		}

		/// <summary>
		/// Live query returning the control's int.
		/// </summary>
		public virtual int GetDeviceID()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetDeviceID();
	        return retVal;
		}

		/// <summary>
		/// Same shape as GetDeviceID.
		/// </summary>
		public virtual int GetControlID()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetControlID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetControlID();
	        return retVal;
		}

		/// <summary>
		/// The value comes from the control's own method on the COM interface, not from the Win32
		/// last-error slot.
		/// </summary>
		public virtual int GetLastError()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetLastError();
	        return retVal;
		}

		/// <summary>
		/// Read fresh from the control on each call, like GetImageHeight below.
		/// </summary>
		public virtual int GetImageWidth()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetImageWidth();
	        return retVal;
		}

		public virtual int GetImageHeight()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetImageHeight();
	        return retVal;
		}

		/// <summary>
		/// Returns an int, not a bool; callers compare it themselves.
		/// </summary>
		public virtual int IsMedia()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsMedia", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.IsMedia();
	        return retVal;
		}

		/// <summary>
		/// Three ints are forwarded in order, and the control's int is returned.
		/// </summary>
		public virtual int ZoomLevel(int nX, int nY, int nLevel)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.ZoomLevel(
			nX, 
			nY, 
			nLevel);
	        return retVal;
		}

		/// <summary>
		/// Four doubles are forwarded, in the same x, y, width, height order that GetZoomInfo
		/// fills.
		/// </summary>
		public virtual int ZoomRate(double lfX, double lfY, double lfWidth, double lfHeight)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.ZoomRate(
			lfX, 
			lfY, 
			lfWidth, 
			lfHeight);
	        return retVal;
		}

		/// <summary>
		/// The four ref doubles must be assigned before the call. The control may overwrite them,
		/// and the int result is returned separately.
		/// </summary>
		public virtual int GetZoomInfo(ref double plfX, ref double plfY, ref double plfWidth, ref double plfHeight)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetZoomInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetZoomInfo(ref plfX, ref plfY, ref plfWidth, ref plfHeight);
	        return retVal;
		}

		/// <summary>
		/// Void with no arguments. Its only precondition here is the ocx check.
		/// </summary>
		public virtual void ClearZoom()
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.ClearZoom();
		}

		/// <summary>
		/// Four ints are forwarded in x, y, width, height order.
		/// </summary>
		public virtual void DrawRect(int nX, int nY, int nWidth, int nHeight)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.DrawRect(
			nX, 
			nY, 
			nWidth, 
			nHeight);
		}

		/// <summary>
		/// No arguments and no result.
		/// </summary>
		public virtual void ClearDraw()
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearDraw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.ClearDraw();
		}

		/// <summary>
		/// Two ints are forwarded in order; the wrapper keeps no record of which IDs were switched.
		/// </summary>
		public virtual void SetOSDOnOff(int nOSDID, int bOnOff)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOSDOnOff", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetOSDOnOff(
			nOSDID, 
			bOnOff);
		}

		/// <summary>
		/// Void single-int pass-through with no validation of nFormatID.
		/// </summary>
		public virtual void SetDateTimeFormat(int nFormatID)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDateTimeFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetDateTimeFormat(nFormatID);
		}

		/// <summary>
		/// Forwards nVolume with no range check. GetVolume reads the value back from the control.
		/// </summary>
		public virtual void SetVolume(int nVolume)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetVolume(nVolume);
		}

		public virtual int GetVolume()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetVolume();
	        return retVal;
		}

		/// <summary>
		/// A string and an int are forwarded, and the control's int is returned unchanged.
		/// </summary>
		public virtual int SaveSnapshot(string szFile, int nFormat)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.SaveSnapshot(szFile, nFormat);
	        return retVal;
		}

		/// <summary>
		/// No arguments; returns the control's int.
		/// </summary>
		public virtual int PrintSnapshot()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.PrintSnapshot();
	        return retVal;
		}

		/// <summary>
		/// Calls the control's own SetCursor with an int; it does not change the Cursor property
		/// that Windows Forms keeps for this control.
		/// </summary>
		public virtual void SetCursor(int nCursorID)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetCursor(nCursorID);
		}

		/// <summary>
		/// Void single-int pass-through.
		/// </summary>
		public virtual void SetSound(int bSound)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetSound(bSound);
		}

		/// <summary>
		/// Same shape as SetSound.
		/// </summary>
		public virtual void DisplayNoData(int bState)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayNoData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.DisplayNoData(bState);
		}

		/// <summary>
		/// Live int query, the same as the other getters.
		/// </summary>
		public virtual int GetMediaType()
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMediaType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetMediaType();
	        return retVal;
		}

		/// <summary>
		/// Forwards hMediaData and returns the control's int. The value is not checked or tracked
		/// here.
		/// </summary>
		public virtual int PushMedia(int hMediaData)
		{
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PushMedia", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.PushMedia(hMediaData);
	        return retVal;
		}

		/// <summary>
		/// Void call with no arguments.
		/// </summary>
		public virtual void ClearMediaBuffer()
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearMediaBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.ClearMediaBuffer();
		}

		/// <summary>
		/// Takes a double, matching GetPlaySpeed's double result, so fractional values reach the
		/// control intact.
		/// </summary>
		public virtual void SetPlaySpeed(double dPlaySpeed)
	    {
		    if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlaySpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.SetPlaySpeed(dPlaySpeed);
		}

        /// <summary>
        /// AxHost calls this to start event delivery. The multicaster is built first because the
        /// cookie constructor needs the sink object. Any exception is swallowed, so if the
        /// connection cannot be made, the events are never raised while method calls keep working.
        /// </summary>
        protected override void CreateSink() {
            try {
                // Assigned before the cookie is created, so it stays set even when the next line
                // throws.
                this.eventMulticaster = new AxXnsSdkWindowEventMulticaster(this);
                // Connects to the connection point for _DXnsSdkWindowEvents on this.ocx, so it
                // depends on AttachInterfaces having set ocx. If this throws, cookie keeps its
                // previous value.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XNSSDKWINDOWLib._DXnsSdkWindowEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when tearing down event delivery. Errors are swallowed, and the
        /// subscriber fields are left untouched.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned cookie, this throws NullReferenceException, which
                // the catch ignores. The field is not cleared afterwards.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// gives every wrapper method its typed interface.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the object does not implement the interface, the cast throws
                // InvalidCastException, which is swallowed. ocx then keeps its previous value, and
                // later calls raise InvalidActiveXStateException while it is null.
                this.ocx = ((XNSSDKWINDOWLib._DXnsSdkWindow)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. Subscribers run
        /// synchronously on the calling thread, in the order they were added, and sender and e are
        /// passed on unchanged. With no subscribers the field is null and nothing happens.
        /// </summary>
        internal void RaiseOnOnFrameTimeChanged(object sender, _DXnsSdkWindowEvents_OnFrameTimeChangedEvent e) {
            // If a handler throws, the remaining handlers in the list are skipped and the
            // exception propagates to whoever called this method.
            if ((this._DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnFrameTimeChangedEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Same null check and invoke for OnImageResolutionChanged; e reaches the handlers exactly
        /// as given.
        /// </summary>
        internal void RaiseOnOnImageResolutionChanged(object sender, _DXnsSdkWindowEvents_OnImageResolutionChangedEvent e) {
            if ((this._DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnImageResolutionChangedEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// sender is passed through as supplied, not replaced with this, so handlers see whichever
        /// object the caller passed.
        /// </summary>
        internal void RaiseOnOnMediaOn(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnMediaOnEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnMediaOnEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raising OnMediaOff has no effect on OnMediaOn's subscribers; each raise method reads
        /// only its own field.
        /// </summary>
        internal void RaiseOnOnMediaOff(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnMediaOffEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnMediaOffEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Handlers removed while this invocation is running still complete this round, because the
        /// call uses the delegate instance already read.
        /// </summary>
        internal void RaiseOnOnLButtonDown(object sender, _DXnsSdkWindowEvents_OnLButtonDownEvent e) {
            if ((this._DXnsSdkWindowEvents_OnLButtonDownEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnLButtonDownEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnLButtonUp. The event-specific argument object goes to every handler.
        /// </summary>
        internal void RaiseOnOnLButtonUp(object sender, _DXnsSdkWindowEvents_OnLButtonUpEvent e) {
            if ((this._DXnsSdkWindowEvents_OnLButtonUpEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnLButtonUpEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Same invoke-if-present pattern for OnRButtonDown.
        /// </summary>
        internal void RaiseOnOnRButtonDown(object sender, _DXnsSdkWindowEvents_OnRButtonDownEvent e) {
            if ((this._DXnsSdkWindowEvents_OnRButtonDownEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnRButtonDownEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnRButtonUp; nothing here inspects e.
        /// </summary>
        internal void RaiseOnOnRButtonUp(object sender, _DXnsSdkWindowEvents_OnRButtonUpEvent e) {
            if ((this._DXnsSdkWindowEvents_OnRButtonUpEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnRButtonUpEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Double-click raise. It fires only the OnLButtonDblClk list, not the single-click ones.
        /// </summary>
        internal void RaiseOnOnLButtonDblClk(object sender, _DXnsSdkWindowEvents_OnLButtonDblClkEvent e) {
            if ((this._DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnLButtonDblClkEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Right double-click raise, independent of the left-button fields.
        /// </summary>
        internal void RaiseOnOnRButtonDblClk(object sender, _DXnsSdkWindowEvents_OnRButtonDblClkEvent e) {
            if ((this._DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnRButtonDblClkEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Each call runs every OnMouseMove handler synchronously, so a slow handler delays the
        /// return to the caller.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _DXnsSdkWindowEvents_OnMouseMoveEvent e) {
            if ((this._DXnsSdkWindowEvents_OnMouseMoveEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnMouseMoveEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Plain EventArgs raise for OnMouseHover.
        /// </summary>
        internal void RaiseOnOnMouseHover(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnMouseHoverEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnMouseHoverEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Plain EventArgs raise for OnMouseLeave, independent of OnMouseHover.
        /// </summary>
        internal void RaiseOnOnMouseLeave(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnMouseLeaveEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnMouseLeaveEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnBufferFull only. It neither calls nor consults IsBufferFull on the control.
        /// </summary>
        internal void RaiseOnOnBufferFull(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnBufferFullEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnBufferFullEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnBufferEmpty with the given EventArgs.
        /// </summary>
        internal void RaiseOnOnBufferEmpty(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnBufferEmptyEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnBufferEmptyEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Separate from RaiseOnOnBufferFull, with its own subscriber list.
        /// </summary>
        internal void RaiseOnOnPreBufferFull(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnPreBufferFullEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnPreBufferFullEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnPreBufferEmpty only.
        /// </summary>
        internal void RaiseOnOnPreBufferEmpty(object sender, System.EventArgs e) {
            if ((this._DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnPreBufferEmptyEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event-specific argument object unchanged to OnEventStatusChanged handlers.
        /// </summary>
        internal void RaiseOnOnEventStatusChanged(object sender, _DXnsSdkWindowEvents_OnEventStatusChangedEvent e) {
            if ((this._DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnEventStatusChangedEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnKeyDown; handlers receive the given argument object as is.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, _DXnsSdkWindowEvents_OnKeyDownEvent e) {
            if ((this._DXnsSdkWindowEvents_OnKeyDownEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnKeyDownEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnKeyUp independently of OnKeyDown.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, _DXnsSdkWindowEvents_OnKeyUpEvent e) {
            if ((this._DXnsSdkWindowEvents_OnKeyUpEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnKeyUpEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnWindowSizeChanged; the wrapper itself does not resize or relayout anything
        /// here.
        /// </summary>
        internal void RaiseOnOnWindowSizeChanged(object sender, _DXnsSdkWindowEvents_OnWindowSizeChangedEvent e) {
            if ((this._DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnWindowSizeChangedEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Last raise method. It invokes the OnVideoRawDataReceived handlers with the argument
        /// object it is given and does nothing when the field is null.
        /// </summary>
        internal void RaiseOnOnVideoRawDataReceived(object sender, _DXnsSdkWindowEvents_OnVideoRawDataReceivedEvent e) {
            if ((this._DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate != null)) {
                this._DXnsSdkWindowEvents_OnVideoRawDataReceivedEventDelegate(sender, e);
            }
        }
    }
}
#pragma warning restore 1591
