/*
 * Delegate with OnMotionEvent's device, control and event-time ints, hidden from COM by
 * ComVisible(false).
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnMotionEventEventHandler(int nDeviceID, int nControlID, int tEventUTC);
}
