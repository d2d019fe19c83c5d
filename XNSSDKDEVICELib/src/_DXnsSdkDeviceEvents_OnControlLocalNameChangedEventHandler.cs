/*
 * Delegate with OnControlLocalNameChanged's two ints; it carries the IDs only, not the name.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler(int nDeviceID, int nControlID);
}
