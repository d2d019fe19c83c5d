/*
 * Describes a device found during detection: vendor, model and device names, network settings as
 * strings (IP, subnet mask, gateway, MAC), two ports, a model type, an IP-install flag and a
 * network mode. The constructor stores each argument unchanged in its same-named field.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnDeviceDetected2Event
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
		public string szModelType;
		/// <summary>
		/// This event holds the IP-install flag as a bool, whereas the other detection event holds
		/// it as an int.
		/// </summary>
		public bool bSupportIpInstall;
		public int nNetworkMode;

		public _DXnsSdkDeviceEvents_OnDeviceDetected2Event(
			string szVendorName,
			string szModelName,
			string szDeviceName,
			string szIP,
			string szSubnetMask,
			string szGateway,
			string szMac,
			int nPort,
			int nHttpPort,
			string szModelType,
			bool bSupportIpInstall,
			int nNetworkMode)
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
			this.szModelType = szModelType;
			this.bSupportIpInstall = bSupportIpInstall;
			this.nNetworkMode = nNetworkMode;
		}
	}
}
