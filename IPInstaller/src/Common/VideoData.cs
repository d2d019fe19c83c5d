/*
 * Holds one video profile's settings as properties with backing fields. These cover the profile
 * number and name, stream and codec choice, the default, email/FTP and record flags, resolution,
 * frame rate, compression, bitrate control and value, encoding priority, GOP size and the BNC
 * output switch.
 */
using IP_Installer.Common;

namespace IP_Installer.Common
{
    /// <summary>
    /// Every property is virtual, so a subclass can override how a value is stored or checked.
    /// </summary>
    public class VideoData
    {
        private EnumVideoSetupActivate _isActivate;
        public virtual EnumVideoSetupActivate IsActivate
        {
            get { return _isActivate; }
            set { _isActivate = value; }
        }

        private int _profileNumber;
        public virtual int ProfileNumber
        {
            get { return _profileNumber; }
            set { _profileNumber = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, as Resoultion does.
        /// </summary>
        private string _profileName = "";
        public virtual string ProfileName
        {
            get { return _profileName; }
            set { _profileName = value; }
        }

        private VIDEO_SELECT _videoSelect;
        public virtual VIDEO_SELECT VideoSelect
        {
            get { return _videoSelect; }
            set { _videoSelect = value; }
        }

        private ENCODING_TYPE _codecType;
        public virtual ENCODING_TYPE CodecType
        {
            get { return _codecType; }
            set { _codecType = value; }
        }

        private bool _isDefaultProfile;
        public virtual bool IsDefaultProfile
        {
            get { return _isDefaultProfile; }
            set { _isDefaultProfile = value; }
        }

        private bool _isEmailFTPProfile;
        public virtual bool IsEmailFTPProfile
        {
            get { return _isEmailFTPProfile; }
            set { _isEmailFTPProfile = value; }
        }
        private bool _isRecordProfile;
        public virtual bool IsRecordProfile
        {
            get { return _isRecordProfile; }
            set { _isRecordProfile = value; }
        }

        private string _resoultion = "";
        public virtual string Resoultion
        {
            get { return _resoultion; }
            set { _resoultion = value; }
        }
        
        /// <summary>
        /// Plain int with no range enforced by the setter, like the compression, bitrate and GOP
        /// size values.
        /// </summary>
        private int _framerate;
        public virtual int Framerate
        {
            get { return _framerate; }
            set { _framerate = value; }
        }

        private int _compression;
        public virtual int Compression
        {
            get { return _compression; }
            set { _compression = value; }
        }

        private BITRATE_CONTROL _bitControl;
        public virtual BITRATE_CONTROL BitControl
        {
            get { return _bitControl; }
            set { _bitControl = value; }
        }

        private int _bitrate;
        public virtual int Bitrate
        {
            get { return _bitrate; }
            set { _bitrate = value; }
        }

        private ENCODING_PRIORITY _priority;
        public virtual ENCODING_PRIORITY EncodingPriority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        private int _gopSize;
        public virtual int GopSize
        {
            get { return _gopSize; }
            set { _gopSize = value; }
        }

        private bool _isBNCOn;
        public virtual bool IsBNCOn
        {
            get { return _isBNCOn; }
            set { _isBNCOn = value; }
        }

        /// <summary>
        /// Sets IsActivate to None. Other fields keep their initializers or type defaults, so
        /// numbers start at 0 and flags at false.
        /// </summary>
        public VideoData()
        {
            this._isActivate = EnumVideoSetupActivate.None;
        }
    }
}
