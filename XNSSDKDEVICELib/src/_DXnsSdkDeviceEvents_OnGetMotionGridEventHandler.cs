/*
 * Delegate with OnGetMotionGrid's grid width and height, plus pGridArray passed as a plain int.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler(int nDeviceID, int nControlID, int nGridWidth, int nGridHeight, int pGridArray);
}
