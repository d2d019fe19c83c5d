/*
 * Queries and changes a device's network settings over its HTTP CGI interface without blocking the
 * caller. GetNetwork and SetNetwork store the target device and callback in fields, start an
 * asynchronous request and return at once. The outcome arrives later through the callback: from
 * ResponseGetNetwork or ResponseSetNetwork when a reply comes, or from Timeout when none arrives
 * within Common.DataDefine.timeOutMsec. A view reply is parsed line by line into the device's RTSP
 * port and, while the MAC address is still unknown, its MAC, gateway and subnet mask. The handlers
 * read the device and callback from the shared fields, so each request reports against whatever
 * the latest call stored.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Threading;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiNetwork : INetwork
    {
        /// <summary>
        /// Written by each public call and read by the response and timeout handlers on thread-pool
        /// threads; the handlers take the device and callback from here, not from the async result.
        /// </summary>
        private RemoteDevice _device;
        private DeviceStatusCallback _callback;

        public FunctionErrorCode GetNetwork(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode functionErrorCode = FunctionErrorCode.Success;
            _device = device;
            _callback = callback;

            // The returned code only tells whether the request could be started; Success here does
            // not mean the device answered, which is reported later through the callback.
            functionErrorCode = GetNetwork(device);

            return functionErrorCode;
        }

        public FunctionErrorCode SetNetwork(RemoteDevice device, int port, DeviceStatusCallback callback)
        {
            FunctionErrorCode functionErrorCode = FunctionErrorCode.Success;
            _device = device;
            _callback = callback;

            functionErrorCode = SetNetwork(device, port);

            return functionErrorCode;
        }

        private FunctionErrorCode GetNetwork(RemoteDevice device)
        {
            FunctionErrorCode functionErrorCode = FunctionErrorCode.Success;

            // The reply to this view action is parsed by ReadDataStream, which expects one
            // "key:value" pair per CRLF-separated line.
            CgiWebRequest webRequest = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=ip&action=view");

            try
            {
                // ResponseGetNetwork expects result.AsyncState to be the HttpWebRequest. The wait
                // is registered with executeOnlyOnce true, so Timeout runs once: with true if the
                // handle is not signalled in time, with false once the response completes.
                IAsyncResult result = webRequest.BeginGetResponse(new AsyncCallback(ResponseGetNetwork));
                // 응답 대기시간을 10초로 설정, 응답이 없을시 Timeout 호출
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, Timeout, null, Common.DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                // Only a WebException thrown while starting the request maps to LoginFail; no
                // response handler or timeout is registered in that case, so the caller must act
                // on this return value.
                functionErrorCode = FunctionErrorCode.LoginFail;
                return functionErrorCode;
            }

            return functionErrorCode;
        }

        private FunctionErrorCode SetNetwork(RemoteDevice device, int port)
        {
            FunctionErrorCode functionErrorCode = FunctionErrorCode.Success;

            // The port is appended as a decimal number, e.g. port 554 ends the query with
            // rtsp_port=554; the reply body is not read, only whether the request succeeds.
            CgiWebRequest webRequest = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=ip&action=apply&rtsp_port=" + port);

            try
            {
                IAsyncResult result = webRequest.BeginGetResponse(new AsyncCallback(ResponseSetNetwork));
                // 응답 대기시간을 10초로 설정, 응답이 없을시 Timeout 호출
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, Timeout, null, Common.DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                functionErrorCode = FunctionErrorCode.LoginFail;
                return functionErrorCode;
            }

            return functionErrorCode;
        }

        // Get방식만 지원해서 KeepAlive과정은 없음

        // Network get
        public void ResponseGetNetwork(IAsyncResult result)
        {
            string state = "";
            FunctionErrorCode parseResult = FunctionErrorCode.Success;

            try
            {
                // EndGetResponse throws WebException for network failures and HTTP error statuses,
                // and the catch turns its Status into a device state via StateChange.
                HttpWebResponse webResponse = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;

                // A reply that fails to parse is reported as Fail below.
                parseResult = ReadDataStream(webResponse);

                webResponse.Close();
            }
            catch (WebException ex)
            {
                state = _device.StateChange(ex.Status);

                _callback(_device, state, null);

                return;
            }

            // The parse failure is passed on as the enum name, e.g. "Fail", rather than through
            // StateChange, so the device state is left unchanged.
            if (parseResult != FunctionErrorCode.Success)
            {
                _callback(_device, parseResult.ToString(), null);

                return;
            }

            // Only a reply that was both received and parsed moves the device to the success
            // state.
            state = _device.StateChange(WebExceptionStatus.Success);

            _callback(_device,state, null);
        }

        // Network set
        public void ResponseSetNetwork(IAsyncResult result)
        {
            string state = "";

            try
            {
                // Unlike the get handler, the body is not read: any response that does not throw
                // counts as success.
                HttpWebResponse webResponse = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;

                webResponse.Close();
            }
            catch (WebException ex)
            {
                state = _device.StateChange(ex.Status);

                _callback(_device, state, null);

                return;
            }

            state = _device.StateChange(WebExceptionStatus.Success);

            _callback(_device, state, null);
        }

        // 서버 응답 처리
        private FunctionErrorCode ReadDataStream(HttpWebResponse httpWebResponse)
        {
            try
            {
                // 응답 스트림 얻기
                Stream stream = httpWebResponse.GetResponseStream();

                // 응답 스트림에 결과를 읽을 StreamReader를 얻기 위해 초기화
                StreamReader streamReader = new StreamReader(stream);
                // 들어오는 스트림의 모든것을 읽음
                string response = streamReader.ReadToEnd();

                // A key is found with Contains, but its value is taken from just after the key's
                // length, so the key must start the line; e.g. "rtsp_port:554" gives Substring(10)
                // = "554".
                string[] lines = System.Text.RegularExpressions.Regex.Split(response, "\r\n");

                bool getDeviceNet = false;

                // Address details are filled only while MacAddress is empty, i.e. until a read has
                // set it; later reads refresh just the RTSP port.
                if (_device.MacAddress.Equals(""))
                {
                    getDeviceNet = true;
                }

                foreach (string line in lines)
                {
                    // Convert.ToInt32 throws on a non-numeric value; the outer catch then returns
                    // Fail, while fields already set from earlier lines keep their new values.
                    if (line.Contains("rtsp_port:"))
                        _device.RtspPort = Convert.ToInt32(line.Substring("rtsp_port:".Length));

                    if (getDeviceNet)
                    {
                        if (line.Contains("MAC:"))
                            _device.MacAddress = line.Substring("MAC:".Length);
                        if (line.Contains("gw:"))
                            _device.Gateway = line.Substring("gw:".Length);
                        if (line.Contains("sm:"))
                        {
                            string subnetMask = "";

                            switch (Convert.ToInt32(line.Substring("sm:".Length)))
                            {
                                case 0: subnetMask = "0.0.0.0";
                                    break;

                                case 1: subnetMask = "128.0.0.0";
                                    break;

                                case 2: subnetMask = "192.0.0.0";
                                    break;

                                case 3: subnetMask = "224.0.0.0";
                                    break;

                                case 4: subnetMask = "240.0.0.0";
                                    break;

                                case 5: subnetMask = "248.0.0.0";
                                    break;

                                case 6: subnetMask = "252.0.0.0";
                                    break;

                                case 7: subnetMask = "254.0.0.0";
                                    break;

                                case 8: subnetMask = "255.0.0.0";
                                    break;

                                case 9: subnetMask = "255.128.0.0";
                                    break;

                                case 10: subnetMask = "255.192.0.0";
                                    break;

                                case 11: subnetMask = "255.224.0.0";
                                    break;

                                case 12: subnetMask = "255.240.0.0";
                                    break;

                                case 13: subnetMask = "255.248.0.0";
                                    break;

                                case 14: subnetMask = "255.252.0.0";
                                    break;

                                case 15: subnetMask = "255.254.0.0";
                                    break;

                                case 16: subnetMask = "255.255.0.0";
                                    break;

                                case 17: subnetMask = "255.255.128.0";
                                    break;

                                case 18: subnetMask = "255.255.192.0";
                                    break;

                                case 19: subnetMask = "255.255.224.0";
                                    break;

                                case 20: subnetMask = "255.255.240.0";
                                    break;

                                case 21: subnetMask = "255.255.248.0";
                                    break;

                                case 22: subnetMask = "255.255.252.0";
                                    break;

                                case 23: subnetMask = "255.255.254.0";
                                    break;

                                case 24: subnetMask = "255.255.255.0";
                                    break;

                                case 25: subnetMask = "255.255.255.128";
                                    break;

                                case 26: subnetMask = "255.255.255.192";
                                    break;

                                case 27: subnetMask = "255.255.255.224";
                                    break;

                                case 28: subnetMask = "255.255.255.240";
                                    break;

                                case 29: subnetMask = "255.255.255.248";
                                    break;

                                case 30: subnetMask = "255.255.255.252";
                                    break;

                                case 31: subnetMask = "255.255.255.254";
                                    break;

                                case 32: subnetMask = "255.255.255.255";
                                    break;
                            }

                            // Assigned once per "sm:" line, so a later such line overwrites an
                            // earlier one.
                            _device.SubnetMask = subnetMask;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while reading or converting yields Fail, which ResponseGetNetwork
                // then reports through the callback.
                return FunctionErrorCode.Fail;
            }

            return FunctionErrorCode.Success;
        }

        /// <summary>
        /// Invoked once by the thread pool. bResult is true only when the wait elapsed without the
        /// handle being signalled; when the response completes first it is false and nothing is
        /// reported here.
        /// </summary>
        private void Timeout(object obj, bool bResult)
        {
            if (bResult)
            {
                _callback(_device, "Timeout NotConnect", null);
            }
        }
    }
}
