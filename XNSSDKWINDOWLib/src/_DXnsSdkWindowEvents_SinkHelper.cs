/*
 * Receives callbacks on the _DXnsSdkWindowEvents interface and relays each one to a matching
 * delegate field. Every interface method checks its own field and, when a handler is set, calls it
 * with the same arguments in the same order; when the field is null the call returns without doing
 * anything. Code in this assembly creates the object through the internal constructor, which
 * starts with no handlers and a zero m_dwCookie, and then fills in whichever delegate fields it
 * needs. No method here reads m_dwCookie or any field but its own delegate, so the handlers share
 * no state through this class.
 */
#pragma warning disable 1591

namespace XNSSDKWINDOWLib
{
    /// <summary>
    /// FHidden marks the class as hidden in the type library, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM clients reach the object only through the
    /// interfaces it implements, here _DXnsSdkWindowEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _DXnsSdkWindowEvents_SinkHelper : _DXnsSdkWindowEvents
    {
        
        /// <summary>
        /// Each public delegate field holds the handler for one event; a null field means that
        /// event is dropped when it arrives, and assigning a new delegate to a field replaces
        /// whatever it held before.
        /// </summary>
        public _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler m_OnFrameTimeChangedDelegate;

        public _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler m_OnImageResolutionChangedDelegate;

        public _DXnsSdkWindowEvents_OnMediaOnEventHandler m_OnMediaOnDelegate;

        public _DXnsSdkWindowEvents_OnMediaOffEventHandler m_OnMediaOffDelegate;

        public _DXnsSdkWindowEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _DXnsSdkWindowEvents_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _DXnsSdkWindowEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _DXnsSdkWindowEvents_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        public _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

        public _DXnsSdkWindowEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public _DXnsSdkWindowEvents_OnMouseHoverEventHandler m_OnMouseHoverDelegate;

        public _DXnsSdkWindowEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;

        public _DXnsSdkWindowEvents_OnBufferFullEventHandler m_OnBufferFullDelegate;

        public _DXnsSdkWindowEvents_OnBufferEmptyEventHandler m_OnBufferEmptyDelegate;

        public _DXnsSdkWindowEvents_OnPreBufferFullEventHandler m_OnPreBufferFullDelegate;

        public _DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler m_OnPreBufferEmptyDelegate;

        public _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler m_OnEventStatusChangedDelegate;

        public _DXnsSdkWindowEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public _DXnsSdkWindowEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler m_OnWindowSizeChangedDelegate;

        public _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler m_OnVideoRawDataReceivedDelegate;

        /// <summary>
        /// Integer kept beside the handlers; the constructor sets it to zero, and nothing in this
        /// class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Pattern shared by every method below: a null check on the one field, then a direct call
        /// that passes the arguments through untouched, so any exception thrown by the handler goes
        /// back to whoever called this method.
        /// </summary>
        public void OnFrameTimeChanged(int a)
        {
            if (m_OnFrameTimeChangedDelegate != null)
                m_OnFrameTimeChangedDelegate(a);
        }
        
        /// <summary>
        /// Two int arguments are forwarded in order, e.g. a call with (1, 2) reaches the handler as
        /// (1, 2).
        /// </summary>
        public void OnImageResolutionChanged(int a, int b)
        {
            if (m_OnImageResolutionChangedDelegate != null)
                m_OnImageResolutionChangedDelegate(a, b);
        }
        
        /// <summary>
        /// No arguments and no return value, so the handler learns only that the event happened.
        /// </summary>
        public void OnMediaOn()
        {
            if (m_OnMediaOnDelegate != null)
                m_OnMediaOnDelegate();
        }
        
        public void OnMediaOff()
        {
            if (m_OnMediaOffDelegate != null)
                m_OnMediaOffDelegate();
        }

        /// <summary>
        /// The three ints go straight to the handler without being checked or converted, so their
        /// meaning and range are whatever the event source sends.
        /// </summary>
        public void OnLButtonDown(int a, int b, int c)
        {
            if (m_OnLButtonDownDelegate != null)
                m_OnLButtonDownDelegate(a, b, c);
        }
        
        public void OnLButtonUp(int a, int b, int c)
        {
            if (m_OnLButtonUpDelegate != null)
                m_OnLButtonUpDelegate(a, b, c);
        }
        
        public void OnRButtonDown(int a, int b, int c)
        {
            if (m_OnRButtonDownDelegate != null)
                m_OnRButtonDownDelegate(a, b, c);
        }
        
        public void OnRButtonUp(int a, int b, int c)
        {
            if (m_OnRButtonUpDelegate != null)
                m_OnRButtonUpDelegate(a, b, c);
        }
        
        public void OnLButtonDblClk(int a, int b, int c)
        {
            if (m_OnLButtonDblClkDelegate != null)
                m_OnLButtonDblClkDelegate(a, b, c);
        }
        
        public void OnRButtonDblClk(int a, int b, int c)
        {
            if (m_OnRButtonDblClkDelegate != null)
                m_OnRButtonDblClkDelegate(a, b, c);
        }
        
        /// <summary>
        /// Same three-int forwarding as the button methods; a call that arrives with no handler set
        /// costs only the null check.
        /// </summary>
        public void OnMouseMove(int a, int b, int c)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(a, b, c);
        }

        public void OnMouseHover()
        {
            if (m_OnMouseHoverDelegate != null)
                m_OnMouseHoverDelegate();
        }
        
        public void OnMouseLeave()
        {
            if (m_OnMouseLeaveDelegate != null)
                m_OnMouseLeaveDelegate();
        }
        
        /// <summary>
        /// The four buffer callbacks carry no data; each one runs its handler, if any, once per
        /// call.
        /// </summary>
        public void OnBufferFull()
        {
            if (m_OnBufferFullDelegate != null)
                m_OnBufferFullDelegate();
        }
        
        public void OnBufferEmpty()
        {
            if (m_OnBufferEmptyDelegate != null)
                m_OnBufferEmptyDelegate();
        }
        
        public void OnPreBufferFull()
        {
            if (m_OnPreBufferFullDelegate != null)
                m_OnPreBufferFullDelegate();
        }
        
        public void OnPreBufferEmpty()
        {
            if (m_OnPreBufferEmptyDelegate != null)
                m_OnPreBufferEmptyDelegate();
        }

        /// <summary>
        /// Forwards two ints unchanged, in the same way as OnImageResolutionChanged.
        /// </summary>
        public void OnEventStatusChanged(int a, int b)
        {
            if (m_OnEventStatusChangedDelegate != null)
                m_OnEventStatusChangedDelegate(a, b);
        }
        
        /// <summary>
        /// Key events use the same three-int shape as the mouse button methods and are passed
        /// through without filtering.
        /// </summary>
        public void OnKeyDown(int a, int b, int c)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(a, b, c);
        }
        
        public void OnKeyUp(int a, int b, int c)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(a, b, c);
        }
        
        public void OnWindowSizeChanged(int a, int b)
        {
            if (m_OnWindowSizeChangedDelegate != null)
                m_OnWindowSizeChangedDelegate(a, b);
        }

        /// <summary>
        /// Six ints are passed through in the order received; with no handler set, the call returns
        /// straight away.
        /// </summary>
        public void OnVideoRawDataReceived(int a, int b, int c, int d, int e, int f)
        {
            if (m_OnVideoRawDataReceivedDelegate != null)
                m_OnVideoRawDataReceivedDelegate(a, b, c, d, e, f);
        }

        /// <summary>
        /// Internal, so only code in this assembly can build the helper; it begins with all 22
        /// delegate fields null, which means every event is ignored until a handler is assigned.
        /// </summary>
        internal _DXnsSdkWindowEvents_SinkHelper()
        {
            // These explicit assignments match the fields' default values, so the object starts in
            // the same state with or without them.
            m_dwCookie = 0;
            m_OnFrameTimeChangedDelegate = null;
            m_OnImageResolutionChangedDelegate = null;
            m_OnMediaOnDelegate = null;
            m_OnMediaOffDelegate = null;
            m_OnLButtonDownDelegate = null;
            m_OnLButtonUpDelegate = null;
            m_OnRButtonDownDelegate = null;
            m_OnRButtonUpDelegate = null;
            m_OnLButtonDblClkDelegate = null;
            m_OnRButtonDblClkDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseHoverDelegate = null;
            m_OnMouseLeaveDelegate = null;
            m_OnBufferFullDelegate = null;
            m_OnBufferEmptyDelegate = null;
            m_OnPreBufferFullDelegate = null;
            m_OnPreBufferEmptyDelegate = null;
            m_OnEventStatusChangedDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnWindowSizeChangedDelegate = null;
            m_OnVideoRawDataReceivedDelegate = null;
        }
    }
}
