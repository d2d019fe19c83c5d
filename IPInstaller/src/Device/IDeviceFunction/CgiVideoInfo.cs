/*
 * Reads, writes, adds, deletes and switches video profiles on a remote device through basic.cgi
 * requests, keeping the profile in the device's ProfileData. Each public entry point stores the
 * device and that operation's callback in fields, then a private method builds the URL and starts
 * the request; only reading also has a blocking form. Each asynchronous start also registers a
 * one-shot thread-pool wait, so a request not finished within DataDefine.timeOutMsec reports
 * "Timeout NotConnect" through the same callback. ReadDataStream turns a key:value reply into
 * ProfileData. The two Make...Query methods turn ProfileData, filtered by IsActivate flags, back
 * into query parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;

using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiVideoInfo : IVideoInfo
    {
        /// <summary>
        /// Every operation shares this field. Response handlers, Timeout and ReadDataStream read it
        /// after the request has started, so a later call on the same instance changes which device
        /// they report and fill.
        /// </summary>
        RemoteDevice _device;
        /// <summary>
        /// Each operation keeps its own callback, so a get, set, add, delete and change in flight
        /// together report through separate delegates. Repeating the same operation replaces its
        /// callback.
        /// </summary>
        DeviceStatusCallback _callbackGet;
        DeviceStatusCallback _callbackSet;
        DeviceStatusCallback _callbackDelete;
        DeviceStatusCallback _callbackAdd;
        DeviceStatusCallback _callbackChange;

        #region IVideoInfo 멤버

        /// <summary>
        /// Sets _device first because ReadDataStream writes into _device, not into the parameter.
        /// Blocks until the reply is parsed and returns the parse result directly, with no
        /// callback.
        /// </summary>
        public FunctionErrorCode GetVideoInfo(RemoteDevice device, int profileNumber)
        {
            _device = device;
            return this.GetVideoInfoSync(device, profileNumber);
        }

        /// <summary>
        /// Starts the read and returns; the parsed ProfileData and the status text arrive later
        /// through the callback.
        /// </summary>
        public FunctionErrorCode GetVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback)
        {
            _device = device;
            _callbackGet = callback;
            return this.GetVideoInfoAsync(device, profileNumber);
        }

        /// <summary>
        /// Sends the fields flagged in device.ProfileData.IsActivate to the given profile with
        /// action=apply.
        /// </summary>
        public FunctionErrorCode SetVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback)
        {
            _device = device;
            _callbackSet = callback;
            return this.SetVideoInfoAsync(device, profileNumber);
        }

        /// <summary>
        /// Builds its query from device.ProfileData through MakeSetVideoInfoQuery and sends
        /// action=apply, the same request SetVideoInfo sends.
        /// </summary>
        public FunctionErrorCode AddVideoInfo(RemoteDevice device, int profileNumber, string profileName, int encodingType, DeviceStatusCallback callback)
        {
            _device = device;
            _callbackAdd = callback;
            return this.AddVideoSelectInfoAsync(device, profileNumber, profileName, encodingType);
        }

        public FunctionErrorCode DeleteVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback)
        {
            _device = device;
            _callbackDelete = callback;
            return this.DeleteVideoInfoAsync(device, profileNumber);
        }

        /// <summary>
        /// Switches the device's video selection using ProfileData.VideoSelect; no profile number
        /// is involved.
        /// </summary>
        public FunctionErrorCode ChangeVideoSelectInfo(RemoteDevice device, DeviceStatusCallback callback)
        {
            _device = device;
            _callbackChange = callback;
            return this.ChangeVideoSelectInfoAsync(device);
        }

        #endregion

        #region 비동기 콜백 함수

        /// <summary>
        /// Completion handler for the asynchronous read. A network error reports StateChange's
        /// text, and a parse failure reports the FunctionErrorCode name (for example "Fail"). Only
        /// a clean parse reports the text from StateChange(Success).
        /// </summary>
        public void ResponseGetVideoInfoAsync(IAsyncResult result)
        {
            HttpWebRequest requestInfo = result.AsyncState as HttpWebRequest;
            string strReturn = "";
            FunctionErrorCode parseResult = FunctionErrorCode.Success;

            try
            {
                HttpWebResponse wr = requestInfo.EndGetResponse(result) as HttpWebResponse;

                // The parse result code is checked below, so a camera that answers "NG" or a
                // field that fails to parse is reported as an error.
                parseResult = ReadDataStream(wr);

                // Closed only after parsing, because ReadDataStream reads the body from this
                // response's stream.
                wr.Close();
            }
            catch (WebException exception)
            {
                strReturn = _device.StateChange(exception.Status);

                _callbackGet(_device, strReturn, null);

                return;
            }

            if (parseResult != FunctionErrorCode.Success)
            {
                strReturn = parseResult.ToString();

                _callbackGet(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);

            _callbackGet(_device, strReturn, null);
        }

        /// <summary>
        /// Completion handler for set: the body is ignored, and reaching a response counts as
        /// success.
        /// </summary>
        public void ResponseSetVideoInfoAsync(IAsyncResult result)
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

                _callbackSet(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);

            _callbackSet(_device, strReturn, null);
        }

        /// <summary>
        /// Handler for add; it reports like the set handler, through the add callback.
        /// </summary>
        public void ResponseAddVideoInfoAsync(IAsyncResult result)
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

                _callbackAdd(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);

            _callbackAdd(_device, strReturn, null);
        }

        public void ResponseDeleteVideoInfoAsync(IAsyncResult result)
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

                _callbackDelete(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);
            // StateChange still runs with Success for its effect on the device, but the delete
            // callback receives the fixed text "Delete" instead of its return value.
            strReturn = "Delete";
            _callbackDelete(_device, strReturn, null);
        }

        /// <summary>
        /// Handler for the video_select change; it reports like the set handler, through the change
        /// callback.
        /// </summary>
        public void ResponseChangeVideoSelectInfoAsync(IAsyncResult result)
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

                _callbackChange(_device, strReturn, null);

                return;
            }

            /////////////////////////////////////////////
            /////////////// 정상 수행 //////////////////
            strReturn = _device.StateChange(WebExceptionStatus.Success);

            _callbackChange(_device, strReturn, null);
        }

        #endregion

        #region private

        /// <summary>
        /// Blocking read of one profile. A status description other than "ok" skips parsing and
        /// returns NoSupport, and a WebException from GetResponse becomes LoginFail.
        /// </summary>
        FunctionErrorCode GetVideoInfoSync(RemoteDevice device, int profileNumber)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            CgiWebRequest requestAll = null;
            requestAll = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=video&action=view2&profile_no=" + profileNumber);

            try
            {
                HttpWebResponse wr = requestAll.GetResponse();

                // Lower-casing lets both "OK" and "ok" pass.
                if (!wr.StatusDescription.ToLower().Equals("ok"))
                {
                    wr.Close();
                    return FunctionErrorCode.NoSupport;
                }

                returnCode = ReadDataStream(wr);

                wr.Close();
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode GetVideoInfoAsync(RemoteDevice device, int profileNumber)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            CgiWebRequest requestInfo = null;

            requestInfo = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=video&action=view2&profile_no=" + profileNumber);

            try
            {
                // The request runs in the background; ResponseGetVideoInfoAsync parses the reply
                // when it arrives.
                IAsyncResult result = requestInfo.BeginGetResponse(new AsyncCallback(ResponseGetVideoInfoAsync));
                // The final true makes the wait fire once. The operation's callback is passed as
                // state so Timeout knows whom to tell. If the handle is signalled first, Timeout
                // runs with bResult false and does nothing.
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), _callbackGet, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode AddVideoSelectInfoAsync(RemoteDevice device, int profileNumber, string profileName, int encodingType)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            string queryResult = string.Empty;

            // The query holds only the parameters whose IsActivate flags are set, each starting
            // with "&".
            MakeSetVideoInfoQuery(device, profileNumber, out queryResult);

            // Example: profile 2 with only PROFILE_NAME active and name "Main" gives
            // ...&profile_no=2&profile_name=Main.
            CgiWebRequest requestInfo = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=video&action=apply&profile_no=" + profileNumber + queryResult);
            try
            {
                IAsyncResult result = requestInfo.BeginGetResponse(new AsyncCallback(ResponseAddVideoInfoAsync));
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), _callbackAdd, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode SetVideoInfoAsync(RemoteDevice device, int profileNumber)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            string queryResult = string.Empty;

            MakeSetVideoInfoQuery(device, profileNumber, out queryResult);

            // Same URL as add. The profile number always goes in the URL, and the flagged fields
            // follow it.
            CgiWebRequest requestInfo = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=video&action=apply&profile_no=" + profileNumber + queryResult);
            try
            {
                IAsyncResult result = requestInfo.BeginGetResponse(new AsyncCallback(ResponseSetVideoInfoAsync));
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), _callbackSet, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode DeleteVideoInfoAsync(RemoteDevice device, int profileNumber)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;

            // Delete sends only the profile number, with no profile fields.
            CgiWebRequest requestInfo = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=video&action=delete&profile_no=" + profileNumber);
            try
            {
                IAsyncResult result = requestInfo.BeginGetResponse(new AsyncCallback(ResponseDeleteVideoInfoAsync));
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), _callbackDelete, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        FunctionErrorCode ChangeVideoSelectInfoAsync(RemoteDevice device)
        {
            FunctionErrorCode returnCode = FunctionErrorCode.Success;
            string queryResult = string.Empty;

            MakeChangeVideoInfoQuery(device, out queryResult);

            // If the VIDEO_SELECT flag is not set, or the selection is neither MEGA2 nor MEGA3,
            // the query is empty and the URL ends in "video_select=".
            CgiWebRequest requestInfo = new CgiWebRequest(device, "/cgi-bin/basic.cgi?msubmenu=video&action=change&video_select=" + queryResult);
            try
            {
                IAsyncResult result = requestInfo.BeginGetResponse(new AsyncCallback(ResponseChangeVideoSelectInfoAsync));
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, new WaitOrTimerCallback(Timeout), _callbackChange, DataDefine.timeOutMsec, true);
            }
            catch (WebException)
            {
                returnCode = FunctionErrorCode.LoginFail;
                return returnCode;
            }

            return returnCode;
        }

        /// <summary>
        /// bResult is true only when the wait timed out before the request's handle was signalled.
        /// </summary>
        void Timeout(Object obj, Boolean bResult)
        {
            if (bResult)
            {
                // The timeout is reported through the callback of the operation that started
                // the wait.
                DeviceStatusCallback callback = obj as DeviceStatusCallback;
                // State that is not a DeviceStatusCallback, including null, is ignored.
                if (callback != null)
                {
                    callback(_device, "Timeout NotConnect", null);
                }
            }
        }

        /// <summary>
        /// Parses a reply made of "key:value" lines into _device.ProfileData. Keys missing from the
        /// reply leave their fields unchanged, except that an "NG" reply clears the whole profile.
        /// Any exception, such as int.Parse meeting a non-number, is caught and returns Fail,
        /// possibly after some fields have already been written.
        /// </summary>
        FunctionErrorCode ReadDataStream(HttpWebResponse httpWebResponse)
        {
            string resolution = "";

            try
            {
                Stream streamResult = httpWebResponse.GetResponseStream();

                StreamReader reader = new StreamReader(streamResult);
                string strResult = reader.ReadToEnd();

                // Exact match only: "NG" followed by a line break does not take this path.
                if (strResult.Equals("NG"))
                {
                    // Clears every profile field so no data from an earlier read is left behind
                    // after a refusal.
                    _device.ProfileData.IsActivate = EnumVideoSetupActivate.None;
                    _device.ProfileData.ProfileNumber = 0;
                    _device.ProfileData.VideoSelect = VIDEO_SELECT.NOUSE;
                    _device.ProfileData.CodecType = ENCODING_TYPE.MJPEG;
                    _device.ProfileData.IsDefaultProfile = false;
                    _device.ProfileData.IsEmailFTPProfile = false;
                    _device.ProfileData.IsRecordProfile = false;
                    _device.ProfileData.Framerate = 0;
                    _device.ProfileData.Compression = 0;
                    _device.ProfileData.BitControl = BITRATE_CONTROL.CBR;
                    _device.ProfileData.Bitrate = 0;
                    _device.ProfileData.GopSize = 0;
                    _device.ProfileData.ProfileName = "";
                    _device.ProfileData.Resoultion = ""; 

                    return FunctionErrorCode.Fail;
                }
                
                // Lines must end in CRLF; a reply that uses bare LF stays one single line.
                string[] lines = Regex.Split(strResult, "\r\n");

                for (int i = 0; i < lines.Length; ++i)
                {
                    string line = lines[i];
                    // Each line takes the first branch whose key it contains, so the order of
                    // these checks decides the branch when a line could contain more than one key.
                    // The value is everything after the key's length, which assumes the line
                    // begins with its key; for example, "profile_no:4" gives 4.
                    if (line.Contains("video_select:"))
                    {
                        // Values other than 0, 2 and 3 leave VideoSelect as it was.
                        switch (int.Parse(line.Substring("video_select:".Length)))
                        {
                            case 0:
                                _device.ProfileData.VideoSelect = VIDEO_SELECT.NOUSE;
                                break;
                            case 2:
                                _device.ProfileData.VideoSelect = VIDEO_SELECT.MEGA2;
                                break;
                            case 3:
                                _device.ProfileData.VideoSelect = VIDEO_SELECT.MEGA3;
                                break;
                        }  
                    }
                    else if (line.Contains("profile_name:"))
                    {
                        _device.ProfileData.ProfileName = line.Substring("profile_name:".Length);
                    }
                    else if (line.Contains("profile_no:"))
                    {
                        _device.ProfileData.ProfileNumber = int.Parse(line.Substring("profile_no:".Length));
                    }
                    else if (line.Contains("encoding_type:"))
                    {
                        // The number is cast straight to the enum, with no range check.
                        _device.ProfileData.CodecType = (ENCODING_TYPE)int.Parse(line.Substring("encoding_type:".Length));
                    }
                    else if (line.Contains("default_profile:"))
                    {
                        // Convert.ToBoolean on an int treats any non-zero value as true:
                        // "default_profile:1" gives true and "default_profile:0" gives false.
                        _device.ProfileData.IsDefaultProfile = Convert.ToBoolean(int.Parse(line.Substring("default_profile:".Length)));
                    }
                    else if (line.Contains("email_ftp_profile:"))
                    {
                        _device.ProfileData.IsEmailFTPProfile = Convert.ToBoolean(int.Parse(line.Substring("email_ftp_profile:".Length)));
                    }
                    else if (line.Contains("record_profile:"))
                    {
                        _device.ProfileData.IsRecordProfile = Convert.ToBoolean(int.Parse(line.Substring("record_profile:".Length)));
                    }
                    //mega2 maga3 mp
                    else if (line.Contains("mp_resolution:"))
                    { 
                        // The mp_, h4_ and m4_ groups write the same ProfileData fields, so if a
                        // reply contains more than one group, the line that comes last wins.
                        _device.ProfileData.Resoultion = line.Substring("mp_resolution:".Length);
                    }
                    else if (line.Contains("mp_frate:"))
                    {
                        _device.ProfileData.Framerate = int.Parse(line.Substring("mp_frate:".Length));
                    }
                    else if (line.Contains("mp_bitrate:"))
                    {
                        _device.ProfileData.Bitrate = int.Parse(line.Substring("mp_bitrate:".Length));
                    }
                    else if (line.Contains("mp_compression:"))
                    {
                        _device.ProfileData.Compression = int.Parse(line.Substring("mp_compression:".Length));
                    }
                    else if (line.Contains("mp_width:"))
                    {
                        // Width and height build a "WxH" string: "mp_width:1920" then
                        // "mp_height:1080" gives "1920x1080". Width must come before height,
                        // because a width line restarts the string.
                        resolution = line.Substring("mp_width:".Length) + "x";
                    }
                    else if (line.Contains("mp_height:"))
                    {
                        resolution += line.Substring("mp_height:".Length);
                    }
                    //mega2 maga3 h4
                    else if (line.Contains("h4_resolution:"))
                    {
                        _device.ProfileData.Resoultion = line.Substring("h4_resolution:".Length);
                    }
                    else if (line.Contains("h4_frate:"))
                    {
                        _device.ProfileData.Framerate = int.Parse(line.Substring("h4_frate:".Length));
                    }
                    else if (line.Contains("h4_compression:"))
                    {
                        _device.ProfileData.Compression = int.Parse(line.Substring("h4_compression:".Length));
                    }
                    else if (line.Contains("h4_bit_control:"))
                    {
                        // Stored as the raw enum value, whereas MakeSetVideoInfoQuery sends only 0
                        // for CBR and 1 for anything else.
                        _device.ProfileData.BitControl = (BITRATE_CONTROL)int.Parse(line.Substring("h4_bit_control:".Length));
                    }
                    else if (line.Contains("h4_bitrate:"))
                    {
                        _device.ProfileData.Bitrate = int.Parse(line.Substring("h4_bitrate:".Length));
                    }
                    else if (line.Contains("h4_priority:"))
                    {
                        // Stored as the raw enum value, whereas the query sends 0 for FRAMERATE
                        // and 1 otherwise.
                        _device.ProfileData.EncodingPriority = (ENCODING_PRIORITY)int.Parse(line.Substring("h4_priority:".Length));
                    }
                    else if (line.Contains("h4_gopsize:"))
                    {
                        _device.ProfileData.GopSize = int.Parse(line.Substring("h4_gopsize:".Length));
                    }
                    else if (line.Contains("h4_width:"))
                    {
                        // The same width-then-height rule applies to the H.264 group.
                        resolution = line.Substring("h4_width:".Length) + "x";
                    }
                    else if (line.Contains("h4_height:"))
                    {
                        resolution += line.Substring("h4_height:".Length);
                    }
                    //mega2 maga3 m4
                    else if (line.Contains("m4_resolution:"))
                    {
                        _device.ProfileData.Resoultion = line.Substring("m4_resolution:".Length);
                    }
                    else if (line.Contains("m4_frate:"))
                    {
                        _device.ProfileData.Framerate = int.Parse(line.Substring("m4_frate:".Length));
                    }
                    else if (line.Contains("m4_compression:"))
                    {
                        _device.ProfileData.Compression = int.Parse(line.Substring("m4_compression:".Length));
                    }
                    else if (line.Contains("m4_bit_control:"))
                    {
                        _device.ProfileData.BitControl = (BITRATE_CONTROL)int.Parse(line.Substring("m4_bit_control:".Length));
                    }
                    else if (line.Contains("m4_bitrate:"))
                    {
                        _device.ProfileData.Bitrate = int.Parse(line.Substring("m4_bitrate:".Length));
                    }
                    else if (line.Contains("m4_priority:"))
                    {
                        _device.ProfileData.EncodingPriority = (ENCODING_PRIORITY)int.Parse(line.Substring("m4_priority:".Length));
                    }
                    else if (line.Contains("m4_gopsize:"))
                    {
                        _device.ProfileData.GopSize = int.Parse(line.Substring("m4_gopsize:".Length));
                    }
                    else if (line.Contains("m4_width:"))
                    {
                        // The same width-then-height rule applies to the MPEG-4 group.
                        resolution = line.Substring("m4_width:".Length) + "x";
                    }
                    else if (line.Contains("m4_height:"))
                    {
                        resolution += line.Substring("m4_height:".Length);
                    }
                }
                
            }
            catch (Exception)
            {
                // Any parse exception leaves the fields written so far in place.
                return FunctionErrorCode.Fail;
            }

            // With no width/height lines, the resolution field must hold a numeric index that
            // DeviceSpec turns into a resolution string. A non-numeric or empty value makes the
            // parse return Fail.
            if (resolution.Equals(""))
            {
                int resolutionIndex;
                if (!int.TryParse(_device.ProfileData.Resoultion, out resolutionIndex))
                {
                    return FunctionErrorCode.Fail;
                }
                // Converts the numeric index to text using the device name, video selection and
                // broadcasting setting. For example, "h4_resolution:3" with no width or height
                // lines arrives here with index 3.
                _device.DeviceSpec.GetResolutionIndexToString(_device.DeviceName, _device.ProfileData.VideoSelect, _device.broadcasting,
                     resolutionIndex, out resolution);
            }
            // Either the WxH string or the converted index text replaces the raw resolution value
            // read from the reply.
            _device.ProfileData.Resoultion = resolution;

            return FunctionErrorCode.Success; 
        }

        /// <summary>
        /// Produces the video_select value: "2" for MEGA2, "3" for MEGA3, and an empty string
        /// otherwise.
        /// </summary>
        void MakeChangeVideoInfoQuery(RemoteDevice device, out string query)
        {
            StringBuilder stringBuilder = new StringBuilder();

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.VIDEO_SELECT) == EnumVideoSetupActivate.VIDEO_SELECT)
            {
                switch (device.ProfileData.VideoSelect)
                {
                    case VIDEO_SELECT.MEGA2:
                        stringBuilder.Append("2");
                        break;
                    case VIDEO_SELECT.MEGA3:
                        stringBuilder.Append("3");
                        break;
                }
            }

            query = stringBuilder.ToString();
        }

        /// <summary>
        /// Appends one "&amp;key=value" pair for each IsActivate flag that is set, in a fixed
        /// order. The key prefix follows CodecType: mp_ for MJPEG, m4_ for MPEG4, h4_ for H264.
        /// Example: H264 with BITRATE and FRAMERATE flagged, bitrate 2048 and framerate 30, gives
        /// "&amp;h4_bitrate=2048&amp;h4_frate=30". Unflagged fields are not sent.
        /// </summary>
        void MakeSetVideoInfoQuery(RemoteDevice device, int profileNumber, out string query)
        {
            StringBuilder stringBuilder = new StringBuilder();

            Type enumType = typeof(VIDEO_SELECT);
            foreach (string name in Enum.GetNames(enumType))
            {
                VIDEO_SELECT day = (VIDEO_SELECT)Enum.Parse(enumType, name);
                Console.WriteLine("{0}", day);
            }

            // Each flag is tested by masking, so IsActivate can combine any number of flags.
            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.PROFILE_NAME) == EnumVideoSetupActivate.PROFILE_NAME)
            {
                stringBuilder.Append("&profile_name=").Append(device.ProfileData.ProfileName);
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.CODEC) == EnumVideoSetupActivate.CODEC)
            {
                stringBuilder.Append("&encoding_type=").Append((int)device.ProfileData.CodecType);
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.RESOLUTION) == EnumVideoSetupActivate.RESOLUTION)
            {
                int resolution;
                // An empty DeviceFormat is written back as "NTSC" on the device spec itself, so
                // later calls also see NTSC.
                if (device.DeviceSpec.DeviceFormat.Equals(""))
                {
                    device.DeviceSpec.DeviceFormat = "NTSC";
                }
                // Turns the resolution text back into the index the device uses, the reverse of
                // the conversion at the end of ReadDataStream.
                device.DeviceSpec.GetResolutionStringToIndex(device.DeviceName, device.ProfileData.VideoSelect,
                    device.DeviceSpec.DeviceFormat, device.ProfileData.Resoultion, out resolution);

                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MJPEG:
                        stringBuilder.Append("&mp_resolution=");
                        break;
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_resolution=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_resolution=");
                        break;
                }
                // The index goes out as a number, not as the WxH text held in ProfileData.
                stringBuilder.Append(resolution);
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.BITRATE) == EnumVideoSetupActivate.BITRATE)
            {
                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MJPEG:
                        stringBuilder.Append("&mp_bitrate=");
                        break;
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_bitrate=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_bitrate=");
                        break;
                }
                stringBuilder.Append(device.ProfileData.Bitrate);
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.FRAMERATE) == EnumVideoSetupActivate.FRAMERATE)
            {
                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MJPEG:
                        stringBuilder.Append("&mp_frate=");
                        break;
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_frate=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_frate=");
                        break;
                }
                stringBuilder.Append(device.ProfileData.Framerate);
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.BITRATECONTROL) == EnumVideoSetupActivate.BITRATECONTROL)
            {
                // Bit control, priority and GOP size have keys only for MPEG4 and H264.
                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_bit_control=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_bit_control=");
                        break;
                }
                // CBR is sent as 0, and every other mode as 1.
                if (device.ProfileData.BitControl == BITRATE_CONTROL.CBR)
                {
                    stringBuilder.Append("0");
                }
                else
                {
                    stringBuilder.Append("1");
                }
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.COMPRESSION) == EnumVideoSetupActivate.COMPRESSION)
            {
                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MJPEG:
                        stringBuilder.Append("&mp_compression=");
                        break;
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_compression=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_compression=");
                        break;
                }
                stringBuilder.Append(device.ProfileData.Compression);
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.ENCODIGN_PRIORITY) == EnumVideoSetupActivate.ENCODIGN_PRIORITY)
            {
                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_priority=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_priority=");
                        break;
                }
                // FRAMERATE priority is sent as 0, and any other priority as 1.
                if (device.ProfileData.EncodingPriority == ENCODING_PRIORITY.FRAMERATE)
                {
                    stringBuilder.Append("0");
                }
                else
                {
                    stringBuilder.Append("1");
                }
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.GOP_SIZE) == EnumVideoSetupActivate.GOP_SIZE)
            {
                switch (device.ProfileData.CodecType)
                {
                    case ENCODING_TYPE.MPEG4:
                        stringBuilder.Append("&m4_gopsize=");
                        break;
                    case ENCODING_TYPE.H264:
                        stringBuilder.Append("&h4_gopsize=");
                        break;
                }
                stringBuilder.Append(device.ProfileData.GopSize);
            }

            // The three profile-role flags below are each sent as 1 for true and 0 for false.
            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.DEFAULT_PROFILE) == EnumVideoSetupActivate.DEFAULT_PROFILE)
            {
                stringBuilder.Append("&default_profile=");
                if (device.ProfileData.IsDefaultProfile == true)
                {
                    stringBuilder.Append("1");
                }
                else
                {
                    stringBuilder.Append("0");
                }
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.EMAIL_FTP_PROFILE) == EnumVideoSetupActivate.EMAIL_FTP_PROFILE)
            {
                stringBuilder.Append("&email_ftp_profile=");
                if (device.ProfileData.IsEmailFTPProfile == true)
                {
                    stringBuilder.Append("1");
                }
                else
                {
                    stringBuilder.Append("0");
                }
            }

            if ((device.ProfileData.IsActivate & EnumVideoSetupActivate.RECORD_PROFILE) == EnumVideoSetupActivate.RECORD_PROFILE)
            {
                stringBuilder.Append("&record_profile=");
                if (device.ProfileData.IsRecordProfile == true)
                {
                    stringBuilder.Append("1");
                }
                else
                {
                    stringBuilder.Append("0");
                }
            }

            // The result is empty when no flag is set, and then the URL stops after profile_no.
            query = stringBuilder.ToString();
        }
        #endregion
    }
}
