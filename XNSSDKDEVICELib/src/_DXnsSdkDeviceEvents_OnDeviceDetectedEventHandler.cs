/*
 * Delegate matching OnDeviceDetected: seven BSTR-marshaled strings and two port ints.
 * bSupportIpInstall comes as an int rather than a bool, so handlers must convert it themselves.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szSubnetMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szMac, int nPort, int nHttpPort, int bSupportIpInstall);
}
