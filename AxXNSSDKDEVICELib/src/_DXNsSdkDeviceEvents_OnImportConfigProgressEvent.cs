/*
 * Reports configuration-import progress for a device along with an error code; the constructor
 * stores the progress as given, without clamping it to any range.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnImportConfigProgressEvent
	{
		public int nDeviceID;
		public int nErrorCode;
		public int nProgress;

		public _DXnsSdkDeviceEvents_OnImportConfigProgressEvent(
			int nDeviceID,
			int nErrorCode,
			int nProgress)
		{
			
			this.nDeviceID = nDeviceID;
			this.nErrorCode = nErrorCode;
			this.nProgress = nProgress;
		}
	}
}
