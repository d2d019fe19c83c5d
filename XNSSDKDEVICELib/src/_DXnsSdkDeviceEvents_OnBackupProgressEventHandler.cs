/*
 * Delegate with OnBackupProgress's six int arguments, with tStart and tEnd as 32-bit ints.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnBackupProgressEventHandler(int nDeviceID, int nControlID, int nErrorCode, int nProgress, int tStart, int tEnd);
}
