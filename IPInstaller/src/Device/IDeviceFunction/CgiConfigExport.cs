/*
 * Uploads an exported configuration byte array to a remote device as a CGI request body and
 * reports the outcome asynchronously. ConfigExportAsync stores the device and callback in fields,
 * writes the body, then begins the response without blocking. ResponseAsync and Timeout run later
 * on thread-pool threads and report through that stored callback.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
	internal class CgiConfigExport : IConfigExport
	{
		/// <summary>
		/// Overwritten by each ConfigExportAsync call and read by both callbacks.
		/// </summary>
		private RemoteDevice _device;
		private DeviceStatusCallback _callback;

		public FunctionErrorCode ConfigExportAsync(RemoteDevice device, ExportFileData fd, DeviceStatusCallback callback)
		{
			FunctionErrorCode result = FunctionErrorCode.Success;
			_device = device;
			_callback = callback;
			// Failures surface only through the callback; the returned code stays Success.
			result = RequsetAsync(device, fd);

			return result;
		}

		public void ResponseAsync(IAsyncResult result)
		{
			string strResult = "";
			try
			{
				(result.AsyncState as HttpWebRequest).EndGetResponse(result).Close();
			}
			catch (WebException e)
			{
				// The web status is turned into a state string and reported once.
				strResult = _device.StateChange(e.Status);
				_callback(_device, strResult, null);
				return;
			}
			strResult = _device.StateChange(WebExceptionStatus.Success);
			_callback(_device, strResult, null);
		}

		private FunctionErrorCode RequsetAsync(RemoteDevice device, ExportFileData fd)
		{
			FunctionErrorCode result = FunctionErrorCode.Success;

			try
			{
				// The byte array's length is passed in before the body is written.
				CgiWebRequest cgiRequest = new CgiWebRequest(device, fd.byteArray.Length);

				using (Stream rs = cgiRequest.GetRequestStream())
				{
					rs.Write(fd.byteArray, 0, fd.byteArray.Length);
					rs.Close();
				}

				IAsyncResult asyncResult = cgiRequest.BeginGetResponse(new AsyncCallback(ResponseAsync));
				// Timeout runs once: with true after DataDefine.timeOutMsec, or with false if the
				// response signals first.
				ThreadPool.RegisterWaitForSingleObject(asyncResult.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), null, DataDefine.timeOutMsec, true);
			}
			catch (WebException e)
			{
				string strResult = "";
				strResult = _device.StateChange(e.Status);
				_callback(_device, strResult, null);
				return result;
			}

			return result;
		}

		private void Timeout(object obj, bool bResult)
		{
			// False means the response arrived in time and ResponseAsync reports it.
			if (bResult)
				_callback(_device, "Timeout NotConnect", null);
		}
	}
}
