/*
 * Carries only the ID of a device whose HDD count changed; the new count is not included.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnHDDNumChangedEvent
	{
		public int nDeviceID;

		public _DXnsSdkDeviceEvents_OnHDDNumChangedEvent(
			int nDeviceID)
		{
			this.nDeviceID = nDeviceID;
		}
	}
}
