/*
 * Carries a device status change with an error code, device status and HDD condition; the
 * constructor stores all four integers as passed and leaves their meaning to the receiver.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent
	{
		public int nDeviceID;
		public int nErrorCode;
		public int nDeviceStatus;
		public int nHddCondition;

		public _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent(
			int nDeviceID,
			int nErrorCode,
			int nDeviceStatus,
			int nHddCondition)
		{
			this.nDeviceID = nDeviceID;
			this.nErrorCode = nErrorCode;
			this.nDeviceStatus = nDeviceStatus;
			this.nHddCondition = nHddCondition;
		}
	}
}
