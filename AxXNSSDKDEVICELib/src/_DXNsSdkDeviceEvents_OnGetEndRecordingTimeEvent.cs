/*
 * Pairs a device ID with the end-of-recording time tRecUTC; both are stored as the integers
 * received.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent
	{
		public int nDeviceID;
		public int tRecUTC;

		public _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEvent(
			int nDeviceID,
			int tRecUTC)
		{
			
			this.nDeviceID = nDeviceID;
			this.tRecUTC = tRecUTC;
		}
	}
}
