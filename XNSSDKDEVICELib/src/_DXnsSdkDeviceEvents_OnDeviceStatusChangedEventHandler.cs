/*
 * Delegate with OnDeviceStatusChanged's four ints: device, error code, device status and HDD
 * condition.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(int nDeviceID, int nErrorCode, int nDeviceStatus, int nHddCondition);
}
