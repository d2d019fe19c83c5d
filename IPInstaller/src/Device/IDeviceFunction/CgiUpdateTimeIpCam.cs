/*
 * Sets an IP camera's clock with GET requests to its system CGI, either blocking (UpdateTime) or
 * asynchronously with a callback (UpdateTimeAsync). When the timezone is to change, the camera's
 * timezone list is fetched first, and the zero-based index of the first line that contains the
 * requested city becomes the timezone value of the apply request. The async path chains two
 * requests: GetTimeZoneListIndexAsync passes its parameters to UpdateTimezoneValue through a
 * WebRequestUpdateTimeState, and that handler calls InternalUpdateTimeAsync, whose completion
 * UpdateTimeStatus reports through the callback. Each async request is guarded by a thread-pool
 * wait that aborts it after _timeOutMsec.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;


namespace IP_Installer.Device.IDeviceFunction
{
    /// <summary>
    /// Holds no per-call state, only constant settings, so one instance can serve several devices.
    /// </summary>
    class CgiUpdateTimeIpCam : IUpdateTime
    {


        /// <summary>
        /// Builds an authenticated GET with an empty body. Proxy is set to null, so the request
        /// goes straight to the camera and bypasses any system proxy.
        /// </summary>
        private WebRequest InitRequestInfomation(StringBuilder url, string user, string password)
        {

            WebRequest request = HttpWebRequest.Create(url.ToString());
            request.Credentials = new NetworkCredential(user, password);
            ((HttpWebRequest)request).UserAgent = _userAgent;
            request.Method = _method;
            request.ContentType = _contentType;
            request.ContentLength = 0;
            request.Proxy = null;

            return request;
        }

        

        /// <summary>
        /// Device의 시간을 변경합니다. (비동기 시간 초과는 기본값)
        /// </summary>
        /// <param name="device">대상 Device</param>
        /// <param name="changedTime">설정할 시각</param>
        /// <param name="callback">처리가 완료되었을 때 호출 될 Callback</param>
        /// <param name="arg">처리가 완료되었을 때 Callback으로 전달할 인자</param>
        public FunctionErrorCode UpdateTimeAsync(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn, DeviceStatusCallback callback, object arg , bool ntpCheck ,string ntpUrl)
        {
           
            // A timezone change needs the index lookup first, so the apply request is issued later
            // from UpdateTimezoneValue. Without a timezone change the apply request goes out
            // directly, with timezone id -1 and the timezone flag off, so no timezone fields are
            // sent.
            if (isChangeTimezone )
            {
                return (GetTimeZoneListIndexAsync(device, changedTime, isChangeTimezone, timeZoneCity, isDstSupport, isDstOn, callback, arg , ntpCheck ,ntpUrl ));
            }
            else
            {
                return (InternalUpdateTimeAsync(device, changedTime, false, string.Empty, -1, false, false, callback, arg , ntpCheck ,ntpUrl));
            }
            
        }

        /// <summary>
        /// Builds and starts the apply request without waiting for it. NTP mode sends only server
        /// fields and manual mode sends date and time fields; the timezone fields are appended in
        /// either mode when isChangeTimezone is set.
        /// </summary>
        private FunctionErrorCode InternalUpdateTimeAsync(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, int timeZoneId, bool isDstSupport, bool isDstOn, DeviceStatusCallback callback, object arg, bool ntpCheck, string ntpUrl)
        {
            StringBuilder url = new StringBuilder("http://");
            url.AppendFormat("{0}:{1}/", device.IpAddress, device.HttpPort.ToString());

            if (ntpCheck)
            {
                // ntpUrl is split on '/' and each non-empty piece becomes ntpurlN, where N is its
                // position in the split array plus one. Empty pieces still use up a number, so
                // "a//b" gives &ntpurl1=a&ntpurl3=b.
                url.Append(_cgiCommandNtp);
                string[] NtpUrlArr = null;
                NtpUrlArr = ntpUrl.Split('/');
                
                for (int i = 0; i < NtpUrlArr.Length; ++i)
                {
                    if (!NtpUrlArr[i].Equals(""))
                        url.Append("&ntpurl" + (i + 1) + "=" + NtpUrlArr[i]);
                }
            }
            else
            {
                url.Append(_cgiCommandUpdateDate);
                // Fields are written without zero padding: a month of 3 is sent as mon=3 and a
                // minute of 7 as min=7.
                url.AppendFormat("&year={0}&mon={1}&day={2}&hour={3}&min={4}&sec={5}"
                    , changedTime.Year.ToString()
                    , changedTime.Month.ToString()
                    , changedTime.Day.ToString()
                    , changedTime.Hour.ToString()
                    , changedTime.Minute.ToString()
                    , changedTime.Second.ToString()
                    );
            }

            if (isChangeTimezone)
            {
                // dst_enable is sent whenever the timezone is, regardless of isDstSupport;
                // UpdateTime checks isDstSupport instead.
                url.Append("&timezone=" + timeZoneId.ToString());  // 없을시 0 
                url.Append("&dst_enable=" + ( isDstOn ? "1" : "0" ) );
            }

            WebRequest requet = InitRequestInfomation(url, device.UserName, device.Password);

            try
            {
                 WebRequestUpdateTimeState state = new WebRequestUpdateTimeState(requet, device, callback, arg);

                // BeginGetResponse returns at once and UpdateTimeStatus runs on completion with
                // the state. The registered wait aborts the request if its handle is not signalled
                // within _timeOutMsec, and passing true makes that wait fire only once.
                IAsyncResult Aresult = requet.BeginGetResponse(UpdateTimeStatus, state);
                ThreadPool.RegisterWaitForSingleObject(Aresult.AsyncWaitHandle, WebRequestState.ScanTimeoutCallback, state, _timeOutMsec, true);

            }
            catch (NotImplementedException exception)
            {
                // Only NotImplementedException is mapped to InvalidArgument; any other exception
                // from starting the request reaches the caller. Success means only that the
                // request was started.
                System.Diagnostics.Trace.WriteLine(exception);
                return FunctionErrorCode.InvalidArgument;
            }

            return FunctionErrorCode.Success;
        }


        /// <summary>
        /// Completion handler for the apply request. It also runs after a timeout abort, because
        /// Abort makes EndGetResponse throw a WebException, which falls into the ConnectFail
        /// branch.
        /// </summary>
        private void UpdateTimeStatus(IAsyncResult result)
        {
            WebRequestUpdateTimeState state = result.AsyncState as WebRequestUpdateTimeState;
            WebRequest request = state.Request;
            RemoteDevice device = state.Device;

            HttpWebResponse healthResponse = null;

            try
            {
                healthResponse = request.EndGetResponse(result) as HttpWebResponse; // 알 수없는 HRESULT --  찾아보니 웹서버가 닫혀있으면 발생 하는 오류

                // The status description is compared with "ok" case-insensitively to pick the
                // message the callback receives.
                if (!healthResponse.StatusDescription.ToLower().Equals("ok"))
                {
                    state.ResultMessage = "Update failure";
                }
                else
                {
                    state.ResultMessage = "Success";
                }
                // Reaching this line means the camera answered, so the login is marked Ok even
                // when the update itself was refused.
                device.LoginStatus = DeviceLoginStatus.Ok;
            }
            catch (WebException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception);
                // Timeouts and other transport failures map to ConnectFail, and HTTP error
                // statuses such as 401 map to LoginFail; that status, as text, becomes the
                // callback's message.
                if (exception.Status == WebExceptionStatus.Timeout)
                {
                    device.LoginStatus = DeviceLoginStatus.ConnectFail;
                }
                else if (exception.Status == WebExceptionStatus.ProtocolError)
                {
                    device.LoginStatus = DeviceLoginStatus.LoginFail;
                }
                else
                {
                    device.LoginStatus = DeviceLoginStatus.ConnectFail;
                }
                state.ResultMessage = device.LoginStatus.AsString();
            }
            catch (Exception exception)
            {
                // Other exceptions are only traced, so the callback receives whatever
                // ResultMessage held before, which starts out empty.
                System.Diagnostics.Trace.WriteLine(exception);
            }
            finally
            {
                if (healthResponse != null)
                {
                    healthResponse.Close();
                }
                // The callback is called from finally, so it fires on success, failure and abort
                // alike.
                state.CallbackFunction();
            }
        }


        /// <summary>
        /// First half of the timezone chain: requests the camera's timezone list and copies every
        /// parameter into the state, because the apply request is built later in the completion
        /// handler.
        /// </summary>
        private FunctionErrorCode GetTimeZoneListIndexAsync(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn, DeviceStatusCallback callback, object arg, bool ntpCheck, string ntpUrl)
        {
            StringBuilder url = new StringBuilder("http://");
            url.AppendFormat("{0}:{1}/", device.IpAddress, device.HttpPort.ToString());
            url.Append(_cgiCommandGetTimeZone);


            WebRequest request = InitRequestInfomation(url, device.UserName, device.Password);

            try
            {
                // The state object is the only channel to UpdateTimezoneValue, so each value the
                // apply request needs has to be set here before BeginGetResponse.
                WebRequestUpdateTimeState state = new WebRequestUpdateTimeState(request, device, callback, arg);
                state.IsNtpServer = ntpCheck;
                state.ChangedTime = changedTime;
                state.IsChangeTimeZone = isChangeTimezone;
                state.TimeZoneCity = timeZoneCity;
                state.IsDstSupport = isDstSupport;
                state.IsDstOn = isDstOn;
                state.NtpServerUrl = ntpUrl;

                IAsyncResult Aresult = request.BeginGetResponse(UpdateTimezoneValue,state);

                ThreadPool.RegisterWaitForSingleObject(Aresult.AsyncWaitHandle, WebRequestState.ScanTimeoutCallback, state, _timeOutMsec, true);
            }
            catch (NotImplementedException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception);
                return FunctionErrorCode.InvalidArgument;
            }

            return FunctionErrorCode.Success;
        }


        /// <summary>
        /// Finds the timezone index in the returned list, then either reports failure or starts the
        /// apply request.
        /// </summary>
        private void UpdateTimezoneValue(IAsyncResult result)
        {
            WebRequestUpdateTimeState state = result.AsyncState as WebRequestUpdateTimeState;
            WebRequest request = state.Request;
            RemoteDevice device = state.Device;

            StreamReader reader =null ;
            Stream stream = null ;
            HttpWebResponse healthResponse = null;
            int timeZoneIdx = -1;
            string timeZoneCity = state.TimeZoneCity;

            try
            {

                healthResponse = request.EndGetResponse(result) as HttpWebResponse; // 알 수없는 HRESULT --  찾아보니 웹서버가 닫혀있으면 발생 하는 오류
                if (!healthResponse.StatusDescription.ToLower().Equals("ok"))
                {
                    healthResponse.Close();

                    device.LoginStatus = DeviceLoginStatus.LoginFail;

                }
                stream = healthResponse.GetResponseStream();
                reader = new StreamReader(stream);

                string content = reader.ReadToEnd();

                // The body is split on CRLF, and the index of the first line that contains the
                // city as a substring is the timezone id: lines "alpha", "beta", "gamma" with city
                // "gam" give 2.
                string[] data = Regex.Split(content, "\r\n");

                int i = 0;
                foreach (string item in data)
                {
                    if (item.IndexOf(timeZoneCity) >= 0)
                    {
                        timeZoneIdx = i;
                        break;
                    }
                    ++i;
                }

                device.LoginStatus = DeviceLoginStatus.Ok;

            }
            catch (WebException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception);
                if (exception.Status == WebExceptionStatus.Timeout)
                {
                    device.LoginStatus = DeviceLoginStatus.ConnectFail;
                }
                else if (exception.Status == WebExceptionStatus.ProtocolError)
                {
                    device.LoginStatus = DeviceLoginStatus.LoginFail;
                }
                else
                {
                    device.LoginStatus = DeviceLoginStatus.ConnectFail;
                }
                state.ResultMessage = device.LoginStatus.AsString();
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.WriteLine(exception);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
                if (healthResponse != null)
                {
                    healthResponse.Close();
                }

                // Any failure before a match leaves the index at -1, so this branch also
                // overwrites a login-status message with "Not supported". Only a match continues
                // to InternalUpdateTimeAsync, which reuses the original callback and argument, so
                // the caller is notified once, from UpdateTimeStatus.
                if (0 > timeZoneIdx )
                {
                    state.ResultMessage = "Not supported";
                    state.CallbackFunction();
                }
                else
                {
                    InternalUpdateTimeAsync(device, state.ChangedTime, state.IsChangeTimeZone, timeZoneCity, timeZoneIdx, state.IsDstSupport, state.IsDstOn, state._callbackFunction, state.Arg ,state.IsNtpServer,state.NtpServerUrl);
            }


            }

        }




        /// <summary>
        /// Blocking variant. When asked, it looks up the timezone index first and returns that
        /// lookup's error unchanged; then it sends the apply request and waits up to _timeOutMsec.
        /// It always sends an explicit date and time and has no NTP mode.
        /// </summary>
        public FunctionErrorCode UpdateTime(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn)
        {
            int timeZoneIdx = 0;

            if (isChangeTimezone)
            {
                FunctionErrorCode ret = GetTimeZoneListIndex(device, timeZoneCity, out timeZoneIdx);
                if (FunctionErrorCode.Success != ret)
                {
                    return ret;
                }
            }

            StringBuilder url = new StringBuilder("http://");
            url.AppendFormat("{0}:{1}/", device.IpAddress, device.HttpPort.ToString());
            url.Append(_cgiCommandUpdateDate);


            if (isChangeTimezone)
            {
                url.Append("&timezone=" + timeZoneIdx.ToString());
                // dst_enable is sent only when the camera is said to support DST.
                if (isDstSupport)
                {
                    url.Append("&dst_enable=" + (isDstOn ? "1" : "0"));
                }
            }

            url.AppendFormat("&year={0}&mon={1}&day={2}&hour={3}&min={4}&sec={5}"
                , changedTime.Year.ToString()
                , changedTime.Month.ToString()
                , changedTime.Day.ToString()
                , changedTime.Hour.ToString()
                , changedTime.Minute.ToString()
                , changedTime.Second.ToString()
                );

            WebRequest request = InitRequestInfomation(url, device.UserName, device.Password);
            WebResponse response;

            try
            {
                // This timeout applies to the blocking GetResponse; when it expires, the call
                // throws a WebException with Status Timeout.
                request.Timeout = _timeOutMsec;
                response = request.GetResponse();
            }
            catch (WebException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception);
                if (exception.Status == WebExceptionStatus.Timeout)
                {
                    device.LoginStatus = DeviceLoginStatus.ConnectFail;
                    return FunctionErrorCode.NotConnect;
                }
                else if (exception.Status == WebExceptionStatus.ProtocolError)
                {
                    device.LoginStatus = DeviceLoginStatus.LoginFail;
                    return FunctionErrorCode.LoginFail;
                }
                else
                {
                    // Other transport failures return NoSupport and leave LoginStatus unchanged.
                    return FunctionErrorCode.NoSupport;
                }
            }

            // A status text other than "ok" (case-insensitive) gives NoSupport. On success
            // LoginStatus is not changed either.
            if (!((HttpWebResponse)response).StatusDescription.ToLower().Equals("ok"))
            {
                response.Close();
                return FunctionErrorCode.NoSupport;
            }

            response.Close();
            return FunctionErrorCode.Success;
        }

        /// <summary>
        /// Blocking timezone lookup with the same error mapping as UpdateTime. TimeZoneId stays -1
        /// until a line containing the city is found, and the result is NotFound when no line
        /// matches.
        /// </summary>
        private FunctionErrorCode GetTimeZoneListIndex(RemoteDevice device, string timeZoneCity, out int TimeZoneId)
        {
            TimeZoneId = -1;

            StringBuilder url = new StringBuilder("http://");
            url.AppendFormat("{0}:{1}/", device.IpAddress, device.HttpPort.ToString());
            url.Append(_cgiCommandGetTimeZone);

            WebRequest request = InitRequestInfomation(url, device.UserName, device.Password);

            WebResponse response;

            try
            {
                request.Timeout = _timeOutMsec;
                response = request.GetResponse();
            }
            catch (WebException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception);
                if (exception.Status == WebExceptionStatus.Timeout)
                {
                    device.LoginStatus = DeviceLoginStatus.ConnectFail;
                    return FunctionErrorCode.NotConnect;
                }
                else if (exception.Status == WebExceptionStatus.ProtocolError)
                {
                    device.LoginStatus = DeviceLoginStatus.LoginFail;
                    return FunctionErrorCode.LoginFail;
                }
                else
                {
                    return FunctionErrorCode.NoSupport;
                }
            }

            if (!((HttpWebResponse)response).StatusDescription.ToLower().Equals("ok"))
            {
                response.Close();
                return FunctionErrorCode.NoSupport;
            }

            Stream stream = response.GetResponseStream();
            StreamReader reader = new StreamReader(stream);

            string content = reader.ReadToEnd();
            content.Replace("\r\n", "\n");

            // Splitting on '\n' leaves a trailing '\r' on each line of a CRLF body, which does not
            // affect the substring match.
            string[] data = content.Split('\n');

            int i = 0;
            foreach (string item in data)
            {
                if (item.IndexOf(timeZoneCity) >= 0)
                {
                    TimeZoneId = i;
                    break;
                }
                ++i;
            }

            // A successful read marks the login Ok, whether or not the city was found.
            device.LoginStatus = DeviceLoginStatus.Ok;

            reader.Close();
            stream.Close();
            response.Close();

            return TimeZoneId < 0 ? FunctionErrorCode.NotFound : FunctionErrorCode.Success;
        }



        /// <summary>
        /// Used both as the blocking Timeout and as the wait time after which the async requests
        /// are aborted.
        /// </summary>
        private readonly int _timeOutMsec = 5000;

        
        public CgiUpdateTimeIpCam()
        {
        }
        private static readonly string _cgiCommandGetTimeZone = "cgi-bin/system.cgi?msubmenu=date&action=view_timezone";
        /// <summary>
        /// The apply command with sync_type=2 carries explicit date fields, and the one with
        /// sync_type=0 carries NTP server fields.
        /// </summary>
        private static readonly string _cgiCommandUpdateDate = "cgi-bin/system.cgi?msubmenu=date&action=apply&sync_type=2";
        private static readonly string _cgiCommandNtp = "cgi-bin/system.cgi?msubmenu=date&action=apply&sync_type=0";

        private static readonly string _userAgent = "Quavilor velnelor IP Installer Client";
        private static readonly string _contentType = "application/x-www-form-urlencoded";
        /// <summary>
        /// With GET every parameter travels in the query string; a content type is still set
        /// although the body is empty.
        /// </summary>
        private static readonly string _method = "GET";  
    }
}
