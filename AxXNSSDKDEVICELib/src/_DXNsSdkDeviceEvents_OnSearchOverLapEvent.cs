/*
 * Reports an overlap found by a search: the device, a span from tStart to tEnd, a track number and
 * a track value. Nothing checks that tStart does not exceed tEnd.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnSearchOverLapEvent
	{
		public int nDeviceID;
		public int tStart;
		public int tEnd;
		public int nTrackNum;
		public int nTrackValue;

		public _DXnsSdkDeviceEvents_OnSearchOverLapEvent(
			int nDeviceID,
			int tStart,
			int tEnd,
			int nTrackNum,
			int nTrackValue)
		{
			
			this.nDeviceID = nDeviceID;
			this.tStart = tStart;
			this.tEnd = tEnd;
			this.nTrackNum = nTrackNum;
			this.nTrackValue = nTrackValue;
		}
	}
}
