/*
 * Records an Iv event on a control, with its time tEventUTC and type nIvType; the constructor
 * copies all four integers into public fields.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnIvOccurEventEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int tEventUTC;
		public int nIvType;

		public _DXnsSdkDeviceEvents_OnIvOccurEventEvent(
			int nDeviceID,
			int nControlID,
			int tEventUTC,
			int nIvType)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.tEventUTC = tEventUTC;
			this.nIvType = nIvType;
		}
	}
}
