/*
 * Reports stream properties received for a control: media type, nFps, nKbps, video width and
 * height, and codec type. The constructor assigns all eight integers as passed, so zero or
 * negative dimensions are kept.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nMediaType;
		public int nFps;
		public int nKbps;
		public int nVideoWidth;
		public int nVideoHeight;
		public int nCodecType;

		public _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent(
			int nDeviceID,
			int nControlID,
			int nMediaType,
			int nFps,
			int nKbps,
			int nVideoWidth,
			int nVideoHeight,
			int nCodecType)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nMediaType = nMediaType;
			this.nFps = nFps;
			this.nKbps = nKbps;
			this.nVideoWidth = nVideoWidth;
			this.nVideoHeight = nVideoHeight;
			this.nCodecType = nCodecType;
		}
	}
}
