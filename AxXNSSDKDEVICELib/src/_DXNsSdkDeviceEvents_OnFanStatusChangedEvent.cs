/*
 * Records a fan status change: the device, the event time tEventUTC, the fan number and the
 * status, each copied unchanged into a public field.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnFanStatusChangedEvent
	{
		public int nDeviceID;
		public int tEventUTC;
		public int nFanNo;
		public int nStatus;

		public _DXnsSdkDeviceEvents_OnFanStatusChangedEvent(
			int nDeviceID,
			int tEventUTC,
			int nFanNo,
			int nStatus)
		{
			
			this.nDeviceID = nDeviceID;
			this.tEventUTC = tEventUTC;
			this.nFanNo = nFanNo;
			this.nStatus = nStatus;
		}
	}
}
