/*
 * Delegate with OnMotionSearch's device ID, control ID and hTimeline int, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnMotionSearchEventHandler(int nDeviceID, int nControlID, int hTimeline);
}
