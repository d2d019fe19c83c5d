/*
 * Connects a COM event source to .NET delegates through its connection point. Each add_X accessor
 * creates a sink helper, advises it on the source's connection point, and keeps it in one shared
 * list together with the cookie that Advise returned. The matching remove_X finds the first helper
 * whose field for event X equals the given delegate, unadvises it by that cookie and drops it from
 * the list. The constructor only stores the connection point container. Init looks up the
 * connection point on the first add, and it is released again when the last helper of any event is
 * removed, so the cycle can repeat. Every accessor locks on the provider instance, which guards
 * the shared connection point and list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace XNSSDKDEVICELib
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _DXnsSdkDeviceEvents_EventProvider: 
		_DXnsSdkDeviceEvents_Event
		, IDisposable
	{
		/// <summary>
		/// Source object given to the constructor, cast to IConnectionPointContainer. It stays for
		/// the provider's whole lifetime and is what Init queries each time the connection point
		/// has to be looked up again after a teardown.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, in subscription order and across all events;
		/// each helper carries the cookie of its own Advise call. It is null until the first add
		/// and again after the last remove, which is how remove methods see that there is nothing
		/// to undo.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for the event interface, or null while no helper is advised. Add
		/// methods test it to decide whether Init must run; remove methods release it and null it
		/// once the shared list has emptied.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point and starts a fresh, empty helper list. It is called only
		/// from add methods, under the lock, and only while m_ConnectionPoint is null. So it runs
		/// once per cycle of subscriptions and again after a removal has torn everything down.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;

			// Interface ID of the outgoing event interface, built from a fixed 16-byte array; the
			// Guid(byte[]) constructor accepts only an array of exactly 16 bytes.
			Guid IID_Ev__DXnsSdkDeviceEvents = new Guid
			(
				new byte[] {
				240, 239, 122, 92,  251, 209, 150, 67, 
				165, 8, 121, 32, 124, 56, 245, 233 
				}
			);
			// Asks the container for the connection point that serves this interface ID. The
			// ComTypes declaration turns a failing HRESULT into an exception, which leaves both
			// fields as they were, and the calling add method then advises nothing.
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_Ev__DXnsSdkDeviceEvents, out cp);
			m_ConnectionPoint = (IConnectionPoint)cp;
			// The list is created new rather than cleared, because the remove path sets this field
			// to null when the last helper goes. Since Init sets the connection point and the list
			// together, the list is never null while a connection point is held.
			m_aEventSinkHelpers = new ArrayList();

		}

		/// <summary>
		/// Subscribes one delegate to OnTalkFailed. Each call advises a new helper, so three
		/// subscriptions mean three separate connections to the source, each with its own cookie,
		/// rather than one connection fanning out to a delegate list.
		/// </summary>
		public void add_OnTalkFailed (_DXnsSdkDeviceEvents_OnTalkFailedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			// Locks on the provider instance, the same lock every add and remove uses, so Init,
			// Advise and list updates never interleave with a concurrent removal that might
			// release the connection point.
			lock (this)
			{
				// Null here means either that nothing has subscribed yet or that a removal just
				// released the connection point. Init must run before Advise, or the call would
				// fail on a null reference.
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the helper as a sink with the source and returns the cookie
				// that names this one connection. The matching remove passes the same cookie to
				// Unadvise.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// This method sets only the helper's OnTalkFailed field. The remove methods test
				// their own field for null before comparing, so a helper made here is matched only
				// by remove_OnTalkFailed.
				eventSinkHelper.m_OnTalkFailedDelegate = _delegate;
				// The helper joins the list only after Advise has returned. If Advise throws, the
				// list is left as it was and holds only advised helpers.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Undoes one earlier add_OnTalkFailed made with an equal delegate. It scans helpers from
		/// index 0, takes the first whose OnTalkFailed field equals the argument, unadvises it and
		/// drops it. A delegate that was never added leaves everything unchanged.
		/// </summary>
		public void remove_OnTalkFailed (_DXnsSdkDeviceEvents_OnTalkFailedEventHandler _delegate)
		{
			lock (this)
			{
				// A null list means no add has run yet, or the last helper was already removed and
				// the state torn down, so there is nothing to unadvise.
				if (m_aEventSinkHelpers == null)
                    return;

                // The count is read before any removal, so inside the loop count == 1 means the
                // list held exactly one helper and is now empty.
                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					// The null test comes first so that Equals is never called on an unset field.
					// Delegate.Equals is true for a separate delegate instance with the same
					// target and method, so the caller need not keep the original object.
					if ((eventSinkHelper.m_OnTalkFailedDelegate != null) && eventSinkHelper.m_OnTalkFailedDelegate.Equals(_delegate))
					{
						// Removing at i shifts every later helper down one place. The break below
						// is what stops the loop from reading past the shortened list with the old
						// count.
						m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie saved at add time, so only this helper's
                        // connection ends; every other helper stays advised.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						// Worked case: with one helper in the list, count is 1, so after its
						// removal the connection point is released and both fields go null. With
						// three helpers and a match at index 1, count is 3 and the connection
						// point stays.
						if (count == 1)
						{
							// ReleaseComObject lets go of the runtime wrapper for the connection
							// point. Setting the field to null right after makes the next add call
							// Init again instead of touching the released object.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only one helper is removed per call. If the same delegate was added
						// twice, two removals are needed, and the first takes the lower index.
						break;
					}
                }
			}
		}
		/// <summary>
		/// Registers a delegate for OnIvOccurEvent. Init runs if no connection point is held, then
		/// a new helper is advised under its own cookie with only m_OnIvOccurEventDelegate filled
		/// in.
		/// </summary>
		public void add_OnIvOccurEvent (_DXnsSdkDeviceEvents_OnIvOccurEventEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnIvOccurEventDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose m_OnIvOccurEventDelegate equals the argument. The scan
		/// looks only at this field, so a helper made by any other add method is never matched
		/// here.
		/// </summary>
		public void remove_OnIvOccurEvent (_DXnsSdkDeviceEvents_OnIvOccurEventEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnIvOccurEventDelegate != null) && eventSinkHelper.m_OnIvOccurEventDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Subscribing the same delegate twice to OnGetPtzPos yields two helpers, two Advise calls
		/// and two cookies, and the list then holds two entries for it.
		/// </summary>
		public void add_OnGetPtzPos (_DXnsSdkDeviceEvents_OnGetPtzPosEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetPtzPosDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Trace with helpers [A, B, C], where B holds the argument in m_OnGetPtzPosDelegate. Count
		/// is 3, B at index 1 is removed and unadvised, the list becomes [A, C], and the connection
		/// point stays because count was not 1.
		/// </summary>
		public void remove_OnGetPtzPos (_DXnsSdkDeviceEvents_OnGetPtzPosEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetPtzPosDelegate != null) && eventSinkHelper.m_OnGetPtzPosDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Runs entirely under the provider lock, so a concurrent remove that empties the list
		/// cannot release the connection point between this method's null check and its Advise
		/// call.
		/// </summary>
		public void add_OnAreaZoomMoving (_DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnAreaZoomMovingDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Returns at once when the list is null. If a list exists but no helper holds an equal
		/// m_OnAreaZoomMovingDelegate, the loop runs out and nothing is unadvised or released.
		/// </summary>
		public void remove_OnAreaZoomMoving (_DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnAreaZoomMovingDelegate != null) && eventSinkHelper.m_OnAreaZoomMovingDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// The cookie written to m_dwCookie is the only link between this helper and its
		/// connection, so it is stored before the helper becomes reachable through the list. The
		/// delegate goes into m_OnSearchOverLapDelegate.
		/// </summary>
		public void add_OnSearchOverLap (_DXnsSdkDeviceEvents_OnSearchOverLapEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnSearchOverLapDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// When the matched helper was the only one left, the connection point is released and both
		/// fields are set to null. The provider is then back to its just-constructed state, apart
		/// from the stored container.
		/// </summary>
		public void remove_OnSearchOverLap (_DXnsSdkDeviceEvents_OnSearchOverLapEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnSearchOverLapDelegate != null) && eventSinkHelper.m_OnSearchOverLapDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// If m_ConnectionPoint is already set, the existing connection point and list are reused.
		/// Only the first subscription after construction or after a full teardown pays for
		/// FindConnectionPoint.
		/// </summary>
		public void add_OnSearchPosList (_DXnsSdkDeviceEvents_OnSearchPosListEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnSearchPosListDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Matching on m_OnSearchPosListDelegate is by delegate equality, not by reference. Passing
		/// a newly created delegate for the same method and target removes the earlier
		/// subscription.
		/// </summary>
		public void remove_OnSearchPosList (_DXnsSdkDeviceEvents_OnSearchPosListEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnSearchPosListDelegate != null) && eventSinkHelper.m_OnSearchPosListDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Each helper serves a single event: this one gets m_OnEndSearchPosDelegate and its
		/// cookie, and the list grows by exactly one entry per successful call.
		/// </summary>
		public void add_OnEndSearchPos (_DXnsSdkDeviceEvents_OnEndSearchPosEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnEndSearchPosDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// The break after the first match is required. The list has just shrunk by one while the
		/// loop bound still holds the old count, so continuing could index past its end.
		/// </summary>
		public void remove_OnEndSearchPos (_DXnsSdkDeviceEvents_OnEndSearchPosEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnEndSearchPosDelegate != null) && eventSinkHelper.m_OnEndSearchPosDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Order matters here. Init comes before Advise so a connection point exists, Advise comes
		/// before the cookie store so the cookie is known, and Add comes last so the list only ever
		/// holds advised helpers.
		/// </summary>
		public void add_OnGetPtzPosSpeed (_DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetPtzPosSpeedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// The helper leaves the list before Unadvise is called with its cookie. The release block
		/// then checks the pre-removal count of 1 to decide whether this was the final helper.
		/// </summary>
		public void remove_OnGetPtzPosSpeed (_DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetPtzPosSpeedDelegate != null) && eventSinkHelper.m_OnGetPtzPosSpeedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Stores the caller's delegate in m_OnPowerRestartDelegate of a new helper. The list keeps
		/// the helper reachable, and through it the delegate and its target, until a matching
		/// removal drops the entry.
		/// </summary>
		public void add_OnPowerRestart (_DXnsSdkDeviceEvents_OnPowerRestartEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnPowerRestartDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// All events share one list, so count covers every subscription. Removing the only
		/// OnPowerRestart handler keeps the connection point as long as any other event still has a
		/// helper.
		/// </summary>
		public void remove_OnPowerRestart (_DXnsSdkDeviceEvents_OnPowerRestartEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnPowerRestartDelegate != null) && eventSinkHelper.m_OnPowerRestartDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Same lazily initialising pattern for OnGetHPtzList. After a full teardown by any remove
		/// method, this is one of the places where the connection point is looked up again through
		/// the stored container.
		/// </summary>
		public void add_OnGetHPtzList (_DXnsSdkDeviceEvents_OnGetHPtzListEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetHPtzListDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Example: two helpers hold the same delegate in m_OnGetHPtzListDelegate at indices 0 and
		/// 2. One call removes index 0 and unadvises its cookie; a second call then finds the
		/// other, which has shifted to index 1.
		/// </summary>
		public void remove_OnGetHPtzList (_DXnsSdkDeviceEvents_OnGetHPtzListEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetHPtzListDelegate != null) && eventSinkHelper.m_OnGetHPtzListDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Because Init sets the connection point and the list together, the list is never null
		/// here once the null check has passed, so the Add at the end cannot hit a null list.
		/// </summary>
		public void add_OnDeviceDetected2 (_DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnDeviceDetected2Delegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Scans using the count captured on entry. At most one removal happens, and the loop
		/// breaks right after it, so every index read stays within the list.
		/// </summary>
		public void remove_OnDeviceDetected2 (_DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnDeviceDetected2Delegate != null) && eventSinkHelper.m_OnDeviceDetected2Delegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Each subscription costs one Advise call on the source object. For OnDeviceInstalled, as
		/// for every other event here, no helper is shared between delegates.
		/// </summary>
		public void add_OnDeviceInstalled (_DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnDeviceInstalledDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Follows the same teardown rule as the other removals. The connection point is released
		/// only when the removed helper was the last entry of the shared list, whichever events the
		/// earlier entries served.
		/// </summary>
		public void remove_OnDeviceInstalled (_DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnDeviceInstalledDelegate != null) && eventSinkHelper.m_OnDeviceInstalledDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Reads m_ConnectionPoint only after the null check under the lock. So it works the same
		/// whether this is the first subscription, a later one, or the first after a teardown.
		/// </summary>
		public void add_OnRecordingErrorEvent (_DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnRecordingErrorEventDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Ends the first matching OnRecordingErrorEvent subscription. The list entry is dropped
		/// along with the Unadvise, so no later removal can pass the same cookie to Unadvise again.
		/// </summary>
		public void remove_OnRecordingErrorEvent (_DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnRecordingErrorEventDelegate != null) && eventSinkHelper.m_OnRecordingErrorEventDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Returns nothing to the caller. The cookie and helper stay inside the provider, and the
		/// delegate itself is the handle used to unsubscribe through remove_OnGetBandwidth.
		/// </summary>
		public void add_OnGetBandwidth (_DXnsSdkDeviceEvents_OnGetBandwidthEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetBandwidthDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Calling this before any subscription, or after everything was removed, hits the
		/// null-list check and returns without touching the connection point.
		/// </summary>
		public void remove_OnGetBandwidth (_DXnsSdkDeviceEvents_OnGetBandwidthEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetBandwidthDelegate != null) && eventSinkHelper.m_OnGetBandwidthDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Follows the add sequence exactly: lock, Init when needed, new helper, Advise, store the
		/// cookie, store the delegate in m_OnFanStatusChangedDelegate, then append to the list.
		/// </summary>
		public void add_OnFanStatusChanged (_DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnFanStatusChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// The match is found by a linear scan, so removal cost grows with the total number of
		/// subscriptions across all events, not only those for OnFanStatusChanged.
		/// </summary>
		public void remove_OnFanStatusChanged (_DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnFanStatusChangedDelegate != null) && eventSinkHelper.m_OnFanStatusChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Even with many handlers on OnVideoFrameInfoReceived, each one owns its own advised
		/// helper. The list order is simply the order of these calls.
		/// </summary>
		public void add_OnVideoFrameInfoReceived (_DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnVideoFrameInfoReceivedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// The null test on m_OnVideoFrameInfoReceivedDelegate keeps Equals from being called on a
		/// helper whose field for this event was never set, which would throw
		/// NullReferenceException.
		/// </summary>
		public void remove_OnVideoFrameInfoReceived (_DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnVideoFrameInfoReceivedDelegate != null) && eventSinkHelper.m_OnVideoFrameInfoReceivedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Adds a helper carrying m_OnHDDNumChangedDelegate. If the lookup in Init throws, the
		/// exception leaves this method before any helper is created or advised.
		/// </summary>
		public void add_OnHDDNumChanged (_DXnsSdkDeviceEvents_OnHDDNumChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnHDDNumChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes one OnHDDNumChanged delegate. If the list held only this helper, this call
		/// is the one that releases the connection point and nulls both shared fields.
		/// </summary>
		public void remove_OnHDDNumChanged (_DXnsSdkDeviceEvents_OnHDDNumChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnHDDNumChangedDelegate != null) && eventSinkHelper.m_OnHDDNumChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Like every add method, it never checks whether the delegate is already present. Calling
		/// it twice with one delegate for OnGetStartRecordingTime creates two independent
		/// subscriptions.
		/// </summary>
		public void add_OnGetStartRecordingTime (_DXnsSdkDeviceEvents_OnGetStartRecordingTimeEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetStartRecordingTimeDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Compares against m_OnGetStartRecordingTimeDelegate only. A helper in the list for
		/// another event with a non-null field of its own is skipped by the null test on this one.
		/// </summary>
		public void remove_OnGetStartRecordingTime (_DXnsSdkDeviceEvents_OnGetStartRecordingTimeEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetStartRecordingTimeDelegate != null) && eventSinkHelper.m_OnGetStartRecordingTimeDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Creates, advises and records one helper for OnGetEndRecordingTime. The helper is stored
		/// only after its cookie and delegate are both set, so every listed helper is complete.
		/// </summary>
		public void add_OnGetEndRecordingTime (_DXnsSdkDeviceEvents_OnGetEndRecordingTimeEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetEndRecordingTimeDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Worked example: the list holds [X] only, and X matches on
		/// m_OnGetEndRecordingTimeDelegate. Count 1 triggers the release, and the provider needs
		/// Init again for its next subscription.
		/// </summary>
		public void remove_OnGetEndRecordingTime (_DXnsSdkDeviceEvents_OnGetEndRecordingTimeEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetEndRecordingTimeDelegate != null) && eventSinkHelper.m_OnGetEndRecordingTimeDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Locks before reading m_ConnectionPoint, so the null test and the Init it may trigger are
		/// atomic with respect to other accessors on this provider.
		/// </summary>
		public void add_OnControlLocalNameChanged (_DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnControlLocalNameChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// With the list non-null but no OnControlLocalNameChanged helper present, the loop visits
		/// every entry, finds no match, and leaves the list and connection point untouched.
		/// </summary>
		public void remove_OnControlLocalNameChanged (_DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnControlLocalNameChangedDelegate != null) && eventSinkHelper.m_OnControlLocalNameChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Sets m_OnDeviceDetectedDelegate, which is a separate field from the one
		/// add_OnDeviceDetected2 sets, so subscriptions to the two events are tracked and removed
		/// independently.
		/// </summary>
		public void add_OnDeviceDetected (_DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnDeviceDetectedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Only looks at m_OnDeviceDetectedDelegate. A helper added through add_OnDeviceDetected2
		/// is not matched here even when the list holds nothing else.
		/// </summary>
		public void remove_OnDeviceDetected (_DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnDeviceDetectedDelegate != null) && eventSinkHelper.m_OnDeviceDetectedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Each OnConnectFailed subscriber gets an Advise call of its own. The cookie is stored on
		/// the helper so that the remove side needs nothing beyond the delegate to find it.
		/// </summary>
		public void add_OnConnectFailed (_DXnsSdkDeviceEvents_OnConnectFailedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnConnectFailedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes and unadvises the first equal OnConnectFailed delegate. When other helpers
		/// remain, the connection point stays held for them.
		/// </summary>
		public void remove_OnConnectFailed (_DXnsSdkDeviceEvents_OnConnectFailedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnConnectFailedDelegate != null) && eventSinkHelper.m_OnConnectFailedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// A new helper is created on every call, even when a helper for another event already
		/// exists; nothing here merges subscriptions into an existing helper.
		/// </summary>
		public void add_OnSearchCalendar (_DXnsSdkDeviceEvents_OnSearchCalendarEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnSearchCalendarDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unadvise runs with the helper already out of the list. The count check afterwards still
		/// refers to the size on entry, so count == 1 means the list is now empty.
		/// </summary>
		public void remove_OnSearchCalendar (_DXnsSdkDeviceEvents_OnSearchCalendarEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnSearchCalendarDelegate != null) && eventSinkHelper.m_OnSearchCalendarDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Subscribes to OnSearchDay under the shared lock; the sequence and invariants match
		/// add_OnTalkFailed, with m_OnSearchDayDelegate as the field filled in.
		/// </summary>
		public void add_OnSearchDay (_DXnsSdkDeviceEvents_OnSearchDayEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnSearchDayDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Scans from the front, so with duplicates the oldest OnSearchDay subscription is undone
		/// first, matching the order in which add_OnSearchDay appended them.
		/// </summary>
		public void remove_OnSearchDay (_DXnsSdkDeviceEvents_OnSearchDayEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnSearchDayDelegate != null) && eventSinkHelper.m_OnSearchDayDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// The helper list grows by one here for OnGetPresetList. The connection point is shared by
		/// all helpers, and only the cookie tells them apart at the source.
		/// </summary>
		public void add_OnGetPresetList (_DXnsSdkDeviceEvents_OnGetPresetListEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetPresetListDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes at most one OnGetPresetList helper per call and then stops. A delegate added n
		/// times needs n calls to disappear completely.
		/// </summary>
		public void remove_OnGetPresetList (_DXnsSdkDeviceEvents_OnGetPresetListEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetPresetListDelegate != null) && eventSinkHelper.m_OnGetPresetListDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Adds an OnUploadSoftwareProgress subscription. If the connection point was released by
		/// an earlier removal, Init builds a new list here, so helpers from before the teardown are
		/// no longer tracked.
		/// </summary>
		public void add_OnUploadSoftwareProgress (_DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnUploadSoftwareProgressDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Returns silently for an unknown delegate. The caller gets no indication whether an
		/// OnUploadSoftwareProgress subscription was actually found and ended.
		/// </summary>
		public void remove_OnUploadSoftwareProgress (_DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnUploadSoftwareProgressDelegate != null) && eventSinkHelper.m_OnUploadSoftwareProgressDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Same add sequence for OnImportConfigProgress. Advise must succeed before the helper is
		/// recorded, so a failed subscription leaves no half-registered entry behind.
		/// </summary>
		public void add_OnImportConfigProgress (_DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnImportConfigProgressDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Matches by Equals on m_OnImportConfigProgressDelegate. For a multicast delegate, Equals
		/// compares whole invocation lists, so the argument must have the same list of handlers as
		/// the one that was added.
		/// </summary>
		public void remove_OnImportConfigProgress (_DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnImportConfigProgressDelegate != null) && eventSinkHelper.m_OnImportConfigProgressDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Advises a helper for OnExportConfigProgress. The cookie from Advise starts as 0 in the
		/// local, and the out parameter replaces it before it is copied to the helper.
		/// </summary>
		public void add_OnExportConfigProgress (_DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnExportConfigProgressDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Releases the connection point only on the last removal of any kind. A provider with a
		/// single OnExportConfigProgress subscriber reaches that point here.
		/// </summary>
		public void remove_OnExportConfigProgress (_DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnExportConfigProgressDelegate != null) && eventSinkHelper.m_OnExportConfigProgressDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// The provider holds a strong reference to each helper for OnDeviceStatusChanged in its
		/// list until the matching remove runs or the list is dropped.
		/// </summary>
		public void add_OnDeviceStatusChanged (_DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnDeviceStatusChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Example: the list is [P, Q] and Q holds the argument. Count is 2, Q is removed and
		/// unadvised at index 1, and P keeps the connection point alive.
		/// </summary>
		public void remove_OnDeviceStatusChanged (_DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnDeviceStatusChangedDelegate != null) && eventSinkHelper.m_OnDeviceStatusChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Subscribes through Advise on the shared connection point. OnControlStatusChanged
		/// subscribers are distinguishable from others only by which helper field this method
		/// filled.
		/// </summary>
		public void add_OnControlStatusChanged (_DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnControlStatusChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Looks at m_OnControlStatusChangedDelegate on each helper in turn. The first equal one is
		/// unadvised with its own cookie, and the scan ends there.
		/// </summary>
		public void remove_OnControlStatusChanged (_DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnControlStatusChangedDelegate != null) && eventSinkHelper.m_OnControlStatusChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Under the lock, the null test and possible Init guarantee m_ConnectionPoint is usable
		/// before Advise for OnControlCapabilityChanged.
		/// </summary>
		public void add_OnControlCapabilityChanged (_DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnControlCapabilityChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unadvising the matched helper does not affect helpers for OnControlCapabilityChanged or
		/// any other event that are still in the list; each keeps its own connection.
		/// </summary>
		public void remove_OnControlCapabilityChanged (_DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnControlCapabilityChangedDelegate != null) && eventSinkHelper.m_OnControlCapabilityChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Adds an OnMotionEvent helper. Two different delegates for this event create two helpers,
		/// each reachable through its own field value when they are removed later.
		/// </summary>
		public void add_OnMotionEvent (_DXnsSdkDeviceEvents_OnMotionEventEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnMotionEventDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes the earliest helper with an equal m_OnMotionEventDelegate. Helpers added after
		/// it shift down one index, and their cookies stay valid.
		/// </summary>
		public void remove_OnMotionEvent (_DXnsSdkDeviceEvents_OnMotionEventEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnMotionEventDelegate != null) && eventSinkHelper.m_OnMotionEventDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Registers an OnSensorEvent handler the same way. The list order afterwards reflects call
		/// order across all events, not grouping by event.
		/// </summary>
		public void add_OnSensorEvent (_DXnsSdkDeviceEvents_OnSensorEventEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnSensorEventDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Returns early on a null list, so a remove issued after the provider has torn down its
		/// connection point is harmless and does not touch the released object.
		/// </summary>
		public void remove_OnSensorEvent (_DXnsSdkDeviceEvents_OnSensorEventEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnSensorEventDelegate != null) && eventSinkHelper.m_OnSensorEventDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// For OnVideoLossEvent, as elsewhere, each call performs one Advise call; the provider
		/// does not batch subscriptions or reuse a helper that already exists.
		/// </summary>
		public void add_OnVideoLossEvent (_DXnsSdkDeviceEvents_OnVideoLossEventEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnVideoLossEventDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Checks the field for null before calling Equals. This keeps the scan safe across helpers
		/// created for OnVideoLossEvent and for every other event.
		/// </summary>
		public void remove_OnVideoLossEvent (_DXnsSdkDeviceEvents_OnVideoLossEventEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnVideoLossEventDelegate != null) && eventSinkHelper.m_OnVideoLossEventDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Creates a helper whose only delegate set by this method is m_OnHDDFailedDelegate,
		/// advises it, and records it with its cookie in the shared list.
		/// </summary>
		public void add_OnHDDFailed (_DXnsSdkDeviceEvents_OnHDDFailedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnHDDFailedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// When the matched OnHDDFailed helper is the last in the list, the connection point
		/// wrapper is released and both fields are nulled before the lock is left.
		/// </summary>
		public void remove_OnHDDFailed (_DXnsSdkDeviceEvents_OnHDDFailedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnHDDFailedDelegate != null) && eventSinkHelper.m_OnHDDFailedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Appends one OnHDDFulled subscription. Because Init runs inside the lock, two threads
		/// subscribing at once cannot both look up the connection point and overwrite each other's
		/// list.
		/// </summary>
		public void add_OnHDDFulled (_DXnsSdkDeviceEvents_OnHDDFulledEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnHDDFulledDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// A removal ends exactly one connection. Calling it again with the same delegate finds the
		/// next equal OnHDDFulled helper, if one exists.
		/// </summary>
		public void remove_OnHDDFulled (_DXnsSdkDeviceEvents_OnHDDFulledEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnHDDFulledDelegate != null) && eventSinkHelper.m_OnHDDFulledDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Subscribes a handler for OnPasswordChanged and records its cookie. The helper's lifetime
		/// is then tied to the list until remove_OnPasswordChanged or a teardown drops it.
		/// </summary>
		public void add_OnPasswordChanged (_DXnsSdkDeviceEvents_OnPasswordChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnPasswordChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Example: [R] with R matching on m_OnPasswordChangedDelegate gives count 1. R is
		/// unadvised, the connection point is released, and the next add of any event calls Init.
		/// </summary>
		public void remove_OnPasswordChanged (_DXnsSdkDeviceEvents_OnPasswordChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnPasswordChangedDelegate != null) && eventSinkHelper.m_OnPasswordChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Same lazy-initialisation and Advise sequence; the delegate lands in
		/// m_OnBackupProgressDelegate and the helper at the end of the list.
		/// </summary>
		public void add_OnBackupProgress (_DXnsSdkDeviceEvents_OnBackupProgressEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnBackupProgressDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// The loop variable indexes the live list while count is the size on entry. This is sound
		/// only because the loop breaks immediately after the single RemoveAt.
		/// </summary>
		public void remove_OnBackupProgress (_DXnsSdkDeviceEvents_OnBackupProgressEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnBackupProgressDelegate != null) && eventSinkHelper.m_OnBackupProgressDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Each add for OnNewMedia is independent of earlier adds. Nothing prevents several helpers
		/// for it from coexisting in the list at once.
		/// </summary>
		public void add_OnNewMedia (_DXnsSdkDeviceEvents_OnNewMediaEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnNewMediaDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Finds and ends the first equal OnNewMedia subscription. Entries for other events earlier
		/// in the list are passed over by the null test on m_OnNewMediaDelegate.
		/// </summary>
		public void remove_OnNewMedia (_DXnsSdkDeviceEvents_OnNewMediaEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnNewMediaDelegate != null) && eventSinkHelper.m_OnNewMediaDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Advises a new helper for OnFanBroken. If the connection point had been released, Init
		/// fetches it again from m_ConnectionPointContainer before Advise.
		/// </summary>
		public void add_OnFanBroken (_DXnsSdkDeviceEvents_OnFanBrokenEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnFanBrokenDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// A list that exists but contains no OnFanBroken helpers is simply scanned to the end; the
		/// connection point is released only on a successful match with count 1.
		/// </summary>
		public void remove_OnFanBroken (_DXnsSdkDeviceEvents_OnFanBrokenEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnFanBrokenDelegate != null) && eventSinkHelper.m_OnFanBrokenDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Adds one OnPtzControlFailed sink. The lock is held across the Advise call, so other add
		/// and remove calls on this provider wait for it to return.
		/// </summary>
		public void add_OnPtzControlFailed (_DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnPtzControlFailedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unadvises using the cookie that add_OnPtzControlFailed stored. Each cookie is used at
		/// most once, because its helper leaves the list in the same step.
		/// </summary>
		public void remove_OnPtzControlFailed (_DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnPtzControlFailedDelegate != null) && eventSinkHelper.m_OnPtzControlFailedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Creates an OnAlarmOutControlFailed helper, advises it, and appends it. List entries are
		/// always fully advised helpers, never placeholders.
		/// </summary>
		public void add_OnAlarmOutControlFailed (_DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnAlarmOutControlFailedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Trace with [S, T, U] where S matches on m_OnAlarmOutControlFailedDelegate: index 0 is
		/// removed, the list becomes [T, U], count was 3, and nothing is released.
		/// </summary>
		public void remove_OnAlarmOutControlFailed (_DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnAlarmOutControlFailedDelegate != null) && eventSinkHelper.m_OnAlarmOutControlFailedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Adds an OnControlRemoteNameChanged subscription in the same locked sequence; the field
		/// set is distinct from the one add_OnControlLocalNameChanged uses.
		/// </summary>
		public void add_OnControlRemoteNameChanged (_DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnControlRemoteNameChangedDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Matches only on m_OnControlRemoteNameChangedDelegate, so OnControlLocalNameChanged
		/// subscriptions with the same handler method are left in place.
		/// </summary>
		public void remove_OnControlRemoteNameChanged (_DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnControlRemoteNameChangedDelegate != null) && eventSinkHelper.m_OnControlRemoteNameChangedDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Each OnGetMotionGrid subscriber gets its own helper and cookie. Unsubscribing one does
		/// not disturb the others registered for the same event.
		/// </summary>
		public void add_OnGetMotionGrid (_DXnsSdkDeviceEvents_OnGetMotionGridEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnGetMotionGridDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes a single OnGetMotionGrid helper and, if it was the only helper of any event,
		/// releases the shared connection point as well.
		/// </summary>
		public void remove_OnGetMotionGrid (_DXnsSdkDeviceEvents_OnGetMotionGridEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnGetMotionGridDelegate != null) && eventSinkHelper.m_OnGetMotionGridDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Same pattern for OnMotionSearch: Init when needed, Advise a new helper, keep its cookie,
		/// store the delegate, then append to the shared list.
		/// </summary>
		public void add_OnMotionSearch (_DXnsSdkDeviceEvents_OnMotionSearchEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnMotionSearchDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// The search stops at the first helper with an equal m_OnMotionSearchDelegate. Later
		/// duplicates stay advised until further calls remove them.
		/// </summary>
		public void remove_OnMotionSearch (_DXnsSdkDeviceEvents_OnMotionSearchEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnMotionSearchDelegate != null) && eventSinkHelper.m_OnMotionSearchDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Registers an OnCallbackEvent handler. The cookie written here is what
		/// remove_OnCallbackEvent hands back to Unadvise to end exactly this connection.
		/// </summary>
		public void add_OnCallbackEvent (_DXnsSdkDeviceEvents_OnCallbackEventEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnCallbackEventDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Returns without effect when nothing has subscribed, or when the last subscription of any
		/// event has already been removed and the list nulled.
		/// </summary>
		public void remove_OnCallbackEvent (_DXnsSdkDeviceEvents_OnCallbackEventEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnCallbackEventDelegate != null) && eventSinkHelper.m_OnCallbackEventDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Subscribes to OnRecvSerialData. As with all add methods, the provider lock is taken
		/// first, and Init runs only while no connection point is held.
		/// </summary>
		public void add_OnRecvSerialData (_DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler _delegate)
		{
			_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper;

			lock (this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				eventSinkHelper = new _DXnsSdkDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnRecvSerialDataDelegate = _delegate;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Ends the first OnRecvSerialData subscription whose delegate equals the argument. The
		/// connection point is released only if that helper was the last entry in the shared list.
		/// </summary>
		public void remove_OnRecvSerialData (_DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler _delegate)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper = (_DXnsSdkDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
					if ((eventSinkHelper.m_OnRecvSerialDataDelegate != null) && eventSinkHelper.m_OnRecvSerialDataDelegate.Equals(_delegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
                }
			}
		}
		/// <summary>
		/// Stores the event source and does nothing else. No connection point is looked up and
		/// nothing is advised until the first add method runs.
		/// </summary>
		public _DXnsSdkDeviceEvents_EventProvider (object container)
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer, so a provider cannot be built around an unsuitable
			// source.
			m_ConnectionPointContainer = (IConnectionPointContainer)(container);
		}
		public void Dispose()
		{
			// Every sink is unadvised here, and finalization is then suppressed so the garbage
			// collector does not run the finalizer afterwards.
			ReleaseAllSinks();
			GC.SuppressFinalize(this);
		}
	}
}
