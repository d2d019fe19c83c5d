/*
 * Reports a changed capability mask for one control on a device; the constructor stores the device
 * ID, control ID and mask as passed, without interpreting the mask.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nCapabilityMask;

		public _DXnsSdkDeviceEvents_OnControlCapabilityChangedEvent(
			int nDeviceID,
			int nControlID,
			int nCapabilityMask)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nCapabilityMask = nCapabilityMask;
		}
	}
}
