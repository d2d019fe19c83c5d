/*
 * Pairs a device ID with the time tEventUTC of a recording error; both are stored unchanged.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent
	{
		public int nDeviceID;
		public int tEventUTC;

		public _DXnsSdkDeviceEvents_OnRecordingErrorEventEvent(
			int nDeviceID,
			int tEventUTC)
		{
			this.nDeviceID = nDeviceID;
			this.tEventUTC = tEventUTC;
		}
	}
}
