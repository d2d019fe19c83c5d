/*
 * Reports a calendar search result for a control as the integer nRecDay, which is stored without
 * any interpretation or range check.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnSearchCalendarEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nRecDay;

		public _DXnsSdkDeviceEvents_OnSearchCalendarEvent(
			int nDeviceID,
			int nControlID,
			int nRecDay)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nRecDay = nRecDay;
		}
	}
}
