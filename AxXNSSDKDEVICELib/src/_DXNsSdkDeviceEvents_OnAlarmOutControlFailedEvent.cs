/*
 * Holds the three integers of an alarm-output control failure; the constructor stores each
 * argument unchanged in its same-named public field, without checks.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nErrorCode;

		public _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEvent(
			int nDeviceID,
			int nControlID,
			int nErrorCode)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nErrorCode = nErrorCode;
		}
	}
}
