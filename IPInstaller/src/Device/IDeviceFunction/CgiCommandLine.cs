/*
 * Sends a command to a device as an asynchronous HTTP request and reports the outcome as a status
 * string through a caller-supplied callback. The public SetCommandLine stores the device and
 * callback in fields first, because the response handler and the timeout handler read them later
 * on other threads. A call on the same instance replaces these fields for any request still
 * pending. The response body is stored on the device. If the body cannot be read or equals "NG",
 * the callback gets "Fail"; otherwise it gets the device's state-change text. If no response
 * arrives within the configured timeout, the callback gets "Timeout NotConnect".
 */
using System;
using System.IO;
using System.Net;
using System.Threading;



namespace IP_Installer.Device.IDeviceFunction
{
    class CgiCommandLine : ICommandLine
    {
        private RemoteDevice _device = null;
        
        private DeviceStatusCallback _callback = null;

        #region Public Function

        public FunctionErrorCode SetCommandLine(RemoteDevice device, string strCommand, DeviceStatusCallback callback)
        {
            FunctionErrorCode Init_Error_Code = FunctionErrorCode.Success;

            _device = device;
            _callback = callback;

            Init_Error_Code = SetCommandLine(device, strCommand);

            return Init_Error_Code;
        }

        #endregion


        #region Private Function

        /// <summary>
        /// Expects a non-empty command, since the first character is read directly. A leading slash
        /// is added when missing, so "status" becomes "/status".
        /// </summary>
        private FunctionErrorCode SetCommandLine(RemoteDevice device, string strCommand)
        {
            FunctionErrorCode Init_Error_Code = FunctionErrorCode.Success;

            if (!strCommand[0].Equals('/'))
            {
                strCommand = strCommand.Insert(0, "/");
            }

            CgiWebRequest _WebRequest = new CgiWebRequest(device, strCommand);

            IAsyncResult iasyncresult;

            try
            {
                iasyncresult = _WebRequest.BeginGetResponse(new AsyncCallback(ResponseCommandLine));

                // A one-shot wait on the request's handle. Timeout runs either when the handle is
                // signalled or when the timeout expires.
                ThreadPool.RegisterWaitForSingleObject(iasyncresult.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), null, Common.DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                // If starting the request throws a WebException, Fail is returned directly and the
                // callback is not invoked.
                Init_Error_Code = FunctionErrorCode.Fail;
                return Init_Error_Code;
            }

            return Init_Error_Code;
        }


        /// <summary>
        /// Expects the async state to be the HttpWebRequest. A WebException while ending the
        /// request is reported as "Fail" right away.
        /// </summary>
        public void ResponseCommandLine(IAsyncResult result)
        {
            string strStates = "";
            bool readFailed = false;

            try
            {
                HttpWebResponse HWresponse = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;

                readFailed = ReadDataStream(HWresponse) != FunctionErrorCode.Success;

                HWresponse.Close();
            }
            catch(WebException)
            {
                strStates = "Fail";
                _callback(_device, strStates, null);
                return;
            }

            // The comparison with "NG" is exact, so any other body, including an empty one, counts
            // as success.
            if (readFailed || _device.CommandResult.Equals("NG"))
            {
                strStates = "Fail";
            }
            else
            {
                strStates = _device.StateChange(WebExceptionStatus.Success);
            }

            _callback(_device, strStates, null);
        }


        /// <summary>
        /// 응답된 stream 을 읽습니다.
        /// </summary>
        private FunctionErrorCode ReadDataStream(HttpWebResponse httpWebResponse)
        {
            try
            {
                Stream recvStream = httpWebResponse.GetResponseStream();
                StreamReader recvStreamReader = new System.IO.StreamReader(recvStream);

                _device.CommandResult = recvStreamReader.ReadToEnd();
            }
            catch (Exception)
            {
                return FunctionErrorCode.Fail;
            }

            return FunctionErrorCode.Success;
        }


        /// <summary>
        /// 예외처리 - 응답이 없을 경우(현재는 10초로 설정되어 있음)
        /// </summary>
        private void Timeout(object obj, bool bResult)
        {
            // bResult is true only when the wait timed out. A signalled handle means a response
            // came back, and in that case nothing is reported from here.
            if (bResult)
            {
                _callback(_device, "Timeout NotConnect", null);
            }
        }
        #endregion
    }
}
