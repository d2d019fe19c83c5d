/*
 * Describes one media unit delivered for a control: media type, hMediaData, input and frame types,
 * frame time, frame size and timestamp. The constructor copies all nine integers unchanged;
 * hMediaData is only stored, and nothing ties nFrameSize to it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnNewMediaEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nMediaType;
		public int hMediaData;
		public int nInputType;
		public int nFrameType;
		public int nFrameTime;
		public int nFrameSize;
		public int nTimestamp;

		public _DXnsSdkDeviceEvents_OnNewMediaEvent(
			int nDeviceID,
			int nControlID,
			int nMediaType,
			int hMediaData,
			int nInputType,
			int nFrameType,
			int nFrameTime,
			int nFrameSize,
			int nTimestamp)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nMediaType = nMediaType;
			this.hMediaData = hMediaData;
			this.nInputType = nInputType;
			this.nFrameType = nFrameType;
			this.nFrameTime = nFrameTime;
			this.nFrameSize = nFrameSize;
			this.nTimestamp = nTimestamp;
		}
	}
}
