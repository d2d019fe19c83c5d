/*
 * Delegate with OnGetPtzPosSpeed's arguments, which are OnGetPtzPos's plus a trailing speed int.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler(int nDeviceID, int nControlID, int nErrorCode, int nPan, int nTilt, int nZoom, int nSpeed);
}
