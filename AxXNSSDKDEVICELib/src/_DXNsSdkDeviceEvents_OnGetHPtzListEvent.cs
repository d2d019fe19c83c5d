/*
 * Carries the result of an HPtz list request: device, control, a type, and hHptzList, an integer
 * this class stores but never reads or resolves.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetHPtzListEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nType;
		public int hHptzList;

		public _DXnsSdkDeviceEvents_OnGetHPtzListEvent(
			int nDeviceID,
			int nControlID,
			int nType,
			int hHptzList)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nType = nType;
			this.hHptzList = hHptzList;
		}
	}
}
