/*
 * Delegate with OnGetPtzPos's device, control and error code, followed by pan, tilt and zoom ints.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler(int nDeviceID, int nControlID, int nErrorCode, int nPan, int nTilt, int nZoom);
}
