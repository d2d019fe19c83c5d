/*
 * Records a motion event: device, control and event time, each stored in a public field exactly as
 * passed.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnMotionEventEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int tEventUTC;

		public _DXnsSdkDeviceEvents_OnMotionEventEvent(
			int nDeviceID,
			int nControlID,
			int tEventUTC)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.tEventUTC = tEventUTC;
		}
	}
}
