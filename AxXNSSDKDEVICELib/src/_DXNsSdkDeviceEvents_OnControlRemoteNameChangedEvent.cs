/*
 * Identifies the device and control whose remote name changed; it carries only the two IDs, not
 * the new name.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent
	{
		public int nDeviceID;
		public int nControlID;

		public _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEvent(
			int nDeviceID,
			int nControlID)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
		}
	}
}
