/*
 * Delegate with OnControlStatusChanged's device, control, error code and status-mask ints.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler(int nDeviceID, int nControlID, int nErrorCode, int nStatusMask);
}
