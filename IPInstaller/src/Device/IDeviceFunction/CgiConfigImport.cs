/*
 * Saves a configuration backup from a remote device into a local .bin file chosen by the user.
 * ConfigImportAsync opens the target file and calls RequsetAsync, which posts a fixed XML query to
 * the device and starts an asynchronous response. ResponseAsync runs when the response arrives and
 * copies the body into the open file. The file stream, file name and device are held in fields so
 * the callback can finish the work: it closes the file, reports the outcome through StateChange
 * and deletes the file if the download fails.
 */
using IP_Installer.MultiLanguage;

using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiConfigImport : IConfigImport
    {
        private readonly string _filter = "Configuration Backup File(*.bin) | *.bin";
        private readonly string _query = "<BackupConfiguration/>";
        /// <summary>
        /// These fields are set before the request starts and are read later by ResponseAsync, so
        /// _fs stays open until that callback closes it.
        /// </summary>
        private string _fileName;
        private RemoteDevice _device;
        private Stream _fs;

        public FunctionErrorCode ConfigImportAsync(RemoteDevice device)
        {
            var code = FunctionErrorCode.Success;
            var saveFileDialog = new SaveFileDialog
                {
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                    Filter = _filter,
                    FilterIndex = 1
                };

            // If the dialog is cancelled, no file is opened and no request is sent.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                _fs = saveFileDialog.OpenFile();
                _fileName = saveFileDialog.FileName;
                code = RequsetAsync(device);
            }
            return code;
        }

        public void ResponseAsync(IAsyncResult result)
        {
            try
            {
                #region 取得回應資料
                var request = result.AsyncState as HttpWebRequest;
                // EndGetResponse rethrows transport or HTTP failures as WebException, which the
                // outer catch handles.
                var response = request.EndGetResponse(result) as HttpWebResponse;
                var sr = response.GetResponseStream();
                #endregion

                #region 下載事件
                Int32 count;
                var buf = new Byte[4096];
                while (true)
                {
                    try
                    {
                        // Read returns 0 at the end of the stream, so a 10000-byte body is written
                        // as 4096, 4096 and 1808 bytes.
                        count = sr.Read(buf, 0, 4096);

                        if (count <= 0)
                            break;
                        _fs.Write(buf, 0, count);
                    }
                    catch(Exception e)
                    {
                        // Read and write errors are wrapped as WebException so they go through the
                        // same cleanup as request failures.
                        throw new WebException(e.ToString(), e);
                    }
                }
                #endregion

                #region 關閉流
                sr.Close();
                response.Close();
                #endregion
            }
            catch (WebException e)
            {
                _fs.Flush();
                _fs.Close();
                _device.StateChange(e.Status);
                // The partially written backup is removed only after the stream is closed.
                DeleteFile(_fileName);
                MessageBox.Show(e.Message);
                return;
            }
            MessageBox.Show(MultilingualOperation.GetTransText("Success") + "!" + MultilingualOperation.GetTransText("Device will be reboot."),
            MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
            _fs.Flush();
            _fs.Close();
            _device.StateChange(WebExceptionStatus.Success);
        }

        private FunctionErrorCode RequsetAsync(RemoteDevice device)
        {
            // This must be set before BeginGetResponse, because the callback uses _device to
            // report state.
            _device = device; //傳
            try
            {
                //Request
                var request = new CgiWebRequest(device, _query.Length);
                var data = Encoding.UTF8.GetBytes(_query);
                using (var postDataStream = request.GetRequestStream())
                {
                    postDataStream.Write(data, 0, data.Length);
                    postDataStream.Close();
                }
                request.BeginGetResponse(ResponseAsync); // ResponseAsync Event
            }
            catch (Exception e)
            {
                if (_fs != null)
                    _fs.Close();
                DeleteFile(_fileName);
                MessageBox.Show(e.Message);
            }
            return FunctionErrorCode.Success;
        }

        /// <summary>
        /// This does nothing when the file is missing, and only IOException is caught.
        /// </summary>
        private void DeleteFile(string fileName)
        {
            if (File.Exists(fileName))
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (IOException e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }
    }
}
