/*
 * Delegate with OnGetBandwidth's device ID and count, plus two strings marshaled from BSTRs,
 * hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler(int nDeviceID, int nCount, [MarshalAs(UnmanagedType.BStr)] string szCurrentValue, [MarshalAs(UnmanagedType.BStr)] string szValue);
}
