/*
 * Pairs a device ID with the string szID reported with a password change; no password is carried.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnPasswordChangedEvent
	{
		public int nDeviceID;
		public string szID;

		public _DXnsSdkDeviceEvents_OnPasswordChangedEvent(
			int nDeviceID,
			string szID)
		{
			this.nDeviceID = nDeviceID;
			this.szID = szID;
		}
	}
}
