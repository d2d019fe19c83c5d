/*
 * Bundles a backup progress report for one device and control: an error code, a progress value,
 * and the values tStart and tEnd. The constructor assigns each argument as given, so nothing
 * checks that tStart precedes tEnd or that progress lies in any range.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnBackupProgressEvent
	{
		public int nDeviceID;
		public int nControlID;
		public int nErrorCode;
		public int nProgress;
		public int tStart;
		public int tEnd;

		public _DXnsSdkDeviceEvents_OnBackupProgressEvent(
			int nDeviceID,
			int nControlID,
			int nErrorCode,
			int nProgress,
			int tStart,
			int tEnd)
		{
			
			this.nDeviceID = nDeviceID;
			this.nControlID = nControlID;
			this.nErrorCode = nErrorCode;
			this.nProgress = nProgress;
			this.tStart = tStart;
			this.tEnd = tEnd;
		}
	}
}
