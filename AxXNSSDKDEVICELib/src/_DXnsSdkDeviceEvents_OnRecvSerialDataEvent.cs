/*
 * Carries serial data received from a device: a command ID, a length nRecvDataLength, and
 * pRecvData, an integer stored as is. The length is not checked against it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnRecvSerialDataEvent
	{
		public int nDeviceID;
		public int nCmdID;
		public int nRecvDataLength;
		public int pRecvData;

		public _DXnsSdkDeviceEvents_OnRecvSerialDataEvent(
			int nDeviceID,
			int nCmdID,
			int nRecvDataLength,
			int pRecvData)
		{
			this.nDeviceID = nDeviceID;
			this.nCmdID = nCmdID;
			this.nRecvDataLength = nRecvDataLength;
			this.pRecvData = pRecvData;
		}
	}
}
