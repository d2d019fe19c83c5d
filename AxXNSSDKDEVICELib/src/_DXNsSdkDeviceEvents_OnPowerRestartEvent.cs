/*
 * Pairs a device ID with the error code reported for a power restart; both are stored unchanged.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnPowerRestartEvent
	{
		public int nDeviceID;
		public int nErrorCode;

		public _DXnsSdkDeviceEvents_OnPowerRestartEvent(
			int nDeviceID,
			int nErrorCode)
		{
			this.nDeviceID = nDeviceID;
			this.nErrorCode = nErrorCode;
		}
	}
}
