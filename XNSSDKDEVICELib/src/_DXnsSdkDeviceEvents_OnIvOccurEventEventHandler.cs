/*
 * Delegate with OnIvOccurEvent's device, control, event time and nIvType ints, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler(int nDeviceID, int nControlID, int tEventUTC, int nIvType);
}
