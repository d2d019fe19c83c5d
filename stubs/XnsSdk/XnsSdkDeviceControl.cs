// Stand-in for the vendor SDK's device ActiveX control: the members the program calls, answered
// from the stand-in devices of devices.xml (StandInNetwork). Events go to the advised sinks on the
// thread that made the control (the UI thread), after the call that caused them has returned.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using XNSSDKDEVICELib;

namespace XnsSdkStandIn
{
    public class XnsSdkDeviceControl : IEventSource, IDisposable
    {
        private const int ERR_SUCCESS = 0;
        private const int ERR_INVALID_DEVICE_HANDLE = 20;
        private const int ERR_NOT_CONNECT = 34;
        private const int ERR_INVALID_MODEL = 37;
        private const int ERR_ALREADY_CONNECT = 38;
        private const int ERR_WRONG_PASSWORD = 49;
        private const int ERR_INVALID_PARAMETER = 67;
        private const int ERR_INVALID_FILE = 80;
        private const int ERR_FILE_TRANSFERRING = 84;
        private const int ERR_FILE_WRITE = 149;
        private const int MODEL_DVR = 1;
        private const int MODEL_NETWORKCAM = 2;
        private const string NvrModel = "Quavilor NVR";
        private const string NetworkCameraModel = "Quavilor Network Camera/Encoder";

        /// <summary>
        /// Open live media by source handle: the device and the session, for the window control.
        /// </summary>
        internal static readonly Dictionary<int, Session> OpenMedias = new Dictionary<int, Session>();

        private readonly SynchronizationContext _context;
        private readonly List<_DXnsSdkDeviceEvents> _sinks = new List<_DXnsSdkDeviceEvents>();
        private readonly Dictionary<int, Session> _sessions = new Dictionary<int, Session>();
        private readonly Dictionary<int, List<string>> _finds = new Dictionary<int, List<string>>();
        private readonly List<Timer> _timers = new List<Timer>();
        private int _nextHandle = 0x100;

        internal class Session
        {
            public int DeviceId;
            public string Model;
            public string Address;
            public int Port;
            public string User;
            public string Password;
            public StandInDevice Device;
            public bool Connected;
            public Timer FrameInfo;
        }

        public XnsSdkDeviceControl()
        {
            _context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        public void Advise(object sink)
        {
            _sinks.Add((_DXnsSdkDeviceEvents)sink);
        }

        public void Unadvise(object sink)
        {
            _sinks.Remove((_DXnsSdkDeviceEvents)sink);
        }

        public void Dispose()
        {
            lock (_timers)
            {
                foreach (Timer timer in _timers)
                    timer.Dispose();
                _timers.Clear();
            }
        }

        /// <summary>
        /// Raises an event on the control's thread, after the current call has returned.
        /// </summary>
        private void Raise(Action<_DXnsSdkDeviceEvents> raise)
        {
            _context.Post(state =>
            {
                foreach (_DXnsSdkDeviceEvents sink in _sinks.ToArray())
                    raise(sink);
            }, null);
        }

        /// <summary>
        /// Raises events one after another, a moment apart, as a transfer reports its progress.
        /// </summary>
        private void RaiseInSteps(params Action<_DXnsSdkDeviceEvents>[] steps)
        {
            int next = 0;
            Timer timer = null;
            timer = new Timer(state =>
            {
                if (next < steps.Length)
                    Raise(steps[next++]);
                if (next == steps.Length)
                {
                    lock (_timers)
                        _timers.Remove(timer);
                    timer.Dispose();
                }
            });
            lock (_timers)
                _timers.Add(timer);
            timer.Change(50, 100);
        }

        public int Initialize()
        {
            return StandInNetwork.Devices.Count > 0 ? ERR_SUCCESS : ERR_INVALID_PARAMETER;
        }

        #region Discovery and models

        public int AutoScan(int nScanDuration)
        {
            foreach (StandInDevice d in StandInNetwork.Devices)
            {
                string vendor = StandInNetwork.Vendor, model = d.Model, name = d.Name, ip = d.Ip, mask = d.Subnet, gw = d.Gateway, mac = d.Mac;
                int port = d.Port, httpPort = d.HttpPort, mode = d.NetworkMode;
                Raise(sink => sink.OnDeviceDetected2(vendor, model, name, ip, mask, gw, mac, port, httpPort, model, true, mode));
            }
            return ERR_SUCCESS;
        }

        public int FindModel(string szVendorName)
        {
            var models = new List<string>();
            if (string.Equals(szVendorName, StandInNetwork.Vendor, StringComparison.OrdinalIgnoreCase))
            {
                models.Add(NetworkCameraModel);
                models.Add(NvrModel);
                models.AddRange(StandInNetwork.Devices.Where(d => d.Kind == "device_ipcam").Select(d => d.Model).Distinct());
            }
            int hFind = _nextHandle++;
            _finds[hFind] = models;
            return hFind;
        }

        public int GetFindSize(int hFind)
        {
            List<string> models;
            return _finds.TryGetValue(hFind, out models) ? models.Count : 0;
        }

        public string GetFindString(int hFind, int nIndex)
        {
            List<string> models;
            return _finds.TryGetValue(hFind, out models) && nIndex >= 0 && nIndex < models.Count ? models[nIndex] : "";
        }

        public void CloseFind(int hFind)
        {
            _finds.Remove(hFind);
        }

        /// <summary>
        /// The protocol module of a model: a stand-in device's model or one of the SDK's generic
        /// model names; "" for a model the SDK does not know.
        /// </summary>
        public string GetSpName(string szVendorName, string szModelName)
        {
            if (!string.Equals(szVendorName, StandInNetwork.Vendor, StringComparison.OrdinalIgnoreCase))
                return "";
            if (szModelName == NvrModel)
                return "device_nvr2.dll";
            if (szModelName == NetworkCameraModel)
                return "device_ipcam2.dll";
            StandInDevice device = StandInNetwork.Devices.FirstOrDefault(d => d.Model == szModelName);
            return device == null ? "" : device.Kind + ".dll";
        }

        #endregion

        #region Devices and connections

        public int CreateDevice(int nDeviceID)
        {
            int handle = GetDeviceHandle(nDeviceID);
            if (handle != 0)
                return handle;
            handle = _nextHandle++;
            _sessions[handle] = new Session() { DeviceId = nDeviceID };
            return handle;
        }

        public int GetDeviceHandle(int nDeviceID)
        {
            return _sessions.Where(s => s.Value.DeviceId == nDeviceID).Select(s => s.Key).FirstOrDefault();
        }

        public void ReleaseDevice(int hDevice)
        {
            Disconnect(hDevice);
            _sessions.Remove(hDevice);
        }

        public void SetConnectionInfo(int hDevice, string szVendorName, string szModelName, int nAddressType, string szAddress, int nPort,
            int nHttpPort, string szUserID, string szPassword)
        {
            Session session;
            if (!_sessions.TryGetValue(hDevice, out session))
                return;
            session.Model = szModelName;
            session.Address = szAddress;
            session.Port = nPort;
            session.User = szUserID;
            session.Password = szPassword;
        }

        /// <summary>
        /// Connects to the device at the session's address and port with its credentials.
        /// </summary>
        public int Connect(int hDevice, int bForced, int bReconnect)
        {
            Session session;
            if (!_sessions.TryGetValue(hDevice, out session))
                return ERR_INVALID_DEVICE_HANDLE;
            if (session.Connected)
                return ERR_ALREADY_CONNECT;
            StandInDevice device = StandInNetwork.FindByAddress(session.Address, session.Port);
            if (device == null || !device.Reachable)
                return ERR_NOT_CONNECT;
            if ((session.Model == NvrModel) != device.IsNvr)
                return ERR_INVALID_MODEL;
            if (session.User != device.User || session.Password != device.Password)
                return ERR_WRONG_PASSWORD;
            session.Device = device;
            session.Connected = true;
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Connects at once and reports the outcome as an event: OnDeviceStatusChanged with status 1,
        /// or OnConnectFailed with the error.
        /// </summary>
        public int ConnectNonBlock(int hDevice, int bForced, int bReconnect)
        {
            Session session;
            if (!_sessions.TryGetValue(hDevice, out session))
                return ERR_INVALID_DEVICE_HANDLE;
            int result = Connect(hDevice, bForced, bReconnect);
            int deviceId = session.DeviceId;
            if (result == ERR_SUCCESS || result == ERR_ALREADY_CONNECT)
                Raise(sink => sink.OnDeviceStatusChanged(deviceId, ERR_SUCCESS, 1, 0));
            else
                Raise(sink => sink.OnConnectFailed(deviceId, result));
            return ERR_SUCCESS;
        }

        public int Disconnect(int hDevice)
        {
            Session session;
            if (!_sessions.TryGetValue(hDevice, out session))
                return ERR_INVALID_DEVICE_HANDLE;
            StopFrameInfo(session);
            lock (OpenMedias)
            {
                foreach (int media in OpenMedias.Where(m => m.Value == session).Select(m => m.Key).ToList())
                    OpenMedias.Remove(media);
            }
            session.Connected = false;
            return ERR_SUCCESS;
        }

        private StandInDevice Connected(int hDevice)
        {
            Session session;
            return _sessions.TryGetValue(hDevice, out session) && session.Connected ? session.Device : null;
        }

        public string GetMac(int hDevice)
        {
            StandInDevice device = Connected(hDevice);
            return device == null ? "" : device.Mac;
        }

        public string GetIP(int hDevice)
        {
            StandInDevice device = Connected(hDevice);
            return device == null ? "" : device.Ip;
        }

        public string GetDisplayName(int hDeivce)
        {
            StandInDevice device = Connected(hDeivce);
            return device == null ? "" : device.Model;
        }

        public string GetVersion(int hDevice)
        {
            StandInDevice device = Connected(hDevice);
            return device == null ? "" : device.Firmware;
        }

        #endregion

        #region IP install

        /// <summary>
        /// Gives the device with this MAC a static address, after checking its password. The address
        /// must be a loopback one no other device holds.
        /// </summary>
        public int IPInstall(string szVendorName, string szModelName, string szIP, string szSubnetMask, string szGateway, string szMac,
            int nPort, int nHttpPort, string szPassword)
        {
            return Install(szVendorName, szModelName, szIP, szSubnetMask, szGateway, szMac, nPort, nHttpPort, szPassword, 0);
        }

        /// <summary>
        /// Puts the device with this MAC on DHCP: it gets the next free loopback address.
        /// </summary>
        public int IPInstallDhcp(string szVendorName, string szModelName, string szMac, int nPort, int nHttpPort, string szPassword)
        {
            StandInDevice device = StandInNetwork.FindByMac(szMac);
            string ip = device == null ? "" : StandInNetwork.NextFreeLoopback(device);
            return Install(szVendorName, szModelName, ip, device == null ? "" : device.Subnet, device == null ? "" : device.Gateway,
                szMac, nPort, nHttpPort, szPassword, 1);
        }

        private int Install(string vendor, string model, string ip, string mask, string gateway, string mac, int port, int httpPort,
            string password, int networkMode)
        {
            StandInDevice device = StandInNetwork.FindByMac(mac);
            if (device == null)
                return ERR_INVALID_PARAMETER;
            int error = ERR_SUCCESS;
            if (password != device.Password)
                error = ERR_WRONG_PASSWORD;
            else if (!StandInNetwork.IsFreeLoopback(ip, device) || port <= 0 || port > 65535 || httpPort <= 0 || httpPort > 65535)
                error = ERR_INVALID_PARAMETER;
            else
                StandInNetwork.Move(device, ip, mask, gateway, port, httpPort, networkMode);
            string name = device.Name;
            Raise(sink => sink.OnDeviceInstalled(error, vendor, model, name, ip, mask, gateway, mac, port, httpPort, password, networkMode));
            return ERR_SUCCESS;
        }

        #endregion

        #region Firmware and configuration

        /// <summary>
        /// Uploads a firmware file: the file's "version:" line becomes the device's firmware version.
        /// Progress comes as OnUploadSoftwareProgress (84 with a percentage, then 0); a missing or
        /// empty file, or one without a version line, fails with the invalid-file code.
        /// </summary>
        public int UploadSoftware(int hDevice, string szFile)
        {
            StandInDevice device = Connected(hDevice);
            if (device == null)
                return ERR_NOT_CONNECT;
            int deviceId = _sessions[hDevice].DeviceId;
            string version = File.Exists(szFile)
                ? File.ReadLines(szFile).Where(l => l.StartsWith("version:")).Select(l => l.Substring("version:".Length).Trim()).FirstOrDefault()
                : null;
            if (string.IsNullOrEmpty(version))
            {
                Raise(sink => sink.OnUploadSoftwareProgress(deviceId, ERR_INVALID_FILE, 0));
                return ERR_SUCCESS;
            }
            var steps = new List<Action<_DXnsSdkDeviceEvents>>();
            foreach (int progress in new[] { 20, 40, 60, 80, 100 })
                steps.Add(sink => sink.OnUploadSoftwareProgress(deviceId, ERR_FILE_TRANSFERRING, progress));
            steps.Add(sink =>
            {
                device.Firmware = version;
                sink.OnUploadSoftwareProgress(deviceId, ERR_SUCCESS, 100);
            });
            RaiseInSteps(steps.ToArray());
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Backs the device's settings up into a file (OnExportConfigProgress 84 then 0 at 100).
        /// </summary>
        public int ExportConfig(int hDevice, string szFile)
        {
            StandInDevice device = Connected(hDevice);
            if (device == null)
                return ERR_NOT_CONNECT;
            int deviceId = _sessions[hDevice].DeviceId;
            try
            {
                File.WriteAllText(szFile, device.BackupSettings());
            }
            catch (Exception)
            {
                Raise(sink => sink.OnExportConfigProgress(deviceId, ERR_FILE_WRITE, 0));
                return ERR_SUCCESS;
            }
            RaiseInSteps(sink => sink.OnExportConfigProgress(deviceId, ERR_FILE_TRANSFERRING, 50),
                sink => sink.OnExportConfigProgress(deviceId, ERR_SUCCESS, 100));
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Restores the device's settings from a backup file (OnImportConfigProgress 84 with a
        /// percentage up to 100, then 0); a file that is no backup of this device fails.
        /// </summary>
        public int ImportConfig(int hDevice, string szFile, int bWithNetSetting)
        {
            StandInDevice device = Connected(hDevice);
            if (device == null)
                return ERR_NOT_CONNECT;
            int deviceId = _sessions[hDevice].DeviceId;
            string text = File.Exists(szFile) ? File.ReadAllText(szFile) : "";
            bool restored;
            lock (device)
                restored = device.RestoreSettings(text);
            if (!restored)
            {
                Raise(sink => sink.OnImportConfigProgress(deviceId, ERR_INVALID_FILE, 0));
                return ERR_SUCCESS;
            }
            var steps = new List<Action<_DXnsSdkDeviceEvents>>();
            foreach (int progress in new[] { 25, 50, 75, 100 })
                steps.Add(sink => sink.OnImportConfigProgress(deviceId, ERR_FILE_TRANSFERRING, progress));
            steps.Add(sink => sink.OnImportConfigProgress(deviceId, ERR_SUCCESS, 100));
            RaiseInSteps(steps.ToArray());
            return ERR_SUCCESS;
        }

        #endregion

        #region Live media

        public int GetControlType(int hDevice, int nControlID)
        {
            StandInDevice device = Connected(hDevice);
            return device == null ? 0 : device.IsNvr ? MODEL_DVR : MODEL_NETWORKCAM;
        }

        public int GetControlCount(int hDevice, int nType)
        {
            return Connected(hDevice) == null ? 0 : 1;
        }

        public int GetControlCapability(int hDevice, int nControlID, int nCapabilityID)
        {
            return Connected(hDevice) == null ? 0 : 1;
        }

        public int OpenMedia(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, ref int phMediaSource)
        {
            if (Connected(hDevice) == null)
                return ERR_NOT_CONNECT;
            phMediaSource = _nextHandle++;
            lock (OpenMedias)
                OpenMedias[phMediaSource] = _sessions[hDevice];
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Turns the frame information of the device's live video on or off: while on,
        /// OnVideoFrameInfoReceived comes every second with the values of its first video profile.
        /// </summary>
        public int SetVideoFrameInfoReceived(int hDevice, int nControlID, int nMediaType, int bFlag)
        {
            StandInDevice device = Connected(hDevice);
            if (device == null)
                return ERR_NOT_CONNECT;
            Session session = _sessions[hDevice];
            StopFrameInfo(session);
            if (bFlag == 0)
                return ERR_SUCCESS;
            session.FrameInfo = new Timer(state =>
            {
                int[] info = FrameInfo(device);
                Raise(sink => sink.OnVideoFrameInfoReceived(session.DeviceId, nControlID, nMediaType, info[0], info[1], info[2], info[3], info[4]));
            });
            lock (_timers)
                _timers.Add(session.FrameInfo);
            session.FrameInfo.Change(0, 1000);
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Frame rate, bit rate, width, height and codec of the device's first video profile.
        /// </summary>
        internal static int[] FrameInfo(StandInDevice device)
        {
            lock (device)
            {
                Dictionary<string, string> profile = device.Profiles.Values.FirstOrDefault() ?? new Dictionary<string, string>();
                string[] size = CgiPages.ResolutionText(device, profile).Split('x');
                string value;
                return new[]
                {
                    profile.TryGetValue("frate", out value) ? int.Parse(value) : 0,
                    profile.TryGetValue("bitrate", out value) ? int.Parse(value) : 0,
                    int.Parse(size[0]),
                    int.Parse(size[1]),
                    profile.TryGetValue("encoding_type", out value) ? int.Parse(value) : 0
                };
            }
        }

        private void StopFrameInfo(Session session)
        {
            if (session.FrameInfo == null)
                return;
            lock (_timers)
                _timers.Remove(session.FrameInfo);
            session.FrameInfo.Dispose();
            session.FrameInfo = null;
        }

        public int CloseMedia(int hDevice, int hMediaSource)
        {
            Session session;
            lock (OpenMedias)
            {
                if (!OpenMedias.TryGetValue(hMediaSource, out session) || !_sessions.ContainsKey(hDevice) || _sessions[hDevice] != session)
                    return ERR_INVALID_DEVICE_HANDLE;
                OpenMedias.Remove(hMediaSource);
            }
            StopFrameInfo(session);
            return ERR_SUCCESS;
        }

        #endregion
    }
}
