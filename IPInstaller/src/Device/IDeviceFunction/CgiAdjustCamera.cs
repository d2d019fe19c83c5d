/*
 * Reads and sets a camera's BNC video output switch over HTTP CGI without blocking the caller.
 * GetAdjustCamera and SetAdjustCamera store the device and callback in fields, start an
 * asynchronous request through CgiWebRequest, and register a thread-pool wait that calls Timeout
 * after DataDefine.timeOutMsec. When a reply arrives, a response handler updates device state
 * through StateChange and reports text such as "BNC On" to the stored callback. The get reply sets
 * ProfileData.IsBNCOn from its video_output line.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiAdjustCamera : IAdjustCamera
    {
        /// <summary>
        /// Shared by all reply handlers, so each reply is reported against the device and callbacks
        /// stored by the most recent call on this instance.
        /// </summary>
        private RemoteDevice _device;
        private DeviceStatusCallback _setCallback;
        private DeviceStatusCallback _getCallback;

        #region function

        public FunctionErrorCode GetAdjustCamera(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode errorCode = FunctionErrorCode.Success;

            _device = device;
            _getCallback = callback;

            // The returned code covers only starting the request; the outcome arrives later
            // through the callback.
            errorCode = GetAdjustCameraAsync(device);

            return errorCode;
        }

        public FunctionErrorCode SetAdjustCamera(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode errorCode = FunctionErrorCode.Success;

            _device = device;
            _setCallback = callback;

            errorCode = SetAdjustCameraAsync(device);

            return errorCode;
        }

        private FunctionErrorCode GetAdjustCameraAsync(RemoteDevice device)
        {
            FunctionErrorCode errorCode = FunctionErrorCode.Success;
            CgiWebRequest webRequest = new CgiWebRequest(device, DataDefine.getAdjustCameraQuery);

            try
            {
                IAsyncResult result = webRequest.BeginGetResponse(new AsyncCallback(ResponseGetAdjustCameraAsync));
                // _getCallback is passed as state so that a timeout goes to the get callback and
                // not the set one; with executeOnlyOnce true, the wait fires a single time.
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), _getCallback, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                // Only a WebException from starting the request becomes LoginFail; later failures
                // reach the callback instead.
                errorCode = FunctionErrorCode.LoginFail;
                return errorCode;
            }
            return errorCode;
        }

        private FunctionErrorCode SetAdjustCameraAsync(RemoteDevice device)
        {
            FunctionErrorCode errorCode = FunctionErrorCode.Success;
            string query = string.Empty;

            // When IsActivate lacks BNC_ON_OFF, the query is empty and the apply request carries
            // no video_output parameter.
            MakeQuery(device, out query);

            CgiWebRequest webRequest = new CgiWebRequest(device, DataDefine.setAdjustCameraQuery + query);
            try
            {
                IAsyncResult result;

                // The handler is chosen from IsBNCOn at send time, so the reported label reflects
                // what was requested, not anything the camera returns.
                if (device.ProfileData.IsBNCOn)
                {
                    result = webRequest.BeginGetResponse(new AsyncCallback(ResponseSetOnAdjustCameraAsync));
                }
                else
                {
                    result = webRequest.BeginGetResponse(new AsyncCallback(ResponseSetOffAdjustCameraAsync));
                }

                // Null state makes Timeout fall back to _setCallback.
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), null, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                errorCode = FunctionErrorCode.LoginFail;
                return errorCode;
            }
            return errorCode;
        }
        #endregion function


        #region Response
        public void ResponseGetAdjustCameraAsync(IAsyncResult result)
        {
            string strLog = "";
            FunctionErrorCode parseResult = FunctionErrorCode.Success;

            try
            {
                // AsyncState is the WebRequest that CgiWebRequest passed to BeginGetResponse.
                // EndGetResponse throws WebException for HTTP error statuses, and the catch turns
                // that into a StateChange message.
                HttpWebResponse response = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;
                // A malformed reply leaves IsBNCOn unchanged and is reported as Fail below.
                parseResult = ReadDataStream(response);
                response.Close();
            }
            catch (WebException e)
            {
                strLog = _device.StateChange(e.Status);
                _getCallback(_device, strLog, null);
                return;
            }

            if (parseResult != FunctionErrorCode.Success)
            {
                _getCallback(_device, parseResult.ToString(), null);
                return;
            }

            // StateChange is called for its effect on the device; its returned text is replaced by
            // the BNC label.
            strLog = _device.StateChange(WebExceptionStatus.Success);

            if (_device.ProfileData.IsBNCOn)
                strLog = "BNC On";
            else
                strLog = "BNC Off";

            _getCallback(_device, strLog, null);
        }

        /// <summary>
        /// Reads the whole body and splits it on CRLF. For each line containing video_output:, it
        /// parses the line from the key's length onward as an int, where non-zero means on:
        /// video_output:1 sets IsBNCOn true and video_output:0 sets it false. A body without that
        /// line leaves IsBNCOn unchanged and still returns Success.
        /// </summary>
        private FunctionErrorCode ReadDataStream(HttpWebResponse httpWebResponse)
        {
            try
            {
                Stream responseStream = httpWebResponse.GetResponseStream();
                
                StreamReader sr = new StreamReader(responseStream);
                string msg = sr.ReadToEnd();
                string[] arrMsg = System.Text.RegularExpressions.Regex.Split(msg, "\r\n");

                foreach (string strMsg in arrMsg)
                {
                    if (strMsg.Contains("video_output:"))
                        _device.ProfileData.IsBNCOn = Convert.ToBoolean(int.Parse(strMsg.Substring("video_output:".Length)));
                }
            }
            catch (Exception)
            {
                return FunctionErrorCode.Fail;
            }

            return FunctionErrorCode.Success;

        }

        public void ResponseSetOnAdjustCameraAsync(IAsyncResult result)
        {
            string strLog = "";

            try
            {
                // The body is not read; any successful HTTP status counts as applied.
                HttpWebResponse response = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;
                response.Close();
            }
            catch (WebException e)
            {
                strLog = _device.StateChange(e.Status);
                _setCallback(_device, strLog, null);
                return;
            }

            strLog = _device.StateChange(WebExceptionStatus.Success);
            strLog = "BNC On";
            _setCallback(_device, strLog, null);
        }

        public void ResponseSetOffAdjustCameraAsync(IAsyncResult result)
        {
            string strLog = "";

            try
            {
                HttpWebResponse response = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;
                response.Close();
            }
            catch (WebException e)
            {
                strLog = _device.StateChange(e.Status);
                _setCallback(_device, strLog, null);
                return;
            }

            strLog = _device.StateChange(WebExceptionStatus.Success);
            strLog = "BNC Off";
            _setCallback(_device, strLog, null);
        }

        /// <summary>
        /// bResult is true only when the wait timed out. The timeout is reported through the
        /// callback passed as state, or the set callback when none is passed.
        /// </summary>
        private void Timeout(object obj, bool bResult) // HTTP Callback function
        {
            if (bResult)
            {
                DeviceStatusCallback callback = (obj as DeviceStatusCallback) ?? _setCallback;
                callback(_device, "Timeout NotConnect", null);
            }
        }
        #endregion Response


        #region make query

        /// <summary>
        /// Builds the extra apply parameters. Example: with BNC_ON_OFF set in IsActivate and
        /// IsBNCOn true, query is "&amp;video_output=1"; without the flag, query is empty.
        /// </summary>
        private void MakeQuery(RemoteDevice device, out string query)
        {
            StringBuilder strQuery = new StringBuilder();

            if ((device.ProfileData.IsActivate & Common.EnumVideoSetupActivate.BNC_ON_OFF) == Common.EnumVideoSetupActivate.BNC_ON_OFF)
            {
                switch (device.ProfileData.IsBNCOn)
                {
                    case true: strQuery.Append("&video_output=1"); break;
                    default: strQuery.Append("&video_output=0"); break;
                }
            }
            query = strQuery.ToString();
        }


        #endregion make query

    }
}
