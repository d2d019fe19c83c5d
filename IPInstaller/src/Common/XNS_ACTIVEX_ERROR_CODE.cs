/*
 * Names numeric error codes, starting with ERR_SUCCESS at 0. Most of the other codes sit in blocks
 * that start at multiples of 16, and each block holds one family of errors: configuration,
 * connection, login, busy or network, file transfer, media, file and recording, XML, buffer, and
 * email.
 */
namespace IP_Installer.Common
{
    /// <summary>
    /// The values are static fields, not const, so they cannot be used as case labels in a switch;
    /// compare them with == instead.
    /// </summary>
    public static class XNS_ACTIVEX_ERROR_CODE
    {
        /// <summary>
        /// 0 is the only success value, so check a result against ERR_SUCCESS before looking for a
        /// specific failure.
        /// </summary>
        public static int     ERR_SUCCESS                    = 0;
        public static int     ERR_UNKNOWN                    = 1;

        /// <summary>
        /// 16 to 21 cover the configuration file, initialization state, device handle and device
        /// ID.
        /// </summary>
        public static int     ERR_INVALID_CFG_FILE           = 16;
        public static int     ERR_CFG_FILE_READ_ERROR        = 17;
        public static int     ERR_ALREADY_INITIALIZE         = 18;
        public static int     ERR_NOT_INITIALIZE             = 19;
        public static int     ERR_INVALID_DEVICE_HANDLE      = 20;
        public static int ERR_ALREADY_EXIST_DEVICEID = 21;
        /// <summary>
        /// 32 to 38 cover device support, connection limit and state, and MAC, version and model
        /// checks.
        /// </summary>
        public static int     ERR_NOT_SUPPORTED_DEVICE       = 32;
        public static int     ERR_EXCEED_CONNECTION          = 33;
        public static int     ERR_NOT_CONNECT                = 34;
        public static int     ERR_MAC_CONFLICT               = 35;
        public static int     ERR_INVALID_VERSION            = 36;
        public static int     ERR_INVALID_MODEL              = 37;
        public static int     ERR_ALREADY_CONNECT            = 38;
        /// <summary>
        /// 48 to 52 cover user ID, password, login, admin conflict and user count.
        /// </summary>
        public static int     ERR_INVALID_USERID             = 48;
        public static int     ERR_WRONG_PASSWORD             = 49;
        public static int     ERR_LOGIN                      = 50;
        public static int     ERR_ADMIN_CONFLICT             = 51;
        public static int     ERR_USER_FULL                  = 52;
        /// <summary>
        /// 64 to 69 cover busy, network, timeout, parameter, permission and command errors.
        /// </summary>
        public static int     ERR_XNS_BUSY                   = 64;
        public static int     ERR_BAD_NETWORK                = 65;
        public static int     ERR_REQUEST_TIME_OUT           = 66;
        public static int     ERR_INVALID_PARAMETER          = 67;
        public static int     ERR_NO_PERMISSION              = 68;
        public static int     ERR_NOT_SUPPORTED_COMMAND      = 69;
        /// <summary>
        /// 80 to 84 cover file validity and transfer.
        /// </summary>
        public static int     ERR_INVALID_FILE               = 80;
        public static int     ERR_UPLOAD_FAIL                = 81;
        public static int     ERR_IMPORT_FAIL                = 82;
        public static int     ERR_EXPORT_FAIL                = 83;
        public static int     ERR_FILE_TRANSFERRING          = 84;
        /// <summary>
        /// 96 and 112 stand alone; 128 to 133 cover object ID and media play state.
        /// </summary>
        public static int     ERR_MEDIA_ALREADY_OPEND        = 96;
        public static int     ERR_PTZ_CONFLICT               = 112;
        public static int     ERR_INVALID_OBJID              = 128;
        public static int     ERR_ALREADY_RUN                = 129;
        public static int     ERR_MEDIA_NOT_OPENED           = 130;
        public static int     ERR_MEDIA_PAUSED               = 131;
        public static int     ERR_MEDIA_PLAYED               = 132;
        public static int     ERR_MEDIA_DISCONNECTED         = 133;

        /// <summary>
        /// 144 to 157 cover file access, frames, writing, disk space, and recording or backup
        /// state.
        /// </summary>
        public static int     ERR_FILE_ALREADY_OPEND         = 144;
        public static int     ERR_FILE_NOT_OPEND             = 145;
        public static int     ERR_FILE_OPEN                  = 146;
        public static int     ERR_FILE_SEEK                  = 147;
        public static int     ERR_FILE_READ                  = 148;
        public static int     ERR_FILE_WRITE                 = 149;
        public static int     ERR_INVALID_FRAME              = 150;
        public static int     ERR_WRITE_STOPPED              = 151;
        public static int     ERR_WRITE_LIMITED              = 152;
        public static int     ERR_WRITE_EMPTY                = 153;
        public static int     ERR_DISK_FULL                  = 154;
        public static int     ERR_READ_END                   = 155;
        public static int     ERR_ALREADY_RECORDED           = 156;
        public static int     ERR_BACKUP_DOING               = 157;

        /// <summary>
        /// 176 to 178 cover XML, overlap and limit errors.
        /// </summary>
        public static int     ERR_INVALID_XML                = 176;
        public static int ERR_OVERLAPPED = 177;
        public static int     ERR_LIMITED                    = 178;

        /// <summary>
        /// 192 to 194 cover buffer, sequence and talk use.
        /// </summary>
        public static int     ERR_BUFFER_FULL                = 192;
        public static int     ERR_INVALID_SEQUENCE           = 193;
        public static int     ERR_TALK_ALREADY_USE           = 194;

        /// <summary>
        /// Unlike most blocks, this one starts at 209 rather than 208; 209 to 213 cover email key,
        /// send and info limits.
        /// </summary>
        public static int ERR_EMAIL_ALREADY_KEY_EXIST = 209;
        public static int ERR_EMAIL_KEY_NOT_EXIST = 210;
        public static int ERR_EMAIL_INVALID_KEY = 211;
        public static int ERR_EMAIL_SEND_FAIL = 212;
        public static int ERR_EMAIL_INFO_LIMIT = 213;
    }
}
