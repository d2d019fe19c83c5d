/*
 * Logs in to an IP camera by sending an asynchronous CGI request to an about.cgi page and parsing
 * the text reply into the device's firmware, serial, ISP, PTZ, broadcasting and model fields. The
 * public LoginAsync stores the device and callback in fields, picks the query by protocol and
 * starts the request. Response then parses the reply through ReadDataStream and reports the
 * device's new state through the callback. A thread-pool wait on the request's handle calls
 * Timeout if no reply arrives within DataDefine.timeOutMsec.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    /// <summary>
    /// IP Camera 로그인 기능.
    /// </summary>
    public class CgiLoginIpCam : ILogin
    {
        /// <summary>
        /// These are set by the public LoginAsync and read later on thread-pool callbacks, so a
        /// second login on the same instance replaces the device and callback used by an earlier
        /// pending reply.
        /// </summary>
        private RemoteDevice _device;
        private DeviceStatusCallback _callback;

        #region 인터페이스 메쏘드
        /// <summary>
        /// Sync는 지원하지 않는다.
        /// </summary>
        /// <param name="device"> 원격 장비. </param>
        /// <returns> 실패. </returns>
        public FunctionErrorCode LoginSync(RemoteDevice device)
        {
            const FunctionErrorCode result = FunctionErrorCode.NoSupport;
            return result;
        }

        /// <summary>
        /// IP Camera Login 명령.
        /// </summary>
        /// <param name="device"> 장비 정보. </param>
        /// <param name="callback"> Login 결과가 전달될 Callback. </param>
        /// <returns> 성공여부. </returns>
        public FunctionErrorCode LoginAsync(RemoteDevice device, DeviceStatusCallback callback)
        {
            var result = FunctionErrorCode.Success;
            _device = device;
            _callback = callback;
            // device_ipcam asks for action=view2; every other protocol type asks for action=view3.
            if(device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam))
            {
                result = LoginAsync(device, "/cgi-bin/about.cgi?msubmenu=about&action=view2");
            }
            else
            {
                result = LoginAsync(device, "/cgi-bin/about.cgi?msubmenu=about&action=view3");
            }
            return result;
        }
        #endregion

        /// <summary>
        /// IP Camera용 CGI 명령 전송.
        /// </summary>
        /// <param name="device"> Login 할 장비. </param>
        /// <param name="query"> 전송할 CGI문. </param>
        /// <returns> 성공여부. </returns>
        private FunctionErrorCode LoginAsync(RemoteDevice device, string query)
        {
            var result = FunctionErrorCode.Success;
            var httpWebRequest = new CgiWebRequest(device, query);

            // Only a WebException while starting the request maps to LoginFail. Otherwise Success
            // is returned immediately, before any reply, and the real outcome arrives later
            // through the callback.
            try
            {
                /* CGI 요청을 IP Camera로 비동기식으로 보낸다. */
                IAsyncResult iResult = httpWebRequest.BeginGetResponse(Response);

                /* 10초 안에 응답이 없으면 Timeout Callback을 호출하도록 등록한다. */
                ThreadPool.RegisterWaitForSingleObject(iResult.AsyncWaitHandle, Timeout, null, DataDefine.timeOutMsec, true);
            }
            catch(WebException)
            {
                result = FunctionErrorCode.LoginFail;
                return result;
            }
            return result;
        }

        /// <summary>
        /// 응답이 왔을 경우 Callback 되는 함수.
        /// </summary>
        /// <param name="result"> 비동기 처리 결과. </param>
        public void Response(IAsyncResult result)
        {
            string message = "";
            var functionErrorCode = FunctionErrorCode.Success;

            try
            {  
                /* 요청 Web서버로부터 응답을 받음 */
                var httpWebResponse = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;

                // Returns Success after parsing, NoSupport when the body is exactly NG, or Fail on
                // a WebException while reading.
                functionErrorCode = ReadDataStream(httpWebResponse);

                httpWebResponse.Close();
            }
            catch(WebException exception)
            {
                // On a failed request, the version fields are overwritten with None, so values
                // from an earlier successful login do not remain.
                _device.FirmwareVersion = "None";
                _device.SerialNumber = "None";
                _device.IspVersion = "None";
                _device.MotionBoardVersion = "None"; 

                message = _device.StateChange(exception.Status);
                _callback(_device, message, null);
                return;
            }

            // Only a Success result reaches the callback here; a NoSupport or Fail result returns
            // without reporting anything.
            if (functionErrorCode.Equals(FunctionErrorCode.Success))
            {
                message = _device.StateChange(WebExceptionStatus.Success);
                _callback(_device, message, null);
            }
        }

        /// <summary>
        /// Data를 스트림으로 가져온 다음, String으로 변환하여 입력한다.
        /// </summary>
        /// <param name="httpWebResponse"> CGI 응답 Data. </param>
        private FunctionErrorCode ReadDataStream(HttpWebResponse httpWebResponse)
        {
            try
            {
                Stream receiveStream = httpWebResponse.GetResponseStream();
                var readStream = new StreamReader(receiveStream);

                string data = readStream.ReadToEnd();

                if(data.Equals("NG"))
                {
                    return FunctionErrorCode.NoSupport;
                }

                // Lines are split on CRLF and matched by substring, but each value is cut at
                // key.Length. It is the text after the key only when the line starts with that
                // key, for example version:1.2 gives 1.2.
                string[] sArray = Regex.Split(data, "\r\n");

                bool bModelFind = false;
                // The model line overwrites DeviceName only when MacAddress is empty.
                if(_device.MacAddress.Equals(""))
                {
                    bModelFind = true;
                }

                foreach(string item in sArray)
                {
                    // Lines containing a1_version are excluded from the firmware match. Because of
                    // the else-if chain, each line sets at most one of these fields, while the
                    // model check below runs independently.
                    if(item.Contains("version:") && !item.Contains("a1_version"))
                    {
                        _device.FirmwareVersion = item.Substring("version:".Length);
                    }
                    else if(item.Contains("serial:"))
                    {
                        _device.SerialNumber = item.Substring("serial:".Length);
                        // When the ISP version shares the serial line, e.g.
                        // serial:ABC\na1_version:X, IspVersion becomes X. The serial is cut before
                        // a1_version: and its newline removed, leaving ABC.
                        if(_device.SerialNumber.Contains("a1_version:"))
                        {
                            int a1Index = item.Substring("serial:".Length).LastIndexOf("a1_version");

                            _device.IspVersion = item.Substring("serial:".Length).Substring(a1Index + "a1_version:".Length);
                            _device.SerialNumber = _device.SerialNumber.Substring(0, _device.SerialNumber.IndexOf("a1_version:"));
                            _device.SerialNumber = _device.SerialNumber.Replace("\n", "");
                        }
                    }
                    else if(item.Contains("isp:"))
                    {
                        _device.IspVersion = item.Substring("isp:".Length);
                    }
                    else if (item.Contains("broadcasting:"))
                    {
                        _device.broadcasting = item.Substring("broadcasting:".Length);
                    }
                    else if(item.Contains("ptz:"))
                    {
                        _device.MotionBoardVersion = item.Substring("ptz:".Length);
                    }

                    if(bModelFind && item.Contains("model:"))
                    {
                        _device.DeviceName = item.Substring("model:".Length);
                    }
                }
                _device.LoginStatus = DeviceLoginStatus.Ok;
            }
            catch(WebException e)
            {
                _device.FirmwareVersion = "None";
                _device.SerialNumber = "None";
                _device.IspVersion = "None";
                _device.MotionBoardVersion = "None";

                // Timeout and every status other than ProtocolError map to ConnectFail;
                // ProtocolError, an HTTP error response, maps to LoginFail.
                if (e.Status == WebExceptionStatus.Timeout)
                {
                    _device.LoginStatus = DeviceLoginStatus.ConnectFail;
                }
                else if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    _device.LoginStatus = DeviceLoginStatus.LoginFail;
                }
                else
                {
                    _device.LoginStatus = DeviceLoginStatus.ConnectFail;
                }
                return FunctionErrorCode.Fail;
            }
            return FunctionErrorCode.Success;
        }

        /// <summary>
        /// Login 진행 상황을 표시하는 Timeout 함수( 10초 동안 대기 후 종료조건 충족하면 호출. )
        /// </summary>
        /// <param name="obj"> Timeout 된 CGI 요청 개체. </param>
        /// <param name="bResult"> 결과. </param>
        private void Timeout(object obj, bool bResult)
        {
            // bResult is true only when DataDefine.timeOutMsec elapses before the request's wait
            // handle is signalled. When the reply arrives first, this runs with false and does
            // nothing.
            if(bResult)
            {
                _device.LoginStatus = DeviceLoginStatus.ConnectFail;
                _callback(_device, "Timeout NotConnect",null);
            }
        }
    }
}
