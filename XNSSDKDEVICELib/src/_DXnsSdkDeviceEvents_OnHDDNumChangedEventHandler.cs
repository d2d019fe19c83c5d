/*
 * Delegate with OnHDDNumChanged's lone device ID, hidden from COM by ComVisible(false).
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnHDDNumChangedEventHandler(int nDeviceID);
}
