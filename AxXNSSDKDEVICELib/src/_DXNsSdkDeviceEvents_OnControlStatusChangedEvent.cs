/*
 * Holds a control status change: device and control IDs, an error code and a status mask. The
 * constructor assigns each argument unchanged and does not decode the mask.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnControlStatusChangedEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nErrorCode;
		public int nStatusMask;

		public _DXnsSdkDeviceEvents_OnControlStatusChangedEvent(
			int nDeviceID,
			int nControlID,
			int nErrorCode,
			int nStatusMask)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nErrorCode = nErrorCode;
			this.nStatusMask = nStatusMask;
		}
	}
}
