/*
 * Delegate with OnExportConfigProgress's device, error code and progress ints, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler(int nDeviceID, int nErrorCode, int nProgress);
}
