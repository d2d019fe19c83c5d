using System;

namespace IP_Installer.Common
{
    /// <summary>
    /// The dialog a device is looked up for; it decides which device kinds are supported.
    /// </summary>
    public enum Form_Type
    {
        ALL,
        CONFIG_EXPORT,
        CONFIG_IMPORT,
        TIME_SETUP,
        VIDEO_SETUP,
        ADVANCE
    }

    /// <summary>
    /// State of the check-box column header; the values are the indexes of the images Empty, Full and
    /// Half in the check-box image lists.
    /// </summary>
    public enum AllCheckIndex
    {
        AllUnchecked = 0,
        AllChecked = 1,
        HalfChecked = 2
    }

    /// <summary>
    /// How an SDK connection is used: kept open, closed again at once, or used to register a device.
    /// </summary>
    public enum CONNECT_TYPE
    {
        CONNECT,
        CONNECT_DISCONNECT,
        REGISTER
    }

    /// <summary>
    /// The video settings the user changed; only the flagged ones are sent to the camera.
    /// </summary>
    [Flags]
    public enum EnumVideoSetupActivate
    {
        None = 0,
        PROFILE_NAME = 1 << 0,
        CODEC = 1 << 1,
        RESOLUTION = 1 << 2,
        FRAMERATE = 1 << 3,
        COMPRESSION = 1 << 4,
        BITRATECONTROL = 1 << 5,
        BITRATE = 1 << 6,
        ENCODIGN_PRIORITY = 1 << 7,
        GOP_SIZE = 1 << 8,
        DEFAULT_PROFILE = 1 << 9,
        EMAIL_FTP_PROFILE = 1 << 10,
        RECORD_PROFILE = 1 << 11,
        VIDEO_SELECT = 1 << 12,
        BNC_ON_OFF = 1 << 13
    }

    /// <summary>
    /// The camera's video select mode (video_select: 0, 2 or 3).
    /// </summary>
    public enum VIDEO_SELECT
    {
        NOUSE = 0,
        MEGA2 = 2,
        MEGA3 = 3
    }

    /// <summary>
    /// The camera's encoding_type numbers.
    /// </summary>
    public enum ENCODING_TYPE
    {
        MJPEG = 0,
        MPEG4 = 1,
        H264 = 2
    }

    /// <summary>
    /// The camera's bit_control numbers.
    /// </summary>
    public enum BITRATE_CONTROL
    {
        CBR = 0,
        VBR = 1
    }

    /// <summary>
    /// The camera's priority numbers.
    /// </summary>
    public enum ENCODING_PRIORITY
    {
        FRAMERATE = 0,
        COMPRESSION = 1
    }

    /// <summary>
    /// The SDK's model and control types, as GetControlType and GetControlCount take and return them.
    /// </summary>
    public enum XNS_MODEL_TYPE
    {
        DVR = 1,
        NETWORKCAM = 2,
        ENCODER = 3,
        CAMERA = 4,
        VIDEO = 5
    }

    /// <summary>
    /// The SDK's media type and capability ids for live video.
    /// </summary>
    public enum XNS_MEDIA
    {
        MEDIATYPE_LIVE = 1,
        CAP_TYPE_LIVE = 1
    }

    /// <summary>
    /// The SDK's boolean results.
    /// </summary>
    public enum BOOL
    {
        FALSE = 0,
        TRUE = 1
    }
}
