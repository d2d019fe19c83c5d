/*
 * Holds one position-list search entry: the device, nChannelBitwise, an event time, a total count
 * and a text. The constructor stores each argument as given, so szText may be null because no
 * check is made.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnSearchPosListEvent
	{
		public int nDeviceID;
		public int nChannelBitwise;
		public int nEventTime;
		public int nTotalCount;
		public string szText;

		public _DXnsSdkDeviceEvents_OnSearchPosListEvent(
			int nDeviceID,
			int nChannelBitwise,
			int nEventTime,
			int nTotalCount,
			string szText)
		{
			this.nDeviceID = nDeviceID;
			this.nChannelBitwise = nChannelBitwise;
			this.nEventTime = nEventTime;
			this.nTotalCount = nTotalCount;
			this.szText = szText;
		}
	}
}
