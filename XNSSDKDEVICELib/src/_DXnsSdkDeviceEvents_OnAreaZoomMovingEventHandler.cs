/*
 * Delegate with OnAreaZoomMoving's four int arguments, hidden from COM by ComVisible(false).
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler(int nDeviceID, int nControlID, int nStatus, int nReserved);
}
