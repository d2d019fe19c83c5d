namespace XNSSDKWINDOWLib {

    internal sealed partial class _DXnsSdkWindowEvents_EventProvider : _DXnsSdkWindowEvents_Event, System.IDisposable 
    {
        /// <summary>
        /// The container passed to the constructor. Every connection point is looked up from it,
        /// and it is kept after the last unsubscribe so that a later subscription can look the
        /// point up again. m_ConnectionPoint and m_aEventSinkHelpers are either both null (nothing
        /// subscribed yet, or everything removed) or both set, and every add and remove method
        /// relies on that pairing.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        // The list of sink helpers. 
        System.Collections.ArrayList m_aEventSinkHelpers;
        // The connection point on which we hook up. 
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // This method will initialize the connection point so that event-hookup 
        // can occur. 
        private void Init()
        {
            // Local variables. 
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The sixteen bytes form the interface ID that FindConnectionPoint asks the container
            // for. The Guid byte-array constructor accepts exactly 16 bytes and throws
            // ArgumentException for any other length.
            System.Guid tmpUUID = new System.Guid(new byte[] {
                193,
                47,
                122,
                36,
                52,
                209,
                107,
                79,
                145,
                230,
                198,
                105,
                102,
                132,
                47,
                83});
            // If the container has no connection point for this ID, the call fails with a COM
            // exception. Init then leaves both fields as they were, the exception leaves the
            // calling add method after its lock is released, and the next add runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpUUID, out tmpConnectionPoint);

            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;
            // The list is created only together with the connection point, so the remove methods
            // can treat a null list as meaning nothing is subscribed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        // Add/remove methods for the OnFrameTimeChanged event. 
        public  void add_OnFrameTimeChanged(_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler handler)
        {

            // Each call makes a separate COM subscription with its own cookie, even for a handler
            // that is already added. Adding the same handler twice gives it two sinks, and it
            // takes two removals to undo.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            // Must start false, because Monitor.Enter with a ref flag throws ArgumentException if
            // the flag is already true.
            bool lockTaken = false;

            try 
            {
                // Locks on this provider object. The flag becomes true only once the lock is held,
                // so the finally block never exits a lock that was not taken. Any outside code
                // that locks this same object blocks every add and remove.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    // Init runs under the lock so that two first subscriptions at the same time
                    // cannot both look up the point and overwrite each other's list.
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                // If Advise throws, the helper is never stored and the exception passes out once
                // the lock is released. A connection point set up by Init in this call stays in
                // place, with an empty list.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is the only handle Unadvise accepts, so it has to stay with the
                // helper until removal.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this event's delegate field is set on this helper, and the remove method
                // finds the helper by checking that one field.
                tmpSinkHelper.m_OnFrameTimeChangedDelegate = handler;
                // Added last, so the list only ever holds helpers whose Advise succeeded.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                // Exiting a monitor this thread does not hold throws SynchronizationLockException,
                // which would hide whatever exception brought control here.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes one subscription whose delegate equals handler, the first one in list order.
        /// Nothing happens if nothing is subscribed, if no helper holds an equal delegate, or if
        /// handler is null, since Equals(null) is false.
        /// </summary>
        public  void remove_OnFrameTimeChanged(_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    // count is read once before the loop. That is sound because the loop stops
                    // right after its one RemoveAt, so it never indexes the shrunken list.
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers for other events leave this field null and are passed over.
                        if ((tmpSinkHelper.m_OnFrameTimeChangedDelegate != null))
                        {
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches the one that
                            // was added.
                            if ((tmpSinkHelper.m_OnFrameTimeChangedDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    // count is the size before RemoveAt, so 1 means the list is
                                    // now empty. This drops the runtime wrapper's reference to the
                                    // connection point; the container is kept.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Both fields go null together, so the next add sees a null
                                    // point, runs Init again and gets a fresh list.
                                    m_aEventSinkHelpers = null;
                                }
                                // Stop after one match. The list has shrunk by one, so carrying on
                                // with the old count would step past its end.
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnImageResolutionChanged event. 
        public  void add_OnImageResolutionChanged(_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler handler)
        {

            // Same steps as add_OnFrameTimeChanged, with the handler stored in
            // m_OnImageResolutionChangedDelegate on a helper of its own.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    // All events share this one connection point, this one list and this one lock.
                    // The first subscription to any event sets them up, whichever event it is for.
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                // Each helper is advised on its own, so with two events subscribed the source
                // holds two sinks and two cookies.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnImageResolutionChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Same matching as remove_OnFrameTimeChanged, but it looks only at
        /// m_OnImageResolutionChangedDelegate. A handler added for another event is never removed
        /// from here.
        /// </summary>
        public  void remove_OnImageResolutionChanged(_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnImageResolutionChangedDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnImageResolutionChangedDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    // count covers helpers for every event, not just this one. The
                                    // point is released only when the last subscription of any
                                    // kind is removed.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnMediaOn event. 
        public  void add_OnMediaOn(_DXnsSdkWindowEvents_OnMediaOnEventHandler handler)
        {

            // Handler goes into m_OnMediaOnDelegate. Subscribing again with the same handler adds
            // a second helper rather than replacing the first.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    // Reached only while nothing is subscribed. Once Init succeeds,
                    // m_ConnectionPoint stays set until the last removal.
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnMediaOnDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnMediaOnDelegate equals handler. With no subscriptions
        /// at all, the null list skips the search.
        /// </summary>
        public  void remove_OnMediaOn(_DXnsSdkWindowEvents_OnMediaOnEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnMediaOnDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnMediaOnDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // After this, the remove methods return at the null check
                                    // until some add runs Init again.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnMediaOff event. 
        public  void add_OnMediaOff(_DXnsSdkWindowEvents_OnMediaOffEventHandler handler)
        {

            // Handler goes into m_OnMediaOffDelegate, on its own helper with its own cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                // The out cookie from Advise replaces the zero set just above.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnMediaOffDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnMediaOffDelegate equals handler. Helpers set up for
        /// OnMediaOn are skipped even when the same object handles both events.
        /// </summary>
        public  void remove_OnMediaOff(_DXnsSdkWindowEvents_OnMediaOffEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnMediaOffDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnMediaOffDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    // The wrapper reference is released before the field is
                                    // cleared, so the released object is never used through
                                    // m_ConnectionPoint again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnLButtonDown event. 
        public  void add_OnLButtonDown(_DXnsSdkWindowEvents_OnLButtonDownEventHandler handler)
        {

            // Handler goes into m_OnLButtonDownDelegate. The lock is held across Advise, so a slow
            // Advise holds up every other add and remove on this provider.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnLButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnLButtonDownDelegate equals handler. Removing a
        /// handler that was never added does nothing.
        /// </summary>
        public  void remove_OnLButtonDown(_DXnsSdkWindowEvents_OnLButtonDownEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnLButtonDownDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnLButtonDownDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared here, but m_ConnectionPointContainer is untouched,
                                    // which lets a later add find the point again.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnLButtonUp event. 
        public  void add_OnLButtonUp(_DXnsSdkWindowEvents_OnLButtonUpEventHandler handler)
        {

            // Handler goes into m_OnLButtonUpDelegate, on a helper of its own.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                // If this call throws, m_aEventSinkHelpers does not change; the lock is released
                // in the finally block and the exception reaches the caller.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnLButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnLButtonUpDelegate equals handler.
        /// </summary>
        public  void remove_OnLButtonUp(_DXnsSdkWindowEvents_OnLButtonUpEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnLButtonUpDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnLButtonUpDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Exactly one subscription is removed per call, even when the same
                                // handler was added several times.
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnRButtonDown event. 
        public  void add_OnRButtonDown(_DXnsSdkWindowEvents_OnRButtonDownEventHandler handler)
        {

            // Handler goes into m_OnRButtonDownDelegate. Each add grows the list by one entry.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                // The sink object passed to Advise is the same helper kept in the list, and its
                // cookie is what remove later hands to Unadvise.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnRButtonDownDelegate equals handler. The search is
        /// linear over helpers for every event.
        /// </summary>
        public  void remove_OnRButtonDown(_DXnsSdkWindowEvents_OnRButtonDownEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnRButtonDownDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnRButtonDownDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    // Reached only when this removal empties the list shared by
                                    // all events.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnRButtonUp event. 
        public  void add_OnRButtonUp(_DXnsSdkWindowEvents_OnRButtonUpEventHandler handler)
        {

            // Handler goes into m_OnRButtonUpDelegate, following the same steps as the other add
            // methods.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnRButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnRButtonUpDelegate equals handler.
        /// </summary>
        public  void remove_OnRButtonUp(_DXnsSdkWindowEvents_OnRButtonUpEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnRButtonUpDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnRButtonUpDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaving the loop here is required, since index i has just been
                                // removed from the list.
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnLButtonDblClk event. 
        public  void add_OnLButtonDblClk(_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler handler)
        {

            // Handler goes into m_OnLButtonDblClkDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnLButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnLButtonDblClkDelegate equals handler. A handler added
        /// for OnLButtonDown does not match here.
        /// </summary>
        public  void remove_OnLButtonDblClk(_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnLButtonDblClkDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnLButtonDblClkDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    // The connection point is released only after the last
                                    // Unadvise, so no cookie is left outstanding on it.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnRButtonDblClk event. 
        public  void add_OnRButtonDblClk(_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler handler)
        {

            // Handler goes into m_OnRButtonDblClkDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnRButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnRButtonDblClkDelegate equals handler.
        /// </summary>
        public  void remove_OnRButtonDblClk(_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnRButtonDblClkDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnRButtonDblClkDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Both fields are null from here on, which is the state the
                                    // add methods test for.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnMouseMove event. 
        public  void add_OnMouseMove(_DXnsSdkWindowEvents_OnMouseMoveEventHandler handler)
        {

            // Handler goes into m_OnMouseMoveDelegate. Like every event here, it is a separate
            // sink on the shared connection point.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnMouseMoveDelegate equals handler.
        /// </summary>
        public  void remove_OnMouseMove(_DXnsSdkWindowEvents_OnMouseMoveEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnMouseMoveDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnMouseMoveDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Nulling the list also drops the only references this
                                    // provider holds to the removed helpers.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnMouseHover event. 
        public  void add_OnMouseHover(_DXnsSdkWindowEvents_OnMouseHoverEventHandler handler)
        {

            // Handler goes into m_OnMouseHoverDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnMouseHoverDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnMouseHoverDelegate equals handler.
        /// </summary>
        public  void remove_OnMouseHover(_DXnsSdkWindowEvents_OnMouseHoverEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnMouseHoverDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnMouseHoverDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Another subscription to any event restarts everything
                                    // through Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnMouseLeave event. 
        public  void add_OnMouseLeave(_DXnsSdkWindowEvents_OnMouseLeaveEventHandler handler)
        {

            // Handler goes into m_OnMouseLeaveDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnMouseLeaveDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnMouseLeaveDelegate equals handler.
        /// </summary>
        public  void remove_OnMouseLeave(_DXnsSdkWindowEvents_OnMouseLeaveEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnMouseLeaveDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnMouseLeaveDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is replaced rather than emptied, so the next add
                                    // gets a fresh list from Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnBufferFull event. 
        public  void add_OnBufferFull(_DXnsSdkWindowEvents_OnBufferFullEventHandler handler)
        {

            // Handler goes into m_OnBufferFullDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnBufferFullDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnBufferFullDelegate equals handler. It works under the
        /// same lock as the add methods, so an add and a remove never interleave.
        /// </summary>
        public  void remove_OnBufferFull(_DXnsSdkWindowEvents_OnBufferFullEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnBufferFullDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnBufferFullDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Leaves the provider in the same state it had just after
                                    // construction.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnBufferEmpty event. 
        public  void add_OnBufferEmpty(_DXnsSdkWindowEvents_OnBufferEmptyEventHandler handler)
        {

            // Handler goes into m_OnBufferEmptyDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnBufferEmptyDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnBufferEmptyDelegate equals handler.
        /// </summary>
        public  void remove_OnBufferEmpty(_DXnsSdkWindowEvents_OnBufferEmptyEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnBufferEmptyDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnBufferEmptyDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnPreBufferFull event. 
        public  void add_OnPreBufferFull(_DXnsSdkWindowEvents_OnPreBufferFullEventHandler handler)
        {

            // Handler goes into m_OnPreBufferFullDelegate, on its own helper and cookie. This is a
            // separate event from OnBufferFull.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnPreBufferFullDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnPreBufferFullDelegate equals handler. Helpers for
        /// OnBufferFull are not touched.
        /// </summary>
        public  void remove_OnPreBufferFull(_DXnsSdkWindowEvents_OnPreBufferFullEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnPreBufferFullDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnPreBufferFullDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnPreBufferEmpty event. 
        public  void add_OnPreBufferEmpty(_DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler handler)
        {

            // Handler goes into m_OnPreBufferEmptyDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnPreBufferEmptyDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnPreBufferEmptyDelegate equals handler. Helpers for
        /// OnBufferEmpty are not touched.
        /// </summary>
        public  void remove_OnPreBufferEmpty(_DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnPreBufferEmptyDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnPreBufferEmptyDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnEventStatusChanged event. 
        public  void add_OnEventStatusChanged(_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler handler)
        {

            // Handler goes into m_OnEventStatusChangedDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnEventStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnEventStatusChangedDelegate equals handler.
        /// </summary>
        public  void remove_OnEventStatusChanged(_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnEventStatusChangedDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnEventStatusChangedDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnKeyDown event. 
        public  void add_OnKeyDown(_DXnsSdkWindowEvents_OnKeyDownEventHandler handler)
        {

            // Handler goes into m_OnKeyDownDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnKeyDownDelegate equals handler. A handler added for
        /// OnKeyUp does not match here.
        /// </summary>
        public  void remove_OnKeyDown(_DXnsSdkWindowEvents_OnKeyDownEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnKeyDownDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnKeyDownDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnKeyUp event. 
        public  void add_OnKeyUp(_DXnsSdkWindowEvents_OnKeyUpEventHandler handler)
        {

            // Handler goes into m_OnKeyUpDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnKeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnKeyUpDelegate equals handler.
        /// </summary>
        public  void remove_OnKeyUp(_DXnsSdkWindowEvents_OnKeyUpEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnKeyUpDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnKeyUpDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnWindowSizeChanged event. 
        public  void add_OnWindowSizeChanged(_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler handler)
        {

            // Handler goes into m_OnWindowSizeChangedDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnWindowSizeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnWindowSizeChangedDelegate equals handler.
        /// </summary>
        public  void remove_OnWindowSizeChanged(_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnWindowSizeChangedDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnWindowSizeChangedDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        // Add/remove methods for the OnVideoRawDataReceived event. 
        public  void add_OnVideoRawDataReceived(_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler handler)
        {

            // Handler goes into m_OnVideoRawDataReceivedDelegate, on its own helper and cookie.
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the connection point has not been initialized, then do 
                // it now. 
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }

                // Initialize the sink helper. 
                tmpSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();

                // Advise the connection point on what it should intercept 
                // for us. 

                tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnVideoRawDataReceivedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        /// <summary>
        /// Removes the first helper whose m_OnVideoRawDataReceivedDelegate equals handler.
        /// </summary>
        public  void remove_OnVideoRawDataReceived(_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler handler)
        {
            int i;
            int count;
            _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If connection point not yet initialized, no use. 
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Look for the corresponding sink helper. 

                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) 
                    {
                        tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnVideoRawDataReceivedDelegate != null))
                        {
                            if ((tmpSinkHelper.m_OnVideoRawDataReceivedDelegate.Equals(handler) == true))
                            {
                                // Remove the sink helper from the helper list. 
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise the corresponding sink. 
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If the list of sinkhelpers is empty, release 
                                // the connection point. 
                                if (count == 1) 
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with m_ConnectionPoint to keep the two
                                    // fields paired.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container. No lookup and no Advise happen until the first add. A
        /// container that does not implement IConnectionPointContainer throws InvalidCastException
        /// here. A null container is stored as null and fails with NullReferenceException inside
        /// Init on the first add.
        /// </summary>
        public _DXnsSdkWindowEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Every sink is unadvised here, and SuppressFinalize then keeps the garbage
            // collector from running the finalizer afterwards.
            this.ReleaseAllSinks();
            System.GC.SuppressFinalize(this);
        }

        // Unadvises every sink helper and releases the connection point, leaving both fields null.
        private void ReleaseAllSinks()
        {
            bool lockTaken = false;

            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint != null)) 
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) 
                    {
                        _DXnsSdkWindowEvents_SinkHelper tmpSinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally 
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
