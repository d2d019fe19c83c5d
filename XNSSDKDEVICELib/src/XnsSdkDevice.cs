using System;
using System.Runtime.InteropServices;
namespace XNSSDKDEVICELib
{
	/// <summary>
	/// The coclass interface the type library importer emits for XnsSdkDeviceClass: the default
	/// dispatch interface together with the event interface. Its GUID is that of _DXnsSdkDevice.
	/// </summary>
	[ComImport, Guid("9C7C54EC-BB21-430D-B03A-CFFFF99B1A3E"), CoClass(typeof(XnsSdkDeviceClass))]
	public interface XnsSdkDevice : _DXnsSdkDevice, _DXnsSdkDeviceEvents_Event
	{
	}

	/// <summary>
	/// The event interface of the device control. XnsSdkDeviceClass declares no events, so it
	/// carries no members; _DXnsSdkDeviceEvents_EventProvider hooks the handlers up through its add
	/// and remove methods.
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComEventInterface(typeof(_DXnsSdkDeviceEvents), typeof(_DXnsSdkDeviceEvents_EventProvider))]
	public interface _DXnsSdkDeviceEvents_Event
	{
	}

	internal sealed partial class _DXnsSdkDeviceEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still subscribed and releases the connection point. Dispose runs it.
		/// </summary>
		private void ReleaseAllSinks()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DXnsSdkDeviceEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					}
					m_aEventSinkHelpers = null;
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
		}
	}
}
