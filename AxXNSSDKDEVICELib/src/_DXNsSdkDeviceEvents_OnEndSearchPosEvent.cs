/*
 * Pairs a device ID with the error code reported when a position search ends; both are stored
 * unchanged.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnEndSearchPosEvent
	{
		public int nDeviceID;
		public int nErrorCode;

		public _DXnsSdkDeviceEvents_OnEndSearchPosEvent(
			int nDeviceID,
			int nErrorCode)
		{
			this.nDeviceID = nDeviceID;
			this.nErrorCode = nErrorCode;
		}
	}
}
