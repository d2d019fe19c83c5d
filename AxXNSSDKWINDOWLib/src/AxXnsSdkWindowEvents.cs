/*
 * Turns callbacks that arrive through the XNSSDKWINDOWLib._DXnsSdkWindowEvents interface into
 * calls on an AxXnsSdkWindow. For each callback that has parameters, a small class holds those
 * values as public fields. AxXnsSdkWindowEventMulticaster builds one such object per call and
 * passes it, with the parent as sender, to the matching RaiseOnOn method on the parent it was
 * built with. Callbacks without parameters pass a new EventArgs instead. The parent reference is
 * the multicaster's only state: it is fixed in the constructor and every callback dereferences it,
 * so a null parent makes each callback throw a NullReferenceException.
 */
namespace AxXNSSDKWINDOWLib
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
	/// <summary>
	/// Holds the one value of a frame-time callback in a public, writable field; nothing here
	/// checks or converts it.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnFrameTimeChangedEvent 
	{
		public int tFrameTime;
		public _DXnsSdkWindowEvents_OnFrameTimeChangedEvent(int tFrameTime)
		{
			this.tFrameTime = tFrameTime;
		}
	}

	/// <summary>
	/// Holds width and height exactly as the callback passed them; nothing checks that either is
	/// positive or nonzero.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnImageResolutionChangedEvent 
	{
		public int nWidth;
		public int nHeight;
		public _DXnsSdkWindowEvents_OnImageResolutionChangedEvent(int nWidth, int nHeight)
		{
			this.nWidth = nWidth;
			this.nHeight = nHeight;
		}
	}

	/// <summary>
	/// The mouse argument classes share one layout: flags first, then X and Y. Each constructor
	/// assigns in parameter order, so swapped arguments at a call site would silently swap the
	/// coordinates rather than fail.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnLButtonDownEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnLButtonDownEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	public class _DXnsSdkWindowEvents_OnLButtonUpEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnLButtonUpEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	public class _DXnsSdkWindowEvents_OnRButtonDownEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnRButtonDownEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	public class _DXnsSdkWindowEvents_OnRButtonUpEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnRButtonUpEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	public class _DXnsSdkWindowEvents_OnLButtonDblClkEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnLButtonDblClkEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	public class _DXnsSdkWindowEvents_OnRButtonDblClkEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnRButtonDblClkEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	public class _DXnsSdkWindowEvents_OnMouseMoveEvent 
	{
		public int nFlags;
		public int nX;
		public int nY;
		public _DXnsSdkWindowEvents_OnMouseMoveEvent(int nFlags, int nX, int nY)
		{
			this.nFlags = nFlags;
			this.nX = nX;
			this.nY = nY;
		}
	}

	/// <summary>
	/// Carries both the previous and the new status in one object so a handler can compare them.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnEventStatusChangedEvent 
	{
		public int nOldEventStatus;
		public int nNewEventStatus;
		public _DXnsSdkWindowEvents_OnEventStatusChangedEvent(int nOldEventStatus, int nNewEventStatus)
		{
			this.nOldEventStatus = nOldEventStatus;
			this.nNewEventStatus = nNewEventStatus;
		}
	}

	/// <summary>
	/// Unlike the mouse classes, the key classes take the flags last, after the character and
	/// repeat count, so their constructor order differs from the mouse constructors.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnKeyDownEvent 
	{
		public int nChar;
		public int nRepCnt;
		public int nFlags;
		public _DXnsSdkWindowEvents_OnKeyDownEvent(int nChar, int nRepCnt, int nFlags)
		{
			this.nChar = nChar;
			this.nRepCnt = nRepCnt;
			this.nFlags = nFlags;
		}
	}

	public class _DXnsSdkWindowEvents_OnKeyUpEvent 
	{
		public int nChar;
		public int nRepCnt;
		public int nFlags;
		public _DXnsSdkWindowEvents_OnKeyUpEvent(int nChar, int nRepCnt, int nFlags)
		{
			this.nChar = nChar;
			this.nRepCnt = nRepCnt;
			this.nFlags = nFlags;
		}
	}

	/// <summary>
	/// Window size is a separate event from image resolution, with its own argument class, so
	/// handlers for one never receive the other's values.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnWindowSizeChangedEvent 
	{
		public int lWidth;
		public int lHeight;
		public _DXnsSdkWindowEvents_OnWindowSizeChangedEvent(int lWidth, int lHeight)
		{
			this.lWidth = lWidth;
			this.lHeight = lHeight;
		}
	}

	/// <summary>
	/// Stores all six values as the int they arrived as, pVideoData included; this class only holds
	/// the number and never reads, copies or frees any memory it may refer to. nVideoSize is stored
	/// apart from nWidth and nHeight, and nothing checks them against each other.
	/// </summary>
	public class _DXnsSdkWindowEvents_OnVideoRawDataReceivedEvent 
	{
		public int nDeviceID;
		public int nControlID;
		public int nWidth;
		public int nHeight;
		public int nVideoSize;
		public int pVideoData;
		public _DXnsSdkWindowEvents_OnVideoRawDataReceivedEvent(int nDeviceID, int nControlID, int nWidth, int nHeight, int nVideoSize, int pVideoData)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nWidth = nWidth;
			this.nHeight = nHeight;
			this.nVideoSize = nVideoSize;
			this.pVideoData = pVideoData;
		}
	}

	/// <summary>
	/// With ClassInterfaceType.None, COM gets no generated class interface, so callers reach this
	/// object only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxXnsSdkWindowEventMulticaster : XNSSDKWINDOWLib._DXnsSdkWindowEvents
	{
		/// <summary>
		/// Target for every forwarded callback and the sender passed with it; set once in the
		/// constructor.
		/// </summary>
		AxXnsSdkWindow parent;

		public AxXnsSdkWindowEventMulticaster(AxXnsSdkWindow parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Each forwarding method wraps its arguments in a new object and calls the parent's
		/// matching raise method with the parent itself as sender, so handlers see the control
		/// rather than this multicaster. The methods are virtual so a subclass can act before
		/// forwarding or replace it.
		/// </summary>
		public virtual void OnFrameTimeChanged(int tFrameTime)
		{
			_DXnsSdkWindowEvents_OnFrameTimeChangedEvent e = new _DXnsSdkWindowEvents_OnFrameTimeChangedEvent(tFrameTime);
			parent.RaiseOnOnFrameTimeChanged(parent, e);
			return;
		}

		public virtual void OnImageResolutionChanged(int nWidth, int nHeight)
		{
			_DXnsSdkWindowEvents_OnImageResolutionChangedEvent e = new _DXnsSdkWindowEvents_OnImageResolutionChangedEvent(nWidth, nHeight);
			parent.RaiseOnOnImageResolutionChanged(parent, e);
			return;
		}

		/// <summary>
		/// Parameterless callbacks allocate a new EventArgs on each call instead of sharing one
		/// instance.
		/// </summary>
		public virtual void OnMediaOn()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnMediaOn(parent, e);
			return;
		}

		public virtual void OnMediaOff()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnMediaOff(parent, e);
			return;
		}

		/// <summary>
		/// Flags and coordinates go to the parent unchanged; no conversion between coordinate
		/// spaces happens here.
		/// </summary>
		public virtual void OnLButtonDown(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnLButtonDownEvent e = new _DXnsSdkWindowEvents_OnLButtonDownEvent(nFlags, nX, nY);
			parent.RaiseOnOnLButtonDown(parent, e);
			return;
		}

		public virtual void OnLButtonUp(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnLButtonUpEvent e = new _DXnsSdkWindowEvents_OnLButtonUpEvent(nFlags, nX, nY);
			parent.RaiseOnOnLButtonUp(parent, e);
			return;
		}

		public virtual void OnRButtonDown(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnRButtonDownEvent e = new _DXnsSdkWindowEvents_OnRButtonDownEvent(nFlags, nX, nY);
			parent.RaiseOnOnRButtonDown(parent, e);
			return;
		}

		public virtual void OnRButtonUp(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnRButtonUpEvent e = new _DXnsSdkWindowEvents_OnRButtonUpEvent(nFlags, nX, nY);
			parent.RaiseOnOnRButtonUp(parent, e);
			return;
		}

		public virtual void OnLButtonDblClk(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnLButtonDblClkEvent e = new _DXnsSdkWindowEvents_OnLButtonDblClkEvent(nFlags, nX, nY);
			parent.RaiseOnOnLButtonDblClk(parent, e);
			return;
		}

		public virtual void OnRButtonDblClk(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnRButtonDblClkEvent e = new _DXnsSdkWindowEvents_OnRButtonDblClkEvent(nFlags, nX, nY);
			parent.RaiseOnOnRButtonDblClk(parent, e);
			return;
		}

		public virtual void OnMouseMove(int nFlags, int nX, int nY)
		{
			_DXnsSdkWindowEvents_OnMouseMoveEvent e = new _DXnsSdkWindowEvents_OnMouseMoveEvent(nFlags, nX, nY);
			parent.RaiseOnOnMouseMove(parent, e);
			return;
		}

		/// <summary>
		/// Hover and leave carry no position, unlike the button and move callbacks.
		/// </summary>
		public virtual void OnMouseHover()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnMouseHover(parent, e);
			return;
		}

		public virtual void OnMouseLeave()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnMouseLeave(parent, e);
			return;
		}

		/// <summary>
		/// The four buffer callbacks differ only in which parent method they call; pairing one with
		/// the wrong raise method would deliver the wrong notification without any error.
		/// </summary>
		public virtual void OnBufferFull()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnBufferFull(parent, e);
			return;
		}

		public virtual void OnBufferEmpty()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnBufferEmpty(parent, e);
			return;
		}

		public virtual void OnPreBufferFull()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPreBufferFull(parent, e);
			return;
		}

		public virtual void OnPreBufferEmpty()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPreBufferEmpty(parent, e);
			return;
		}

		/// <summary>
		/// The call is forwarded even when the old and new status are equal; nothing here filters
		/// repeats.
		/// </summary>
		public virtual void OnEventStatusChanged(int nOldEventStatus, int nNewEventStatus)
		{
			_DXnsSdkWindowEvents_OnEventStatusChangedEvent e = new _DXnsSdkWindowEvents_OnEventStatusChangedEvent(nOldEventStatus, nNewEventStatus);
			parent.RaiseOnOnEventStatusChanged(parent, e);
			return;
		}

		/// <summary>
		/// Repeat count and flags pass through untouched; nothing here merges repeated key-downs.
		/// </summary>
		public virtual void OnKeyDown(int nChar, int nRepCnt, int nFlags)
		{
			_DXnsSdkWindowEvents_OnKeyDownEvent e = new _DXnsSdkWindowEvents_OnKeyDownEvent(nChar, nRepCnt, nFlags);
			parent.RaiseOnOnKeyDown(parent, e);
			return;
		}

		public virtual void OnKeyUp(int nChar, int nRepCnt, int nFlags)
		{
			_DXnsSdkWindowEvents_OnKeyUpEvent e = new _DXnsSdkWindowEvents_OnKeyUpEvent(nChar, nRepCnt, nFlags);
			parent.RaiseOnOnKeyUp(parent, e);
			return;
		}

		/// <summary>
		/// Forwarded with the values the callback supplied; the multicaster does not compare them
		/// with the current control size.
		/// </summary>
		public virtual void OnWindowSizeChanged(int lWidth, int lHeight)
		{
			_DXnsSdkWindowEvents_OnWindowSizeChangedEvent e = new _DXnsSdkWindowEvents_OnWindowSizeChangedEvent(lWidth, lHeight);
			parent.RaiseOnOnWindowSizeChanged(parent, e);
			return;
		}

		/// <summary>
		/// Forwarding is synchronous: the parent's raise method runs, on the thread that called
		/// this method, before the callback returns.
		/// </summary>
		public virtual void OnVideoRawDataReceived(int nDeviceID, int nControlID, int nWidth, int nHeight, int nVideoSize, int pVideoData)
		{
			_DXnsSdkWindowEvents_OnVideoRawDataReceivedEvent e = new _DXnsSdkWindowEvents_OnVideoRawDataReceivedEvent(nDeviceID, nControlID, nWidth, nHeight, nVideoSize, pVideoData);
			parent.RaiseOnOnVideoRawDataReceived(parent, e);
			return;
		}

	}

	/// <summary>
	/// Each handler takes the sender as object, so code that needs the control must cast it.
	/// </summary>
	public delegate void _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnFrameTimeChangedEvent e);

	public delegate void _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnImageResolutionChangedEvent e);

	public delegate void _DXnsSdkWindowEvents_OnLButtonDownEventHandler(object sender, _DXnsSdkWindowEvents_OnLButtonDownEvent e);

	public delegate void _DXnsSdkWindowEvents_OnLButtonUpEventHandler(object sender, _DXnsSdkWindowEvents_OnLButtonUpEvent e);

	public delegate void _DXnsSdkWindowEvents_OnRButtonDownEventHandler(object sender, _DXnsSdkWindowEvents_OnRButtonDownEvent e);

	public delegate void _DXnsSdkWindowEvents_OnRButtonUpEventHandler(object sender, _DXnsSdkWindowEvents_OnRButtonUpEvent e);

	public delegate void _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler(object sender, _DXnsSdkWindowEvents_OnLButtonDblClkEvent e);

	public delegate void _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler(object sender, _DXnsSdkWindowEvents_OnRButtonDblClkEvent e);

	public delegate void _DXnsSdkWindowEvents_OnMouseMoveEventHandler(object sender, _DXnsSdkWindowEvents_OnMouseMoveEvent e);

	/// <summary>
	/// Paired with the status-change argument class that carries both the old and new values.
	/// </summary>
	public delegate void _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnEventStatusChangedEvent e);

	public delegate void _DXnsSdkWindowEvents_OnKeyDownEventHandler(object sender, _DXnsSdkWindowEvents_OnKeyDownEvent e);

	public delegate void _DXnsSdkWindowEvents_OnKeyUpEventHandler(object sender, _DXnsSdkWindowEvents_OnKeyUpEvent e);

	public delegate void _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnWindowSizeChangedEvent e);

	/// <summary>
	/// Handlers receive pVideoData only as an int and get no copy of any pixel data from this code.
	/// </summary>
	public delegate void _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler(object sender, _DXnsSdkWindowEvents_OnVideoRawDataReceivedEvent e);
}
