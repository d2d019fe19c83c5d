/*
 * Reports a PTZ position read for one control: an error code plus pan, tilt and zoom. The
 * constructor stores each value as received, so the position fields are kept even when nErrorCode
 * is nonzero.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetPtzPosEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nErrorCode;
		public int nPan;
		public int nTilt;
		public int nZoom;

		public _DXnsSdkDeviceEvents_OnGetPtzPosEvent(
			int nDeviceID,
			int nControlID,
			int nErrorCode,
			int nPan,
			int nTilt,
			int nZoom)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nErrorCode = nErrorCode;
			this.nPan = nPan;
			this.nTilt = nTilt;
			this.nZoom = nZoom;
		}
	}
}
