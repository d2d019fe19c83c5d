/*
 * Delegate with OnFanStatusChanged's device, event time, fan number and status ints, in that
 * order.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler(int nDeviceID, int tEventUTC, int nFanNo, int nStatus);
}
