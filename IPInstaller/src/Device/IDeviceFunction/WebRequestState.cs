/*
 * Carries one HTTP request's context from the call that starts it to its completion and timeout
 * handlers: the request, the target device, the caller's callback and argument, and the result
 * message passed back.
 */
using System.Net;

namespace IP_Installer.Device.IDeviceFunction
{
    public class WebRequestState
    {
        private string _resultMessage = string.Empty ;
        private WebRequest _request;
         private RemoteDevice _device;
         private object _arg ;
         public DeviceStatusCallback _callbackFunction;

         public WebRequestState(WebRequest request, RemoteDevice device, DeviceStatusCallback callbackFunction , object arg)
        {

            this._request = request;
            this._device = device;
            this._callbackFunction = callbackFunction;
            this._arg = arg ;
        }

        /// <summary>
        /// Hands the device, ResultMessage and the argument to the callback; a null callback makes
        /// this throw NullReferenceException.
        /// </summary>
        public void CallbackFunction()
        {
            _callbackFunction.Invoke(_device, _resultMessage , _arg );
        }

        public WebRequest Request
        {
            get { return _request; }
        }
         public RemoteDevice Device { get { return _device; } }
         public object Arg { get { return _arg; } }

        public string ResultMessage
        {
            get { return _resultMessage; }
            set { _resultMessage = value; }
        }

        //완료 / 실패 / 취소 TimeOut
        public static void ScanTimeoutCallback(object state, bool timedOut)
         {
           
             // timedOut is true only when the response has not completed in time; the request is
             // then aborted, so its completion handler runs with an error.
             if (timedOut)
             {                
                WebRequestState request = state as WebRequestState ;
                 if (request != null)
                 {
                     request.Request.Abort();
                 }                 
             }
         }
     }

}
