/*
 * Names the device and the HDD number reported as full; both integers are stored exactly as
 * passed.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnHDDFulledEvent
	{
		public int nDeviceID;
		public int nHDDNumber;

		public _DXnsSdkDeviceEvents_OnHDDFulledEvent(
			int nDeviceID,
			int nHDDNumber)
		{
			this.nDeviceID = nDeviceID;
			this.nHDDNumber = nHDDNumber;
		}
	}
}
