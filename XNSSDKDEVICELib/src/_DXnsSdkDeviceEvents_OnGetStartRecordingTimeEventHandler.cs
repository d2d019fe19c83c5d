/*
 * Delegate with OnGetStartRecordingTime's device ID and 32-bit int time, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetStartRecordingTimeEventHandler(int nDeviceID, int tRecUTC);
}
