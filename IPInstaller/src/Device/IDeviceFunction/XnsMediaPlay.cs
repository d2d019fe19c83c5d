/*
 * Plays a device's live stream through the XNS SDK objects held by the shared
 * DeviceManagerSingleton. OpenMedia chooses a control from the device's model type and checks that
 * it can stream live. It then opens that control, enables frame-info delivery and starts the SDK
 * window on the returned media handle. CloseMedia stops the window and closes the handle that Stop
 * hands back. The handle lives in _hMediaSource between calls, and every SDK return code passes
 * through FunctionSuccess to become a FunctionErrorCode.
 */
using System;
using System.Windows.Forms;

using IP_Installer.Common;
using IP_Installer.Device;

namespace IP_Installer.Device.IDeviceFunction
{
    class XnsMediaPlay : IXNSMediaPlay
    {
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        /// <summary>
        /// Written by the SDK's OpenMedia through ref and replaced by the window's Stop result in
        /// CloseMedia; a second OpenMedia on the same instance overwrites the earlier handle.
        /// </summary>
        private int _hMediaSource;

        /// <summary>
        /// Tests six known SDK codes in turn and returns the matching FunctionErrorCode. Any other
        /// code, including ones not listed, falls to the else branch and becomes LoginFail, so the
        /// initial Fail is never what comes back.
        /// </summary>
        private FunctionErrorCode FunctionSuccess(int nErrorCode)
        {
            FunctionErrorCode result = FunctionErrorCode.Fail;

            if (nErrorCode.Equals(XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS))
            {
                result = FunctionErrorCode.Success;
            }
            else if (nErrorCode.Equals(XNS_ACTIVEX_ERROR_CODE.ERR_NOT_INITIALIZE))
            {
                result = FunctionErrorCode.NotInitialize;
            }
            else if (nErrorCode.Equals(XNS_ACTIVEX_ERROR_CODE.ERR_ALREADY_RUN))
            {
                result = FunctionErrorCode.AlreadyExist;
            }
            else if (nErrorCode == XNS_ACTIVEX_ERROR_CODE.ERR_NOT_SUPPORTED_DEVICE)
            {
                result = FunctionErrorCode.NoSupport;
            }
            else if (nErrorCode.Equals(XNS_ACTIVEX_ERROR_CODE.ERR_NOT_CONNECT))
            {
                result = FunctionErrorCode.NotConnect;
            }
            else if (nErrorCode.Equals(XNS_ACTIVEX_ERROR_CODE.ERR_INVALID_PARAMETER))
            {
                result = FunctionErrorCode.InvalidArgument;
            }
            else
            {
                result = FunctionErrorCode.LoginFail;
            }
            return result;
        }

        /// <summary>
        /// The control is picked from control type 1: a DVR uses nControlId + 2, while a network
        /// camera or encoder uses nControlId + 3. For example, nControlId 0 opens control 2 on a
        /// DVR and control 3 on a camera. A control without live capability yields NoSupport. A
        /// model type matching neither branch makes no further SDK calls and returns the initial
        /// Success.
        /// </summary>
        public FunctionErrorCode OpenMedia(RemoteDevice device, int hDevice, int nControlId)
        {
            FunctionErrorCode funcError = FunctionErrorCode.Success;
            int nRtn = 0;

            if (_deviceManager.XnsSdkDevice.GetControlType(hDevice, 1).Equals(Convert.ToInt32(XNS_MODEL_TYPE.DVR)))
            {
                int dvrNum = _deviceManager.XnsSdkDevice.GetControlCount(hDevice, Convert.ToInt32(XNS_MODEL_TYPE.CAMERA));


                // The capability comes back as an int and is compared with BOOL.TRUE; any other
                // value leads to NoSupport.
                int dvrValue = _deviceManager.XnsSdkDevice.GetControlCapability(hDevice, nControlId + 2, Convert.ToInt32(XNS_MEDIA.CAP_TYPE_LIVE));

                if (dvrValue.Equals(Convert.ToInt32(BOOL.TRUE)))
                {

                    nRtn = _deviceManager.XnsSdkDevice.OpenMedia(hDevice, nControlId + 2, Convert.ToInt32(XNS_MEDIA.MEDIATYPE_LIVE), 0, 0, ref _hMediaSource);

                    

                    // On a DVR, frame-info delivery is enabled and the window started only after
                    // the open succeeded; a failed open returns its mapped code without starting
                    // anything.
                    if (FunctionSuccess(nRtn).Equals(FunctionErrorCode.Success))
                    {
                        _deviceManager.XnsSdkDevice.SetVideoFrameInfoReceived(hDevice, nControlId + 2, Convert.ToInt32(XNS_MEDIA.MEDIATYPE_LIVE), 1);
                        nRtn = _deviceManager.XnsSdkWindow.Start(_hMediaSource);
                        funcError = FunctionSuccess(nRtn);
                    }
                    else
                    {
                        funcError = FunctionSuccess(nRtn);
                    }
                }
                else
                {
                    funcError = FunctionErrorCode.NoSupport;
                }
            }
            else
            {
                if ((_deviceManager.XnsSdkDevice.GetControlType(hDevice, 1).Equals(Convert.ToInt32(XNS_MODEL_TYPE.NETWORKCAM)))
                   || (_deviceManager.XnsSdkDevice.GetControlType(hDevice, 1) == Convert.ToInt32(XNS_MODEL_TYPE.ENCODER)))
                {
                    int videoNum = _deviceManager.XnsSdkDevice.GetControlCount(hDevice, Convert.ToInt32(XNS_MODEL_TYPE.VIDEO));
                    int nEncoder = _deviceManager.XnsSdkDevice.GetControlCapability(hDevice, nControlId + 3, Convert.ToInt32(XNS_MEDIA.CAP_TYPE_LIVE));

                    if (nEncoder.Equals(Convert.ToInt32(BOOL.TRUE)))
                    {
                        nRtn = _deviceManager.XnsSdkDevice.OpenMedia(hDevice, nControlId + 3, Convert.ToInt32(XNS_MEDIA.MEDIATYPE_LIVE), 0, 0, ref _hMediaSource);
                        // In this branch frame-info delivery is enabled before the open result is
                        // checked, so it runs whether or not OpenMedia succeeded.
                        _deviceManager.XnsSdkDevice.SetVideoFrameInfoReceived(hDevice, nControlId + 3, Convert.ToInt32(XNS_MEDIA.MEDIATYPE_LIVE), 1);

                        if (FunctionSuccess(nRtn).Equals(FunctionErrorCode.Success))
                        {
                            nRtn = _deviceManager.XnsSdkWindow.Start(_hMediaSource);
                            funcError = FunctionSuccess(nRtn);
                        }
                        else
                        {
                            funcError = FunctionSuccess(nRtn);
                        }

                      
                    }
                    else
                    {
                        funcError = FunctionErrorCode.NoSupport;
                    }
                }
            }
            return funcError;
        }

        /// <summary>
        /// The window is stopped first. The handle that Stop returns is then stored and passed to
        /// the SDK's CloseMedia, and the mapped close result is returned.
        /// </summary>
        public FunctionErrorCode CloseMedia(RemoteDevice device, int hDevice)
        {
            FunctionErrorCode funcError = FunctionErrorCode.Success;

            _hMediaSource = _deviceManager.XnsSdkWindow.Stop();

            int nRtn = _deviceManager.XnsSdkDevice.CloseMedia(hDevice, _hMediaSource);
            funcError = FunctionSuccess(nRtn);
            return funcError;
        }
    }
}
