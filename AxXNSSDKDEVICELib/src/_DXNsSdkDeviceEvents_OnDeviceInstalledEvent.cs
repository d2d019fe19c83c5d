/*
 * Reports the outcome of installing a device: an error code first, then the device's names,
 * network addresses as strings, two ports, a password and a network mode. The constructor assigns
 * every argument to the field of the same name without validation.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
	public class _DXnsSdkDeviceEvents_OnDeviceInstalledEvent
	{
		public int nErrorCode;
		public string szVendorName;
		public string szModelName;
		public string szDeviceName;
		public string szIpAddress;
		public string szSubnetMask;
		public string szGateway;
		public string szMacAddress;
		public int nPort;
		public int nHttpPort;
		/// <summary>
		/// The password sits in a plain public string next to the network details.
		/// </summary>
		public string szPassword;
		public int nNetworkMode;

		public _DXnsSdkDeviceEvents_OnDeviceInstalledEvent(
			int nErrorCode,
			string szVendorName,
			string szModelName,
			string szDeviceName,
			string szIpAddress,
			string szSubnetMask,
			string szGateway,
			string szMacAddress,
			int nPort,
			int nHttpPort,
			string szPassword,
			int nNetworkMode)
		{
			this.nErrorCode = nErrorCode;
			this.szVendorName = szVendorName;
			this.szModelName = szModelName;
			this.szDeviceName = szDeviceName;
			this.szIpAddress = szIpAddress;
			this.szSubnetMask = szSubnetMask;
			this.szGateway = szGateway;
			this.szMacAddress = szMacAddress;
			this.nPort = nPort;
			this.nHttpPort = nHttpPort;
			this.szPassword = szPassword;
			this.nNetworkMode = nNetworkMode;
		}
	}
}
