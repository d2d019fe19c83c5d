/*
 * Delegate with OnHDDFulled's device ID and HDD number, the same shape as OnHDDFailed.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnHDDFulledEventHandler(int nDeviceID, int nHDDNumber);
}
