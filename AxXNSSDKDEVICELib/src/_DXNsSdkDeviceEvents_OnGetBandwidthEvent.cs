/*
 * Holds bandwidth data for a device: a count plus two strings, szCurrentValue and szValue. The
 * constructor neither parses the strings nor checks nCount against them.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnGetBandwidthEvent
	{
		public int nDeviceID;
		public int nCount;
		public string szCurrentValue;
		public string szValue;

		public _DXnsSdkDeviceEvents_OnGetBandwidthEvent(
			int nDeviceID,
			int nCount,
			string szCurrentValue,
			string szValue)
		{
			
			this.nDeviceID = nDeviceID;
			this.nCount = nCount;
			this.szCurrentValue = szCurrentValue;
			this.szValue = szValue;
		}
	}
}
