/*
 * Holds the fixed strings used to talk to a device over HTTP: request headers and methods, a URL
 * prefix, and CGI paths with query strings for the capability, video profile, camera adjustment,
 * profile access, reset, network and login pages. It also holds codec display names and the
 * timeout for asynchronous calls.
 */
namespace IP_Installer.Common
{
    /// <summary>
    /// Constants only. A full URL is the prefix, then the device host and port, then one of these
    /// paths.
    /// </summary>
    class DataDefine
    {
        public const int XADDRESS_IP = 1;
        public const string userAgent = "Quavilor velnelor IP Installer Client";
        public const string contentType = "application/x-www-form-urlencoded; charset=utf-8";
        public const string postMethod = "POST";
        public const string getMethod = "GET";
        public const string preURI = "http://";
        public const string postURI = "/cgi-bin/stw.cgi";
        public const string capabilityQuery = "/cgi-bin/about.cgi?msubmenu=capability&action=view";
        /// <summary>
        /// Ends in profile_no=, so the caller appends the profile number; the view, apply and
        /// delete video queries share this shape.
        /// </summary>
        public const string getVideoQuery = "/cgi-bin/basic.cgi?msubmenu=video&action=view2&profile_no=";
        public const string setVideoQuery = "/cgi-bin/basic.cgi?msubmenu=video&action=apply&profile_no=";
        public const string deleteVideoQuery = "/cgi-bin/basic.cgi?msubmenu=video&action=delete&profile_no=";
        public const string changeVideoQuery = "/cgi-bin/basic.cgi?msubmenu=video&action=change&video_select=";
        /// <summary>
        /// These &amp;-prefixed fragments are appended to a query that already carries parameters.
        /// </summary>
        public const string profileNumberQuery = "&profile_no=";
        public const string profileNameQuery = "&profile_name=";
        public const string encodingTypeQuery = "&encoding_type=";

        public const string getAdjustCameraQuery = "/cgi-bin/system.cgi?msubmenu=camera&action=view";
        public const string setAdjustCameraQuery = "/cgi-bin/system.cgi?msubmenu=camera&action=apply";


        public const string getProfileAccess = "/cgi-bin/system.cgi?msubmenu=profileaccess&action=view&type=profile";
        public const string getCurrentUsers = "/cgi-bin/system.cgi?msubmenu=profileaccess&action=view&type=user";

        /// <summary>
        /// The three reset queries differ only in their status value: ok, on or off.
        /// </summary>
        public const string restartQuery = "/cgi-bin/system.cgi?msubmenu=reset&action=reset&status=ok";
        public const string factoryResetQuery = "/cgi-bin/system.cgi?msubmenu=reset&action=reset&status=on";
        public const string factoryResetExceptNetworkQuery = "/cgi-bin/system.cgi?msubmenu=reset&action=reset&status=off";

        public const string getNetworkQuery = "/cgi-bin/basic.cgi?msubmenu=ip&action=view";
        /// <summary>
        /// Ends in rtsp_port=, so the caller appends the port value.
        /// </summary>
        public const string setNetworkQuery = "/cgi-bin/basic.cgi?msubmenu=ip&action=apply&rtsp_port=";

        public const string getLoginQuery = "/cgi-bin/about.cgi?msubmenu=about&action=view3";
        public const string getLoginQuery2 = "/cgi-bin/about.cgi?msubmenu=about&action=view2";



        public const string MJPEG = "MJPEG";
        public const string H264 = "H.264";
        public const string MPEG4 = "MPEG-4";

        // asynchronous Call만 사용되는 define
        public const int timeOutMsec = 10000;
    }
}
