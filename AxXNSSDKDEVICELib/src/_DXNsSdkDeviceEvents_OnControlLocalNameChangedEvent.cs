/*
 * Identifies the device and control whose local name changed; it carries only the two IDs, not the
 * name itself.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent
	{
		public int nDeviceID;
		public int nControlID;

		public _DXnsSdkDeviceEvents_OnControlLocalNameChangedEvent(
			int nDeviceID,
			int nControlID)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
		}
	}
}
