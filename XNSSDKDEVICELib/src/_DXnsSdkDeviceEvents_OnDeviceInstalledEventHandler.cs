/*
 * Delegate matching OnDeviceInstalled. An error code comes first, then eight BSTR-marshaled
 * strings, one of them szPassword, plus port, HTTP port and network-mode ints. ComVisible(false)
 * hides it from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler(int nErrorCode, [MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, [MarshalAs(UnmanagedType.BStr)] string szIpAddress, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMacAddress, int nPort, int nHttpPort, [MarshalAs(UnmanagedType.BStr)] string szPassword, int nNetworkMode);
}
