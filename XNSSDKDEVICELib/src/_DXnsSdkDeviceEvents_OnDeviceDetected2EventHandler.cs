/*
 * Delegate matching OnDeviceDetected2: eight BSTR-marshaled strings, two port ints, a bool install
 * flag and a network-mode int. Unlike OnDeviceDetected, it adds szModelType and nNetworkMode and
 * takes the flag as a bool.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szModelType, bool bSupportIpInstall, int nNetworkMode);
}
