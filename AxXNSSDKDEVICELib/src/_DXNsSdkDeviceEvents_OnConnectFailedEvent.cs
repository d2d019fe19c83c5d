/*
 * Pairs a device ID with the error code of a failed connection; the constructor copies both
 * arguments unchanged into public fields.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnConnectFailedEvent
	{
		public int nDeviceID;
		public int nErrorCode;

		public _DXnsSdkDeviceEvents_OnConnectFailedEvent(
			int nDeviceID,
			int nErrorCode)
		{
			this.nDeviceID = nDeviceID;
			this.nErrorCode = nErrorCode;
		}
	}
}
