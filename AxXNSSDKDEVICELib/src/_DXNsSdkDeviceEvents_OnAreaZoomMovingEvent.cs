/*
 * Holds four integers describing an area-zoom moving notification; the constructor copies each
 * argument as given into the matching public field, where callers may read or overwrite it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nStatus;
		public int nReserved;

		public _DXnsSdkDeviceEvents_OnAreaZoomMovingEvent(
			int nDeviceID,
			int nControlID,
			int nStatus,
			int nReserved)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nStatus = nStatus;
			this.nReserved = nReserved;
		}
	}
}
