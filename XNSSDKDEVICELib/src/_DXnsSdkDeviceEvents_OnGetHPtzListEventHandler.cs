/*
 * Delegate with OnGetHPtzList's device, control and type ints, plus hHptzList passed as an int.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler(int nDeviceID, int nControlID, int nType, int hHptzList);
}
