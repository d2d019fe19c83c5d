/*
 * Holds a preset-list result for a device and control; hPresetListList is kept as a plain integer
 * and is not inspected by this class.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetPresetListEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int hPresetListList;

		public _DXnsSdkDeviceEvents_OnGetPresetListEvent(
			int nDeviceID,
			int nControlID,
			int hPresetListList)
		{
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.hPresetListList = hPresetListList;
		}
	}
}
