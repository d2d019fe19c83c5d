/*
 * Delegate with OnControlCapabilityChanged's device, control and capability-mask ints, hidden from
 * COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler(int nDeviceID, int nControlID, int nCapabilityMask);
}
