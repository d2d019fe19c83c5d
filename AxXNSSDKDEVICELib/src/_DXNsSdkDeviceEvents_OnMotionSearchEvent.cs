/*
 * Holds a motion search result as device, control, and hTimeline, an integer this class stores but
 * does not read.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnMotionSearchEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int hTimeline;

		public _DXnsSdkDeviceEvents_OnMotionSearchEvent(
			int nDeviceID,
			int nControlID,
			int hTimeline)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.hTimeline = hTimeline;
		}
	}
}
