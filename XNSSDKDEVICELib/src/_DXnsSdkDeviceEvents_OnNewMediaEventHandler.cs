/*
 * Delegate with OnNewMedia's nine ints. hMediaData arrives as a plain int, so the marshaler copies
 * no data into managed memory.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnNewMediaEventHandler(int nDeviceID, int nControlID, int nMediaType, int hMediaData, int nInputType, int nFrameType, int nFrameTime, int nFrameSize, int nTimestamp);
}
