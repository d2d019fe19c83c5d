/*
 * Delegate with OnHDDFailed's device ID and HDD number, hidden from COM by ComVisible(false).
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnHDDFailedEventHandler(int nDeviceID, int nHDDNumber);
}
