/*
 * Shows diagnostics for one device: the constructor looks it up by MAC, probes its HTTP port and
 * device ports over TCP, and starts one traceroute and a repeating ping. All probe results arrive
 * on worker threads through callbacks. Each callback re-enters itself on the UI thread with Invoke
 * before it touches a list view or label. _device is only set when the lookup succeeds, and port
 * probes are only started in that case, because SendPortResult needs _device.HttpPort to choose
 * the label. _bSendPing is set by the timer and cleared by PingResult, so at most one ping is
 * outstanding.
 */
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace IP_Installer
{
    public partial class DiagnosisResult : Form
    {
        private readonly DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        private RemoteDevice _device = null;
        /// <summary>
        /// Upper bound for ping rows. PingResult removes the oldest row only when the count exceeds
        /// 60 and then adds one, so the list grows to 61 rows and stays there.
        /// </summary>
        private const int _cPingCount = 60;
        /// <summary>
        /// Set in timer1_Tick and cleared only in PingResult. If a ping never reports back, no
        /// further pings are sent.
        /// </summary>
        private bool _bSendPing = false;

        /// <summary>
        /// The mac is used for the lookup; ip is only shown, pinged and traced when the device is
        /// not found.
        /// </summary>
        public DiagnosisResult(string mac, string ip)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the translated texts replace the designer texts.
            TranslateFormLanguage();
            if(_deviceManager.GetDevice(mac,out _device, Common.Form_Type.ALL).Equals(Device.FunctionErrorCode.Success))
            {
                Label_MacAddressValue.Text = _device.MacAddress;
                Label_IpAddressValue.Text = _device.IpAddress;
                Label_DeviceNameValue.Text = _device.DeviceName;
                // Device ports are probed from the thread pool through SendPortAsync. The HTTP
                // port is probed here directly with a count of one.
                SendDevicePort(_device.IpAddress, _device.DeviceProtocol.ToString(), _device.Port.ToString());
                SendPortAsync(_device.IpAddress, _device.HttpPort, 1);
            }else
            {
                Label_IpAddressValue.Text = ip;
                Label_DeviceNameValue.Text = "UnKnown";
            }
            this.timer1.Start();

            // tracert 동작
            CustomTracert tracert = new CustomTracert();
            // The target is read back from the label, so it is the looked-up device IP or the ip
            // argument.
            tracert.SendTracert(this.Label_IpAddressValue.Text, TracertResult);
        }

        /// <summary>
        /// Adds one traceroute row. The first cell stays empty and sits in the zero-width column,
        /// and the sub-items fill the HOP, RTT and host columns in that order.
        /// </summary>
        public void TracertResult(string ip, string ttl, string rtt, string result)
        {
            if (this.listViewTracert.InvokeRequired)
            {
                // Invoke blocks the worker thread until the UI thread has added the row.
                PingResultDelegate method = new PingResultDelegate(TracertResult);
                listViewTracert.Invoke(method, new object[] { ip, ttl, rtt, result });
            }
            else
            {
                ListViewItem item = new ListViewItem();
                item.SubItems.Add(ttl);
                item.SubItems.Add(rtt);
                item.SubItems.Add(result);
                this.listViewTracert.Items.Add(item);
                this.listViewTracert.Items[this.listViewTracert.Items.Count - 1].EnsureVisible();
            }
        }

        private void PingResult(string strIP, string ttl, string rtt, string result)
        {
            if (this.listViewPing.InvokeRequired)
            {
                PingResultDelegate method = new PingResultDelegate(PingResult);
                listViewPing.Invoke(method, new object[] { strIP, ttl, rtt, result });
            }
            else
            {
                // Drops the oldest row before adding, giving the 61-row cap described on
                // _cPingCount.
                if (this.listViewPing.Items.Count > _cPingCount)
                {
                    this.listViewPing.Items.RemoveAt(0);
                }
                ListViewItem item = new ListViewItem();
                item.SubItems.Add(ttl);
                item.SubItems.Add(rtt);
                item.SubItems.Add(result);
                // Fields are not zero-padded, so 9 hours 5 minutes 3 seconds shows as "9:5:3".
                item.SubItems.Add(System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString());
                this.listViewPing.Items.Add(item);
                // Clearing the flag on the UI thread lets the next tick send a new ping.
                _bSendPing = false;
                this.listViewPing.Items[this.listViewPing.Items.Count - 1].EnsureVisible();
            }
        }

        /// <summary>
        /// Fires every 1000 ms while enabled. A tick sends a ping only when none is pending.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!_bSendPing)
            {
                _bSendPing = true;
                CustomPing myPing = new CustomPing();
                myPing.SendPingAsync(this.Label_IpAddressValue.Text, PingResult);
            }
        }

        private void DiagnosisResult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops new pings once closing begins.
            this.timer1.Stop();
        }

        /// <summary>
        /// Packs the address, protocol type and port into one state object, because a thread-pool
        /// work item takes a single argument. int.Parse receives the device's integer port as text.
        /// </summary>
        private void SendDevicePort(string strIP, string type, string devicePort)
        {
            MyObjectState state = new MyObjectState();
            state.ip = strIP;
            state.type = type.AsType();
            state.port = int.Parse(devicePort);
            ThreadPool.QueueUserWorkItem(new WaitCallback(SendPort), state);
        }

        /// <summary>
        /// Chooses how many consecutive ports to probe by protocol. The ipcam types probe one port
        /// and nvr2 probes three. device_ssnp and other types probe none, so the device-port label
        /// keeps "-".
        /// </summary>
        private void SendPort(object sender)
        {
            MyObjectState state = (MyObjectState)sender;
            switch (state.type)
            {
                case DeviceProtocolType.device_ipcam:
                case DeviceProtocolType.device_ipcam2:
                    SendPortAsync(state.ip, state.port, 1);
                    break;
                case DeviceProtocolType.device_nvr2:
                    SendPortAsync(state.ip, state.port, 3);
                    break;
                case DeviceProtocolType.device_ssnp:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts one independent TcpClient connect per port, beginning at port. For example, port
        /// 5000 with count 3 tries 5000, 5001 and 5002. The client travels in the state so the
        /// callback can finish and close it.
        /// </summary>
        private void SendPortAsync(string ip, int port, int count)
        {
            for (int i = 0; i < count; i++)
            {
                TcpClient client = new TcpClient();
                MyObjectStateSocket st;
                st.ip = ip;
                st.port = port + i;
                st.client = client;
                client.BeginConnect(ip, port + i, SendPortResult, st);
            }
        }

        /// <summary>
        /// Each result overwrites the HTTP label, since only one HTTP probe is started.
        /// </summary>
        private void SendPortResultHttp(bool connection, string port)
        {
            if (this.Label_HttpPortValue.InvokeRequired)
            {
                PortResultDelegate method = new PortResultDelegate(SendPortResultHttp);
                Label_HttpPortValue.Invoke(method, new object[] { connection, port });
            }
            else
            {
                if (connection.Equals(true))
                {
                    this.Label_HttpPortValue.Text = port + "(OK) ";
                }
                else
                {
                    this.Label_HttpPortValue.Text = port + "(NG) ";
                }
            }
        }

        /// <summary>
        /// The first result replaces the "-" placeholder and later ones are appended. Three probes
        /// can show "5000(OK) 5001(NG) 5002(OK) " in the order they complete, not in port order.
        /// </summary>
        private void SendPortResultDevice(bool connection, string port)
        {
            if (this.Label_DevicePortValue.InvokeRequired)
            {
                PortResultDelegate method = new PortResultDelegate(SendPortResultDevice);
                Label_DevicePortValue.Invoke(method, new object[] { connection, port });
            }
            else
            {
                if (connection.Equals(true))
                {
                    if (this.Label_DevicePortValue.Text.Equals("-"))
                    {
                        this.Label_DevicePortValue.Text = port + "(OK) ";
                    }
                    else
                    {
                        this.Label_DevicePortValue.Text += port + "(OK) ";
                    }
                }
                else
                {
                    if (this.Label_DevicePortValue.Text.Equals("-"))
                    {
                        this.Label_DevicePortValue.Text = port + "(NG) ";
                    }
                    else
                    {
                        this.Label_DevicePortValue.Text += port + "(NG) ";
                    }
                }
            }
        }

        /// <summary>
        /// Picks the label by comparing the probed port with the device's HTTP port, so a device
        /// port equal to the HTTP port is reported as HTTP. Connected is read before EndConnect.
        /// </summary>
        private void SendPortResult(IAsyncResult result)
        {
            MyObjectStateSocket state = (MyObjectStateSocket)result.AsyncState;
            if (state.port.Equals(_device.HttpPort))
            {
                SendPortResultHttp(state.client.Connected, state.port.ToString());
            }
            else
            {
                SendPortResultDevice(state.client.Connected, state.port.ToString());
            }

            try
            {
                // EndConnect throws SocketException when the connection failed. That result was
                // already reported as NG, so the exception is ignored and the client is closed
                // either way.
                state.client.EndConnect(result);
            }
            catch (SocketException)
            {
            }
            state.client.Close();
        }

        #region 정지 버튼 클릭 이벤트
        /// <summary>
        /// Toggles the ping timer by comparing the button text with the translated "Start". The
        /// text therefore has to come from GetTransText, as TranslateFormLanguage sets it.
        /// </summary>
        private void Button_Stop_Click(object sender, EventArgs e)
        {
            if (Button_Stop.Text.Equals(MultilingualOperation.GetTransText("Start")))
            {
                this.timer1.Start();
                Button_Stop.Text = MultilingualOperation.GetTransText("Stop");
            }
            else
            {
                this.timer1.Stop();
                Button_Stop.Text = MultilingualOperation.GetTransText("Start");
            }
        }
        #endregion

        #region 종료 버큰 클릭 이벤트
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 크기 조정시 컨트롤 재배치
        /// <summary>
        /// Keeps fixed margins from the form's right and bottom edges. The Stop and Close buttons
        /// share a row 86 px apart, and the TTL and Hop legends share a row with RTT one line
        /// below.
        /// </summary>
        private void DiagnosisResult_Resize(object sender, EventArgs e)
        {
            Size splitSize = this.splitContainer1.Size;
            splitSize.Width = this.Size.Width - 15;
            splitSize.Height = this.Size.Height - 150;
            this.splitContainer1.Size = splitSize;

            this.groupBox_deviceInfo.Width = this.Size.Width - 35;

            Point p = this.Button_Stop.Location;
            p.X = this.Size.Width - 215;
            p.Y = this.Size.Height - 66;
            this.Button_Stop.Location = p;

            p.X = this.Size.Width - 129;
            this.Button_Cancel.Location = p;

            p = this.labelTTL.Location;
            p.Y = this.Size.Height - 66;
            this.labelTTL.Location = p;

            p.Y = this.Size.Height - 48;
            this.labelRTT.Location = p;

            p = this.labelHop.Location;
            p.Y = this.Size.Height - 66;
            this.labelHop.Location = p;

        }
        #endregion

        private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
        {
            // Columns[3] is the Ping Result column, and 175 px is left for the other columns. A
            // 383 px panel gives a 378 px list and a 203 px result column.
            Size listSize = new Size(splitContainer1.Panel1.Width-5,splitContainer1.Panel1.Height-5);
            this.listViewPing.Size = listSize;
            this.listViewPing.Columns[3].Width = listSize.Width - 175;
        }

        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            Size listSize = new Size(splitContainer1.Panel2.Width-20, splitContainer1.Panel2.Height-5);
            this.listViewTracert.Size = listSize;
            // Columns[3] is the intermediate-host column. A 387 px panel gives a 367 px list and a
            // 257 px host column.
            this.listViewTracert.Columns[3].Width = listSize.Width-110;
        }

        #region 다국어 처리
        /// <summary>
        /// Sets the texts from the translation table. The Stop text must match what
        /// Button_Stop_Click compares against, and the close button gets the translated "Cancel".
        /// </summary>
        public void TranslateFormLanguage()
        {
            this.Text = MultilingualOperation.GetTransText("Detail Diagnosis");
            Label_DeviceName.Text = MultilingualOperation.GetTransText("Device") + " : ";
            Label_IpAddress.Text = MultilingualOperation.GetTransText("IP address") + " : ";
            Label_MacAddress.Text = MultilingualOperation.GetTransText("MAC address") + " : ";
            Label_HttpPort.Text = MultilingualOperation.GetTransText("Http Port") + " : ";
            Label_DevicePort.Text = MultilingualOperation.GetTransText("Device Port") + " : ";

            this.labelTTL.Text = MultilingualOperation.GetTransText("TTL") + " : " + MultilingualOperation.GetTransText("Time to live");
            this.labelHop.Text = MultilingualOperation.GetTransText("HOP") + " : " + MultilingualOperation.GetTransText("Distance between two hosts");
            this.labelRTT.Text = MultilingualOperation.GetTransText("RTT") + " : " + MultilingualOperation.GetTransText("Round trip time");

            this.columnIntermediateHost.Text = MultilingualOperation.GetTransText("Tracert IntermediateHost");
            this.columnPingResult.Text = MultilingualOperation.GetTransText("Ping Result");
            this.columnRefreshTime.Text = MultilingualOperation.GetTransText("Time");

            Button_Stop.Text = MultilingualOperation.GetTransText("Stop");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");
        }
        #endregion
    }

}
