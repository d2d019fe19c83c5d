/*
 * Holds the device, control and error code of a failed talk request; all three integers are stored
 * exactly as passed.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnTalkFailedEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nErrorCode;

		public _DXnsSdkDeviceEvents_OnTalkFailedEvent(
			int nDeviceID,
			int nControlID,
			int nErrorCode)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nErrorCode = nErrorCode;
		}
	}
}
