/*
 * Sends one of three reset commands to a remote device: restart, factory reset that keeps network
 * settings, or full factory reset. The three commands use the same CGI request and differ only in
 * its status parameter (ok, off or on). Each public method stores the device and callback in
 * fields, then a private overload starts the request and returns without waiting. The matching
 * response handler runs later and reads those fields, so they must be set before the request
 * starts. A second call on the same instance before the reply arrives replaces them.
 */
using System;
using System.Net;

using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiResetSystem : IResetSystem
    {
        /// <summary>
        /// Shared by all three operations and read by whichever response handler completes, not by
        /// the method that started the request.
        /// </summary>
        RemoteDevice _device;
        DeviceStatusCallback _setCallback;

        #region IResetSystem 멤버

        /// <summary>
        /// The returned code only tells whether the request could be started. The outcome reaches
        /// the caller through the callback as text: the fixed label "Restart" on success, or the
        /// device's state text on a network error.
        /// </summary>
        public FunctionErrorCode SetRestart(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            _device = device;
            _setCallback = callback;

            // This resolves to the private one-argument overload, which builds and sends the
            // request.
            returnCode = SetRestart(device);

            return returnCode;
        }

        public FunctionErrorCode SetFactoryResetExceptNetwork(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            _device = device;
            _setCallback = callback;

            returnCode = SetFactoryResetExceptNetwork(device);

            return returnCode;
        }

        public FunctionErrorCode SetFactoryResetAll(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            _device = device;
            _setCallback = callback;

            returnCode = SetFactoryResetAll(device);

            return returnCode;
        }
        #endregion
        #region private
        /// <summary>
        /// Only a WebException thrown while starting the request becomes LoginFail. Failures that
        /// happen while the reply is pending surface in ResponseRestartAsync instead.
        /// </summary>
        FunctionErrorCode SetRestart(RemoteDevice device)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            CgiWebRequest requestAll = null;
            requestAll = new CgiWebRequest(device, "/cgi-bin/system.cgi?msubmenu=reset&action=reset&status=ok");

            try
            {
                // Returns at once; ResponseRestartAsync runs when the reply completes, possibly on
                // another thread.
                requestAll.BeginGetResponse(new AsyncCallback(ResponseRestartAsync));
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode SetFactoryResetExceptNetwork(RemoteDevice device)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            CgiWebRequest requestAll = null;
            requestAll = new CgiWebRequest(device, "/cgi-bin/system.cgi?msubmenu=reset&action=reset&status=off");

            try
            {
                requestAll.BeginGetResponse(new AsyncCallback(ResponseFactoryResetExceptNetworkAsync));
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode SetFactoryResetAll(RemoteDevice device)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            CgiWebRequest requestAll = null;
            requestAll = new CgiWebRequest(device, "/cgi-bin/system.cgi?msubmenu=reset&action=reset&status=on");

            try
            {
                requestAll.BeginGetResponse(new AsyncCallback(ResponseFactoryResetAllAsync));
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }
        #endregion
        #region 비동기 콜백 함수

        /// <summary>
        /// Relies on the async state being the HttpWebRequest. On a WebException or a successful
        /// reply, it calls the stored callback once with a null third argument.
        /// </summary>
        public void ResponseRestartAsync(IAsyncResult result)
        {
            HttpWebRequest requestInfo = result.AsyncState as HttpWebRequest;
            string strReturn = "";

            try
            {
                HttpWebResponse wr = requestInfo.EndGetResponse(result) as HttpWebResponse;

                // The body is never read: getting any response counts as success.
                wr.Close();
            }
            catch (WebException exception)
            {
                // The device turns the failure status into the text handed to the callback.
                strReturn = _device.StateChange(exception.Status);

                _setCallback(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);
            // StateChange still runs with Success for its effect on the device, but the callback
            // receives this fixed label instead of StateChange's return value.
            strReturn = "Restart";
            _setCallback(_device, strReturn, null);
        }

        public void ResponseFactoryResetExceptNetworkAsync(IAsyncResult result)
        {
            HttpWebRequest requestInfo = result.AsyncState as HttpWebRequest;
            string strReturn = "";

            try
            {
                HttpWebResponse wr = requestInfo.EndGetResponse(result) as HttpWebResponse;

                wr.Close();
            }
            catch (WebException exception)
            {
                strReturn = _device.StateChange(exception.Status);

                _setCallback(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);
            // Same pattern as the restart handler, with its own label for the callback.
            strReturn = "Factory Reset Except Network";
            _setCallback(_device, strReturn, null);
        }

        public void ResponseFactoryResetAllAsync(IAsyncResult result)
        {
            HttpWebRequest requestInfo = result.AsyncState as HttpWebRequest;
            string strReturn = "";

            try
            {
                HttpWebResponse wr = requestInfo.EndGetResponse(result) as HttpWebResponse;

                wr.Close();
            }
            catch (WebException exception)
            {
                strReturn = _device.StateChange(exception.Status);

                _setCallback(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);
            // Same pattern again; only the label passed to the callback differs.
            strReturn = "Factory Reset All";
            _setCallback(_device, strReturn, null);
        }
        #endregion
    }
}
