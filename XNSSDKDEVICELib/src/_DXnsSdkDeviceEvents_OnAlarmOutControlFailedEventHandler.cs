/*
 * Delegate with the same three int arguments as OnAlarmOutControlFailed; ComVisible(false) keeps
 * it out of COM.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler(int nDeviceID, int nControlID, int nErrorCode);
}
