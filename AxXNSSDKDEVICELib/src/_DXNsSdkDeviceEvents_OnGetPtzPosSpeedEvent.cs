/*
 * Has the same shape as the plain PTZ position event plus nSpeed: device, control, error code,
 * pan, tilt, zoom and speed. All seven integers are assigned unchanged, with no range checks.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nErrorCode;
		public int nPan;
		public int nTilt;
		public int nZoom;
		public int nSpeed;

		public _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEvent(
			int nDeviceID,
			int nControlID,
			int nErrorCode,
			int nPan,
			int nTilt,
			int nZoom,
			int nSpeed)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nErrorCode = nErrorCode;
			this.nPan = nPan;
			this.nTilt = nTilt;
			this.nZoom = nZoom;
			this.nSpeed = nSpeed;
		}
	}
}
