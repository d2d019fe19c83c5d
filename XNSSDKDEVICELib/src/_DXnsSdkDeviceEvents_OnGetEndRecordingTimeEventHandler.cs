/*
 * Delegate with OnGetEndRecordingTime's device ID and a 32-bit int time, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetEndRecordingTimeEventHandler(int nDeviceID, int tRecUTC);
}
