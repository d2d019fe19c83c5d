/*
 * Identifies only the device on which a fan-broken notice was raised.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnFanBrokenEvent
	{
		public int nDeviceID;

		public _DXnsSdkDeviceEvents_OnFanBrokenEvent(
			int nDeviceID)
		{
			
			this.nDeviceID = nDeviceID;
		}
	}
}
