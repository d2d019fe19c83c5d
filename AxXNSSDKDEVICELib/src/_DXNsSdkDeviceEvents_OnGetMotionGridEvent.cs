/*
 * Reports a motion grid for a control: width, height, and pGridArray, an integer passed through
 * untouched. Nothing here checks that the width and height are positive or reads the grid itself.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetMotionGridEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nGridWidth;
		public int nGridHeight;
		public int pGridArray;

		public _DXnsSdkDeviceEvents_OnGetMotionGridEvent(
			int nDeviceID,
			int nControlID,
			int nGridWidth,
			int nGridHeight,
			int pGridArray)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nGridWidth = nGridWidth;
			this.nGridHeight = nGridHeight;
			this.pGridArray = pGridArray;
		}
	}
}
