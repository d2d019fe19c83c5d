/*
 * Delegate with OnImportConfigProgress's device, error code and progress ints, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler(int nDeviceID, int nErrorCode, int nProgress);
}
