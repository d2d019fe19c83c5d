/*
 * Delegate with OnGetPresetList's device ID, control ID and hPresetListList int, hidden from COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(int nDeviceID, int nControlID, int hPresetListList);
}
