/*
 * Connects to a remote device through the SDK object held by the shared DeviceManagerSingleton.
 * MakeDevice finds or creates an SDK handle for the device ID and writes its connection info.
 * Connect then makes a blocking connection, optionally registers or disconnects depending on the
 * connection type, and maps the SDK return code to a FunctionErrorCode. ConnectAsync only starts a
 * non-blocking connection.
 */
using System;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    internal class XnsConnect : IXNSConnect
    {
        /// <summary>
        /// Handles created here belong to the singleton's SDK object, not to this instance.
        /// </summary>
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        public XnsConnect()
        {
        }

        ///<summary>
        ///장비와 연결을 설정하는 메서드 입니다.<para/>
        ///</summary>
        ///
        /// <param name="device">하나의 장비정보</param>
        /// <param name="type">연결타입</param>
        /// <returns>성공시 FunctionErrorCode.Success 리턴 </returns>
        public FunctionErrorCode Connect(RemoteDevice device, CONNECT_TYPE type)
        {
            FunctionErrorCode connState = FunctionErrorCode.Success;

            int nHandle = MakeDevice(device);
            // Both ERR_SUCCESS and ERR_ALREADY_CONNECT are treated as a live connection below.
            int ret = _deviceManager.XnsSdkDevice.Connect(nHandle, 1, 1);


            if ((type).Equals(CONNECT_TYPE.REGISTER))
            {
                if (ret == XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS || ret == XNS_ACTIVEX_ERROR_CODE.ERR_ALREADY_CONNECT)
                {
                    // The MAC and display name are read from the open handle before the Disconnect
                    // that follows.
                    _deviceManager.AddDevice(device, _deviceManager.XnsSdkDevice.GetMac(nHandle), _deviceManager.XnsSdkDevice.GetDisplayName(nHandle));
                    _deviceManager.XnsSdkDevice.Disconnect(nHandle);
                }
            }
            else if (type.Equals(CONNECT_TYPE.CONNECT_DISCONNECT))
            {
                if (ret == XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS || ret == XNS_ACTIVEX_ERROR_CODE.ERR_ALREADY_CONNECT)
                {
                    _deviceManager.XnsSdkDevice.Disconnect(nHandle);
                }
            }

            // The mapping runs for every type; any CONNECT_TYPE other than the two above leaves
            // the connection open.
            if (ret == XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS || ret == XNS_ACTIVEX_ERROR_CODE.ERR_ALREADY_CONNECT)
            {
                connState = FunctionErrorCode.Success;
            }
            else if (ret == XNS_ACTIVEX_ERROR_CODE.ERR_NOT_SUPPORTED_DEVICE)
            {
                connState = FunctionErrorCode.NoSupport;
            }
            else if (ret == XNS_ACTIVEX_ERROR_CODE.ERR_NOT_CONNECT)
            {
                connState = FunctionErrorCode.NotConnect;
            }
            else
            {
                // Every code not listed above, including unrelated errors, is reported as
                // LoginFail.
                connState = FunctionErrorCode.LoginFail;
            }
            return connState;
        }

        public FunctionErrorCode ConnectAsync(RemoteDevice device)
        {
            FunctionErrorCode connState = FunctionErrorCode.Success;
            int nHandle = MakeDevice(device);

            // The return value of ConnectNonBlock is ignored, so Success only means the request
            // was issued.
            _deviceManager.XnsSdkDevice.ConnectNonBlock(nHandle, 1, 1);

            return connState;
        }

        private int MakeDevice(RemoteDevice device)
        {
            // A handle of 0 means none exists yet for this device ID; otherwise the existing
            // handle is reused and its connection info overwritten.
            var devID = _deviceManager.XnsSdkDevice.GetDeviceHandle(device.DeviceID);
            if (devID == 0)
            {
                devID = _deviceManager.XnsSdkDevice.CreateDevice(device.DeviceID);
            }
            // Only the display name differs by protocol: IP cameras pass their own DeviceName,
            // while NVR2 and all other protocols get a fixed label.
            if ((device.DeviceProtocol).Equals(DeviceProtocolType.device_ipcam))
            {
                _deviceManager.XnsSdkDevice.SetConnectionInfo(devID, "Quavilor", device.DeviceName, 1, device.IpAddress, device.Port, device.HttpPort, device.UserName, device.Password);
            }
            else if ((device.DeviceProtocol).Equals(DeviceProtocolType.device_nvr2))
            {
                _deviceManager.XnsSdkDevice.SetConnectionInfo(devID, "Quavilor", "Quavilor NVR", 1, device.IpAddress, device.Port, device.HttpPort, device.UserName, device.Password);
            }
            else
            {
                _deviceManager.XnsSdkDevice.SetConnectionInfo(devID, "Quavilor", "Quavilor Network Camera/Encoder", 1, device.IpAddress, device.Port, device.HttpPort, device.UserName, device.Password);
            }
            return devID;
        }
    }
}
