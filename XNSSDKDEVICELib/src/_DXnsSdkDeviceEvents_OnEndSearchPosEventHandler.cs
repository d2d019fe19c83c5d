/*
 * Delegate with OnEndSearchPos's device ID and error code, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler(int nDeviceID, int nErrorCode);
}
