/*
 * Delegate with OnConnectFailed's device ID and error code, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(int nDeviceID, int nErrorCode);
}
