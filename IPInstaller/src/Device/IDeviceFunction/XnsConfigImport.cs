using System;
using System.IO;
using System.Windows.Forms;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    /// <summary>
    /// Saves a device's configuration to a .dat file the user picks. Cancelling the dialog returns
    /// Success without connecting or writing anything.
    /// </summary>
    internal class XnsConfigImport : IConfigImport 
    {
        /* 파일 확장명에 대한 제약을 받음*/
        private readonly string _filter = "Configuration Backup File(*.dat) | *.dat";

        private string _fileName;

        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        private Stream _fs;

        #region 인터페이스 메쏘드

        /// <summary>
        /// 원격 장비로부터 Configure 정보를 파일로 저장한다.
        /// 저장되는 파일명(경로명)은 사용자가 다이얼로그에서 선택한다.
        /// </summary>
        /// <param name="device"> 원격 장비 </param>
        /// <returns> 성공여부 </returns>
        public FunctionErrorCode ConfigImportAsync(RemoteDevice device)
        {
            // 화일 다이얼로그 출력.
            // Config 정보를 담을 화일(.dat)을 저장하는 다이얼로그 상자 생성하여 출력.
            var funcDlg = new SaveFileDialog();
            funcDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            funcDlg.Filter = _filter;
            funcDlg.FilterIndex = 1;
            var result = FunctionErrorCode.Success;

            // 출력하여 OK 검사.
            if (funcDlg.ShowDialog() == DialogResult.OK)
            {
                // 출력하여 OK 이면 화일 생성.
                _fs = funcDlg.OpenFile();
                // The stream is closed right away. OpenFile only creates or truncates the file so
                // that ExportConfig can write to the same path by name.
                _fs.Close();
                _fileName = funcDlg.FileName;
                
                // XNS로 Config 받기.
                result = device.XNSConnectSync(CONNECT_TYPE.CONNECT);
                // A failed connect result is returned unchanged. Only a failed export after a
                // successful connect is reported as NotConnect.
                if (result.Equals(FunctionErrorCode.Success))
                {
                    var xnsSocket = _deviceManager.XnsSdkDevice;
                    int handle = xnsSocket.GetDeviceHandle(device.DeviceID);
                    // The handle is looked up by DeviceID after the connect, so the connect has to
                    // come first.
                    var exportResult = xnsSocket.ExportConfig(handle, _fileName);
                    if (XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS != exportResult)
                    {
                        result = FunctionErrorCode.NotConnect;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
