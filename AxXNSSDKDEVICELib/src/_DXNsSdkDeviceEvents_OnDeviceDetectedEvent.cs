/*
 * Holds a detected device's vendor, model and device names, its IP, subnet mask, gateway and MAC
 * as strings, and two ports. The constructor copies each argument into its same-named field.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnDeviceDetectedEvent
	{
		public string szVendorName;
		public string szModelName;
		public string szDeviceName;
		public string szIP;
		public string szSubnetMask;
		public string szGateway;
		public string szMac;
		public int nPort;
		public int nHttpPort;
		/// <summary>
		/// This flag is stored as an int, so any integer the caller passes is kept, not only 0 or
		/// 1.
		/// </summary>
		public int bSupportIpInstall;

		public _DXnsSdkDeviceEvents_OnDeviceDetectedEvent(
			string szVendorName,
			string szModelName,
			string szDeviceName,
			string szIP,
			string szSubnetMask,
			string szGateway,
			string szMac,
			int nPort,
			int nHttpPort,
			int bSupportIpInstall)
		{
			this.szVendorName = szVendorName;
			this.szModelName = szModelName;
			this.szDeviceName = szDeviceName;
			this.szIP = szIP;
			this.szSubnetMask = szSubnetMask;
			this.szGateway = szGateway;
			this.szMac = szMac;
			this.nPort = nPort;
			this.nHttpPort = nHttpPort;
			this.bSupportIpInstall = bSupportIpInstall;
		}
	}
}
