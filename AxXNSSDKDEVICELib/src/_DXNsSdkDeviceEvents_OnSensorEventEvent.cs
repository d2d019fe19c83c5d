/*
 * Records a sensor event: device, control, sensor number and event time tEventUTC, with each
 * argument copied into its same-named public field.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnSensorEventEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nSensorNumber;
		public int tEventUTC;

		public _DXnsSdkDeviceEvents_OnSensorEventEvent(
			int nDeviceID,
			int nControlID,
			int nSensorNumber,
			int tEventUTC)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nSensorNumber = nSensorNumber;
			this.tEventUTC = tEventUTC;
		}
	}
}
