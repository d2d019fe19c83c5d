/*
 * Extends the request state with the time-change settings, so the async timezone lookup can build
 * the apply request once the list arrives and still report to the original callback.
 */
using System;
using System.Net;

namespace IP_Installer.Device.IDeviceFunction
{
    public class WebRequestUpdateTimeState : WebRequestState
    {
        /// <summary>
        /// Keeps the DateTime default unless it is set; GetTimeZoneListIndexAsync assigns every
        /// property here before it starts the request.
        /// </summary>
        private DateTime _changedTime ;
        /// <summary>
        /// By default the state describes no timezone change, no DST and manual time setting rather
        /// than NTP.
        /// </summary>
        private bool _isChangeTimezone = false;
        private string _timeZoneCity = string.Empty;
        private bool _isDstSupport = false;
        private bool _isDstOn = false;

        /// <summary>
        /// Slash-separated list of NTP servers, read only when IsNtpServer is true.
        /// </summary>
        private string _ntpServerUrl = string.Empty;
        private bool _isNtpServer = false;

        public WebRequestUpdateTimeState(WebRequest request, RemoteDevice device, DeviceStatusCallback callbackFunction, object arg)
            : base(request, device, callbackFunction, arg)
        {

        }

        public bool IsNtpServer
        {
            get { return _isNtpServer; }
            set { _isNtpServer = value; }
        }

        public bool IsChangeTimeZone
        {
            get { return _isChangeTimezone; }
            set { _isChangeTimezone = value; }
        }

        public bool IsDstSupport
        {
            get { return _isDstSupport; }
            set { _isDstSupport = value; }
        }

        public bool IsDstOn
        {
            get { return _isDstOn; }
            set { _isDstOn = value; }
        }

        public string TimeZoneCity
        {
            get { return _timeZoneCity; }
            set { _timeZoneCity = value; }
        }

        public string NtpServerUrl
        {
            get { return _ntpServerUrl; }
            set { _ntpServerUrl = value; }
        }

        public DateTime ChangedTime
        {
            get { return _changedTime; }
            set { _changedTime = value; }
        }
    };
}
