/*
 * Delegate with OnControlRemoteNameChanged's device and control IDs only, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler(int nDeviceID, int nControlID);
}
