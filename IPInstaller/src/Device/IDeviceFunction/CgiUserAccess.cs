/*
 * Asks a remote device's system.cgi for its profile-access list or its user list over an
 * asynchronous HTTP request and hands the outcome to a caller-supplied callback. Each public call
 * stores the device and callback in fields that the response and timeout handlers later read, so a
 * new call made before the previous one finishes redirects those handlers. SendAsync starts the
 * request and registers a thread-pool wait on its handle. ResponseAsync stores the body in the
 * device's CommandResult and reports a status string, while Timeout reports 'Timeout NotConnect'
 * if the wait expires first.
 */
using System;
using System.Net;
using System.Threading;
using System.IO;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiUserAccess : IUserAccess
    {
        private RemoteDevice _device;
        private DeviceStatusCallback _callback;
        public FunctionErrorCode GetProfileAccess(RemoteDevice device, DeviceStatusCallback callback)
        {
            FunctionErrorCode fcode = FunctionErrorCode.Success;
            _device = device;
            _callback = callback;
            fcode = SendAsync(device, ProfileAccess.profile);

            return fcode;
        }

        public FunctionErrorCode GetCurrentUsers(RemoteDevice device, DeviceStatusCallback callback) 
        {
            _device = device;
            _callback = callback;
            return SendAsync(device, ProfileAccess.users);
        }
        /// <summary>
        /// Returns as soon as the request is started, so Success here only means it was sent, and
        /// the real result arrives through the callback. A WebException thrown while starting is
        /// returned as LoginFail without calling the callback.
        /// </summary>
        private FunctionErrorCode SendAsync(RemoteDevice device,ProfileAccess access)
        {
            FunctionErrorCode fcode = FunctionErrorCode.Success;
            string str;
            if (access.Equals(ProfileAccess.profile))
            {
                 str = "/cgi-bin/system.cgi?msubmenu=profileaccess&action=view&type=profile";
            }
            else
            {
                 str = "/cgi-bin/system.cgi?msubmenu=profileaccess&action=view&type=user";
            }
          
            CgiWebRequest cgiWeb = new CgiWebRequest(device, str);
            try
            {
                IAsyncResult result = cgiWeb.BeginGetResponse(new AsyncCallback(ResponseAsync));
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), null, Common.DataDefine.timeOutMsec, true);
            }
            catch(WebException )
            {
                fcode = FunctionErrorCode.LoginFail;
                return fcode;
            }

            return fcode;
        }
         public void ResponseAsync(IAsyncResult result)
         {
             string status = "";
             bool readFailed = false;

             try
             {
                 HttpWebResponse response = (result.AsyncState as HttpWebRequest).EndGetResponse(result) as HttpWebResponse;
                 // A failed body read does not throw here but is reported below as ReceiveFailure.
                 readFailed = this.ReadDataStream(response) != FunctionErrorCode.Success;
                 response.Close();
             }
             catch (System.Net.WebException ex)
             {
                 status = _device.StateChange(ex.Status);
                 _callback(_device, status, null);
                 return;
             }
            
             status = _device.StateChange(readFailed ? WebExceptionStatus.ReceiveFailure : WebExceptionStatus.Success);
             _callback(_device, status, null);
         }

         private FunctionErrorCode ReadDataStream(HttpWebResponse httpWebResponse)
         {
             try
             {
                 Stream stream =  httpWebResponse.GetResponseStream();
                 StreamReader reader = new StreamReader(stream);

                 _device.CommandResult = reader.ReadToEnd();
             }
             catch (Exception )
             {
                 return FunctionErrorCode.Fail;
             }

             return FunctionErrorCode.Success;
         }


         private void Timeout(object obj, bool bResult)
         {
             // bResult is true only when the wait timed out, not when the request signalled in
             // time.
             if (bResult)
             {
                 _callback(_device, "Timeout NotConnect", null);
             }
         }
        private enum ProfileAccess
        {
            profile = 0,
            users = 1
        }
    }
}
