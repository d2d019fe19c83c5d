/*
 * Names the device and the HDD number reported as failed; both integers are stored exactly as
 * passed.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnHDDFailedEvent
	{
		public int nDeviceID;
		public int nHDDNumber;

		public _DXnsSdkDeviceEvents_OnHDDFailedEvent(
			int nDeviceID,
			int nHDDNumber)
		{
			this.nDeviceID = nDeviceID;
			this.nHDDNumber = nHDDNumber;
		}
	}
}
