/*
 * Delegate matching OnCallbackEvent. It takes five strings marshaled from COM BSTRs, plus port,
 * event type, event index and time ints. ComVisible(false) keeps it out of exported type
 * libraries.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnCallbackEventEventHandler([MarshalAs(UnmanagedType.BStr)] string szVendorName, [MarshalAs(UnmanagedType.BStr)] string szModelName, [MarshalAs(UnmanagedType.BStr)] string szAddress, int nPort, [MarshalAs(UnmanagedType.BStr)] string szUserID, [MarshalAs(UnmanagedType.BStr)] string szPassword, int nEventType, int nEventIndex, int tEventTime);
}
