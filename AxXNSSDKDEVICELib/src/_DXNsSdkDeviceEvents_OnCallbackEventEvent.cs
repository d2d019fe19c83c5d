/*
 * Carries a callback event with the connection details reported alongside it: vendor, model,
 * address, port, user ID and password, plus the event type, index and time. The constructor stores
 * every argument in its same-named public field without checks.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnCallbackEventEvent
	{
		public string szVendorName;
		public string szModelName;
		public string szAddress;
		public int nPort;
		public string szUserID;
		/// <summary>
		/// The password is kept as an ordinary public string, readable by any code that holds this
		/// object.
		/// </summary>
		public string szPassword;
		public int nEventType;
		public int nEventIndex;
		public int tEventTime;

		public _DXnsSdkDeviceEvents_OnCallbackEventEvent(
			string szVendorName,
			string szModelName,
			string szAddress,
			int nPort,
			string szUserID,
			string szPassword,
			int nEventType,
			int nEventIndex,
			int tEventTime)
		{
			
			this.szVendorName = szVendorName;
			this.szModelName = szModelName;
			this.szAddress = szAddress;
			this.nPort = nPort;
			this.szUserID = szUserID;
			this.szPassword = szPassword;
			this.nEventType = nEventType;
			this.nEventIndex = nEventIndex;
			this.tEventTime = tEventTime;
		}
	}
}
