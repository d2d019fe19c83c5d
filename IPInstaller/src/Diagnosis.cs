/*
 * Runs a network check over a list of rows, each row an IP address that is either copied from the
 * main window's checked devices or added from a typed IPv4 range. Apply pings every checked row.
 * Each ping result fills the Ping, RTT and time cells and, for known devices, starts a TCP connect
 * to the row's HTTP port; that connect's result then starts connects to one or three device ports,
 * chosen by protocol type. Callbacks arrive off the UI thread and are marshalled back with Invoke.
 * Counters of finished pings and finished connects, compared with the checked count and
 * portTotalCount, decide when the wait cursor and Apply button come back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.Net.Sockets;
using System.Linq;
using System.Threading;

using IP_Installer.Device;
using IP_Installer.Common;
using IP_Installer.Attribute;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    public partial class Diagnosis : Form
    {
        /// <summary>
        /// Header check-box state. The header image is picked by casting this value to int, so its
        /// values must line up with the empty, full, half image order in imageListCheckBox. The
        /// default value 0 is treated as all unchecked when the header is clicked.
        /// </summary>
        private AllCheckIndex _allCheckIndex;

        //시작아이피
        private byte[] _startIP;
        //끝아이피
        private byte[] _endIP;
        
        /// <summary>
        /// Filled by MakeIPRange and read by index in GetIP, so GetIP is only valid after
        /// MakeIPRange has run for the same range.
        /// </summary>
        List<IPAddress> _ipList;

        //Ping button & Port check Number
        int pingDisplayCount = 0;
        /// <summary>
        /// Finished TCP connect attempts in the current run, compared with portTotalCount in
        /// ProcessEndUp and used for repaint batching.
        /// </summary>
        int portDisplayCount = 0;
        /// <summary>
        /// Expected connect results for the run, counted up front in Button_Apply_Click from the
        /// device types of the checked rows.
        /// </summary>
        int portTotalCount = 0;

        //Device Manager instance 사용
        DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        /// <summary>
        /// The incoming list must carry a "MacAddress" subitem on its checked rows. Errors while
        /// building the list or hooking the handler are shown in a message box rather than thrown,
        /// so the form still opens.
        /// </summary>
        public Diagnosis(ListView listViewFromMain)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the texts of controls created
            // there.
            TranslateFormLanguage();

            try
            {
                MakeCheckbox();

                //가져온 디바이스 리스트 값 MAC값 비교하여 변경
                MakeListViewDevice(listViewFromMain);

                // Typing into the start box overwrites the end box, so a single address becomes a
                // one-address range unless the end box is edited afterwards.
                CustomTextBox_StartIP.txtIpBox.TextChanged += new EventHandler(ChangeEndIP);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void MakeCheckbox()
        {
            // Added in this order so the images sit at indexes 0, 1 and 2, which the header state
            // selects by its integer value.
            imageListCheckBox.Images.Add(Properties.Resources.CheckboxEmpty);
            imageListCheckBox.Images.Add(Properties.Resources.CheckboxFull);
            imageListCheckBox.Images.Add(Properties.Resources.CheckboxHalf);

            // State images for the row check boxes, since the list view shows check boxes through
            // this StateImageList.
            imageList.Images.Add(Properties.Resources.CheckboxEmpty);
            imageList.Images.Add(Properties.Resources.CheckboxFull);
            imageList.ImageSize = new Size(13, 19);

            columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
        }

        public void ChangeEndIP(object sender, EventArgs e)
        {
            CustomTextBox_EndIP.Text = CustomTextBox_StartIP.Text;
        }

        //ListView 아이템 만들기-DiagnosisForm에서 사용하므로 user컨트롤안에 추가하지 않는다
        private void MakeListViewDevice(ListView listViewFromMain)
        {
            ListView_Device.Items.Clear();

            // Only checked rows of the main list are copied; a row whose MAC the device manager
            // does not find is skipped without notice.
            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                RemoteDevice device;

                if (FunctionErrorCode.Success.Equals(_deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, Form_Type.ALL)))
                {
                    ListView_Device.Items.Add(MakeItem(device.MacAddress, device.DeviceName, device.IpAddress, device.DeviceProtocol, device.Port, device.HttpPort));
                }
            }

        }

        /// <summary>
        /// Builds 12 cells that line up with the first 12 designer columns. The zero-width columns
        /// (MAC, PortNumber, HttpNumber, Type) hold data that the probes read back by subitem name.
        /// The 13th column, Detail, has no cell and only hosts an embedded button. Rows added from
        /// a range use the defaults, so their ports read "0".
        /// </summary>
        private ListViewItem MakeItem(string mac, string name, string ip, DeviceProtocolType type = DeviceProtocolType.Unknown, int port = 0, int http = 0)
        {
            // Text of the first cell, shown under the check-box column.
            ListViewItem item = new ListViewItem("");
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MAC", Text = mac });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "DeviceName", Text = name });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpAddress", Text = ip });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Ping", Text = "" });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "RTT", Text = "" });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Http", Text = "" });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Port", Text = "" });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "UpdateTime", Text = "" });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "PortNumber", Text = port.ToString() });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "HttpNumber", Text = http.ToString() });
            item.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Type", Text = type.AsString() });

            return item;
        }

        private void MakeButton(int row)
        {
            // Column 12 is Detail; the check keeps repeated port results for the same row from
            // stacking several buttons.
            if (ListView_Device.GetEmbeddedControl(12, row) == null)
            {
                Button button = new Button();
                button.Font = new Font("Gulim", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                button.Text = MultilingualOperation.GetTransText("Detail");
                // The row index travels in Tag as text and is parsed back in Button_Detail_Click.
                button.Tag = row.ToString();
                button.UseVisualStyleBackColor = true;
                button.Click += new System.EventHandler(Button_Detail_Click);
                ListView_Device.AddEmbeddedControl(button, 12, row);
            }
        }

        private void Button_Detail_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            int index = int.Parse(bt.Tag.ToString());
            string mac = ListView_Device.Items[index].SubItems["MAC"].Text;
            // Subitem keys match without regard to case, so "IPAddress" finds the "IpAddress"
            // cell.
            string ip = ListView_Device.Items[index].SubItems["IPAddress"].Text;
            DiagnosisResult _DiagnosisForm = new DiagnosisResult(mac,ip);

            // Modal, so the diagnosis list is blocked until the result window closes.
            _DiagnosisForm.ShowDialog();
        }

        private void Button_Apply_Click(object sender, EventArgs e)
        {
            // Every row is reset, checked or not, before the empty-selection check.
            ClearListView();

            if (ListView_Device.CheckedItems.Count == 0)
            {
                return;
            }

            int count = 0;
            // The cursor and button stay this way after the method returns; ProcessEndUp restores
            // them once enough results have come back.
            this.Cursor = Cursors.WaitCursor;
            Button_Apply.Enabled = false;

            pingDisplayCount = 0;
            portDisplayCount = 0;
            portTotalCount = 0;

            //Port갯수 확인
            foreach (ListViewItem item in ListView_Device.CheckedItems)
            {
                // Worked count: an nvr2 row yields one HTTP connect plus three device-port
                // connects (4), and an ipcam or ipcam2 row one HTTP connect plus one device port
                // (2). Other types add nothing here, although their HTTP port is still probed.
                if (item.SubItems["Type"].Text.Equals("device_nvr2"))
                {
                    portTotalCount = portTotalCount + 4;

                }
                else if (item.SubItems["Type"].Text.Equals("device_ipcam2") ||
                            item.SubItems["Type"].Text.Equals("device_ipcam"))
                {
                    portTotalCount = portTotalCount + 2;
                }
            }

            //Ping 전송
            foreach (ListViewItem item in ListView_Device.CheckedItems)
            {
                // A new CustomPing is made for each row; sends are asynchronous, so results reach
                // PingResult in any order.
                CustomPing myPing = new CustomPing();
                SendPing(item.SubItems["IpAddress"].Text, myPing);

                count++;
                //100개씩 쉬는 텀
                if (count % 100 == 0)
                {
                    // Blocks the UI thread for 300 ms after every 100 sends; 250 rows pause twice.
                    Thread.Sleep(300);
                }
            }
        }

        private void SendPing(string ip, CustomPing ping)
        {
            ping.SendPingAsync(ip, PingResult);
        }

        /// <summary>
        /// Callback for one ping. Matching is by IP text against checked rows, first match only, so
        /// two checked rows with the same IP get a single update per result.
        /// </summary>
        private void PingResult(string strIP, string ttl, string rtt, string result)
        {
            if (this.ListView_Device.InvokeRequired)
            {
                PingResultDelegate d = new PingResultDelegate(PingResult);
                // Re-enters this method on the list view's thread with the same arguments.
                this.ListView_Device.Invoke(d, new object[] { strIP, ttl, rtt, result });
            }
            else
            {
                pingDisplayCount++;
                // Counted before the row search, so a result with no matching checked row still
                // counts toward completion.
                ProcessEndUp();

                foreach (ListViewItem item in ListView_Device.CheckedItems)
                {
                    if (item.SubItems["IpAddress"].Text.Equals(strIP))
                    {
                        if (result.Equals("Success"))
                        {
                            item.SubItems["Ping"].Text = "OK";

                        }
                        else
                        {
                            item.SubItems["Ping"].Text = "NG";
                        }

                        //RTT 업데이트
                        item.SubItems["RTT"].Text = rtt;
                        // Hour, minute and second without padding, so 09:05:03 shows as 9:5:3.
                        item.SubItems["UpdateTime"].Text = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;

                        //핑 체크 실패시 강조 표시
                        if (!result.Equals("Success"))
                        {
                            MoveFirstLineToItem(item);
                        }

                        //Detail button 생성
                        if (item.SubItems["DeviceName"].Text.Equals("UnKnown"))
                        {
                            // Rows added from a typed range have no known ports, so they skip the
                            // port probe and get the Detail button at once.
                            MakeButton(item.Index);
                        }
                        else //포트가 디바이스 타입
                        {
                            // Known devices probe their HTTP port even when the ping failed; this
                            // single connect leads on to the device-port probes in SendPortResult.
                            SendPortAsync(strIP, int.Parse(item.SubItems["HttpNumber"].Text), 1);
                        }

                        break;
                    }
                }

                // Repaints at every 64th result and at the last one; 150 checked rows repaint at
                // 64, 128 and 150.
                if (pingDisplayCount == ListView_Device.CheckedItems.Count || (pingDisplayCount % 64) == 0)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Restores the cursor and Apply once pings are within 30 of the checked count and connects
        /// within 30 of portTotalCount. Example: 100 checked rows and 40 expected connects release
        /// at 70 pings and 10 connects. With 30 or fewer of each, both thresholds are zero or
        /// below, so the first result releases. The cursor test makes the release happen once per
        /// run.
        /// </summary>
        private void ProcessEndUp()
        {
            if (pingDisplayCount >= (ListView_Device.CheckedItems.Count - 30))
            {
                if (!this.Cursor.Equals(Cursors.Arrow))
                {
                    if (portDisplayCount >= (portTotalCount - 30))
                    {
                        this.Cursor = Cursors.Arrow;
                        Button_Apply.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only tints the row; ClearListView sets it back to white on the next run.
        /// </summary>
        private void MoveFirstLineToItem(ListViewItem item)
        {
            item.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Runs after a row's HTTP connect finishes. type is the Type cell's text, turned back into
        /// the enum, and devicePort is the PortNumber cell, which MakeItem filled from an int.
        /// </summary>
        private void SendDevicePort(string strIP, string type, string devicePort)
        {
            MyObjectState obj = new MyObjectState();
            //ip, 디바이스 프로토콜 타입, 포트값
            obj.ip = strIP;
            obj.type = DeviceProtocolExtension.AsType(type);
            obj.port = int.Parse(devicePort);

            // The type switch and the connect starts run on a thread-pool thread; their results
            // still arrive in SendPortResult.
            ThreadPool.QueueUserWorkItem(SendPort, obj);
        }

        private void SendPort(object sender)
        {
            MyObjectState obj = (MyObjectState)sender;

            //디바이스 포트전송
            switch (obj.type)
            {
                case DeviceProtocolType.device_ipcam:
                case DeviceProtocolType.device_ipcam2:
                    {
                        SendPortAsync(obj.ip, obj.port, 1);
                    }
                    break;
                case DeviceProtocolType.device_nvr2:
                    {
                        // Three consecutive ports from the base, matching the three device-port
                        // results counted for nvr2.
                        SendPortAsync(obj.ip, obj.port, 3);
                    }
                    break;
                // No probe for this type, nor for any type not listed.
                case DeviceProtocolType.device_ssnp:
                    {
                        
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts count connects to consecutive ports; port 8000 with count 3 tries 8000, 8001 and
        /// 8002. Each client travels in the state object so the callback can end and close it.
        /// </summary>
        private void SendPortAsync(string ip, int port, int count)
        {
            for (int i = 0; i < count; i++)
            {
                TcpClient tcpClient = new TcpClient();
                MyObjectStateSocket obj = new MyObjectStateSocket();
                {
                    obj.ip = ip;
                    obj.port = port + i;
                    obj.client = tcpClient;
                }
                tcpClient.BeginConnect(ip, port + i, new AsyncCallback(SendPortResult), obj);
            }
        }

        /// <summary>
        /// Callback for one connect attempt, for both HTTP and device ports.
        /// </summary>
        private void SendPortResult(IAsyncResult result)
        {
            if (this.ListView_Device.InvokeRequired)
            {
                PortProbeEndDelegate d = new PortProbeEndDelegate(SendPortResult);
                // Invoked through the parent form, then re-enters this method on the UI thread.
                this.ListView_Device.Parent.Invoke(d, new Object[] { result });
            }
            else
            {
                // Counted before the row lookup, so every attempt counts toward completion even
                // without a matching row.
                portDisplayCount++;
                ProcessEndUp();

                MyObjectStateSocket obj = (MyObjectStateSocket)result.AsyncState;
                string myIp = obj.ip;

                // Searches all rows, not only checked ones, and stops at the first row with the
                // same IP.
                foreach (ListViewItem item in ListView_Device.Items)
                {
                    if (item.SubItems["IpAddress"].Text.Equals(myIp))
                    {
                        // A result on the row's HTTP port chains the device-port probe; any other
                        // port is a device port, ends the chain and gets a Detail button.
                        if (obj.client.Connected)
                        {
                            //포트 번호
                            if (item.SubItems["HttpNumber"].Text.Equals(obj.port.ToString()))
                            {
                                // Results are appended without separators in completion order,
                                // such as "8000(OK)8001(NG)"; ClearListView empties the cell
                                // before the next run.
                                item.SubItems["Http"].Text += obj.port.ToString() + "(OK)";
                                SendDevicePort(obj.ip, item.SubItems["Type"].Text, item.SubItems["PortNumber"].Text);
                            }
                            else
                            {
                                item.SubItems["Port"].Text += obj.port.ToString() + "(OK)";

                                //detail button 생성
                                MakeButton(item.Index);
                            }
                            //상태
                            obj.client.EndConnect(result);
                        }
                        else
                        {
                            // A refused or timed-out connect raises SocketException from
                            // EndConnect; it is swallowed because the NG mark below records the
                            // failure.
                            try
                            {
                                obj.client.EndConnect(result);
                            }
                            catch (SocketException)
                            {
                            }

                            if (item.SubItems["HttpNumber"].Text.Equals(obj.port.ToString()))
                            {
                                item.SubItems["Http"].Text += obj.port.ToString() + "(NG)";
                                // Device ports are probed even after a failed HTTP connect, which
                                // keeps the result count in line with portTotalCount.
                                SendDevicePort(obj.ip, item.SubItems["Type"].Text, item.SubItems["PortNumber"].Text);
                            }
                            else
                            {
                                item.SubItems["Port"].Text += obj.port.ToString() + "(NG)";
                              
                                //detail button 생성
                                MakeButton(item.Index);
                            }

                            //포트 체크 실패시 강조 표시
                            MoveFirstLineToItem(item);

                        }
                        item.SubItems["UpdateTime"].Text = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;

                        break;
                    }
                }

                // Closed for every attempt, whether or not a row matched.
                obj.client.Close();

                // Repaints every 32 results and when the count reaches portTotalCount exactly.
                if (portTotalCount == portDisplayCount || (portDisplayCount % 32) == 0)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Clicking the check-box header toggles every row. From HalfChecked the next click goes to
        /// AllUnchecked, since only AllUnchecked flips to AllChecked.
        /// </summary>
        private void ListView_Device_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                // Detached during the bulk change so the per-row handler does not recompute the
                // header for each item. It is attached only here, so row-by-row tracking starts
                // after the first header click.
                ListView_Device.ItemChecked -= listViewLoginDevice_ItemChecked;
                if (_allCheckIndex == AllCheckIndex.AllUnchecked)
                {
                    _allCheckIndex = AllCheckIndex.AllChecked;
                }
                else
                {
                    _allCheckIndex = AllCheckIndex.AllUnchecked;
                }
                columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
                foreach (ListViewItem item in ListView_Device.Items)
                {
                    item.Checked = ((int)_allCheckIndex == 0) ? false : true;
                }
                ListView_Device.ItemChecked += listViewLoginDevice_ItemChecked;
            }
        }

        /// <summary>
        /// Recomputes the header image from the checked count; with no rows the count is zero and
        /// the state becomes AllUnchecked.
        /// </summary>
        private void listViewLoginDevice_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int checkedItemCount = ListView_Device.CheckedItems.Count;
            int totalItemCount = ListView_Device.Items.Count;
            if (checkedItemCount > 0 && checkedItemCount < totalItemCount)
            {
                _allCheckIndex = AllCheckIndex.HalfChecked;
                columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
                return;
            }
            else if (checkedItemCount == 0)
            {
                _allCheckIndex = AllCheckIndex.AllUnchecked;
                columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
                return;
            }
            else if (checkedItemCount == totalItemCount)
            {
                _allCheckIndex = AllCheckIndex.AllChecked;
                columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
        }

        private void Button_Add_Click(object sender, EventArgs e)
        {
            SetListViewIPAdd();
        }

        /// <summary>
        /// Clears the results of a previous run from every row.
        /// </summary>
        private void ClearListView()
        {
            if (this.ListView_Device.InvokeRequired)
            {
                UiUpdateDelegate d = new UiUpdateDelegate(ClearListView);
                this.ListView_Device.Parent.Invoke(d, new object[] { });
            }
            else
            {
                Control control;
                foreach (ListViewItem item in ListView_Device.Items)
                {
                    item.BackColor = Color.White;
                    item.SubItems["Ping"].Text = "";
                    item.SubItems["RTT"].Text = "";
                    item.SubItems["UpdateTime"].Text = "";

                    // Range rows keep their Port and Http cells; only port probes write them, and
                    // such rows do not start any.
                    if (!item.SubItems["DeviceName"].Text.Equals("UnKnown"))
                    {
                        item.SubItems["Port"].Text = "";
                        item.SubItems["Http"].Text = "";
                    }

                    // Detail buttons are removed so MakeButton can add fresh ones during the new
                    // run.
                    if ((control = ListView_Device.GetEmbeddedControl(12, item.Index)) != null)
                    {
                        ListView_Device.RemoveEmbeddedControl(control);
                    }
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// Returns true when the IP is not yet listed, meaning it may be added.
        /// </summary>
        private bool CheckExistIP(string ip)
        {
            foreach (ListViewItem item in ListView_Device.Items)
            {
                if (item.SubItems["IpAddress"].Text.Equals(ip))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a row for each address in the typed range that is not listed yet; if either box is
        /// invalid, nothing is added.
        /// </summary>
        private void SetListViewIPAdd()
        {
            if (!CustomTextBox_StartIP.IsValid() || !CustomTextBox_EndIP.IsValid())
            {
                return;
            }

            //IP Range Add
            int range = MakeIPRange();
            string tempIP;

            for (int i = 0; i < range; i++)
            {
                tempIP = GetIP(i);
                if (CheckExistIP(tempIP))
                {
                    // Range rows get the "UnKnown" name, which PingResult and ClearListView use to
                    // tell them apart from devices.
                    ListView_Device.Items.Add(MakeItem("", "UnKnown", tempIP));
                }
            }
        }

        /// Dialog Function
        /// <summary>
        /// //Start IP, End IP List Add
        /// </summary>
        /// <returns></returns>
        private int MakeIPRange()
        {
            _startIP = IPAddress.Parse(CustomTextBox_StartIP.Text).GetAddressBytes();
            _endIP = IPAddress.Parse(CustomTextBox_EndIP.Text).GetAddressBytes();

            int cnt = 1;
            for (int i = 0; i < 4; i++)
            {
                // Product of the per-octet spans, used only as the list capacity; a reversed octet
                // makes a span zero or negative, hence the clamp below.
                cnt = cnt * (_endIP[i] - _startIP[i] + 1);
            }

            _ipList = new List<IPAddress>(Math.Max(cnt, 0));
            for (int f = _startIP[0]; f <= _endIP[0]; f++)
            {
                for (int s = _startIP[1]; s <= _endIP[1]; s++)
                {
                    for (int t = _startIP[2]; t <= _endIP[2]; t++)
                    {
                        for (int fo = _startIP[3]; fo <= _endIP[3]; fo++)
                        {
                            _ipList.Add(new IPAddress(new byte[] { (byte)f, (byte)s, (byte)t, (byte)fo }));
                        }
                    }
                }
            }

            return _ipList.Count;
        }

        private string GetIP(int index)
        {
            // Throws if _ipList was never filled or index is past its count.
            return _ipList[index].ToString();
        }

        //폼의  자동 리사이즈
        private void Diagnosis_Form_Resize(object sender, EventArgs e)
        {
            // At the designer size of 784 by 422 this gives a 754 by 302 list and puts Apply at x
            // 600 and Cancel at x 686, both at y 348.
            ListView_Device.Width = this.ClientSize.Width - 30;
            ListView_Device.Height = this.ClientSize.Height - 120;

            int height = this.ClientSize.Height - 74;
            Button_Apply.Location = new Point(this.ClientSize.Width - (80 * 2) - 24, height);
            Button_Cancel.Location = new Point(this.ClientSize.Width - 80 - 18, height);
            // Only its height follows the form; X stays where the designer put it.
            Button_DetailResult.Location = new Point(Button_DetailResult.Location.X, height);
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region -----TranslateFormLanguage-----

        /// <summary>
        /// Replaces the designer's texts with translated ones; the zero-width MAC, PortNumber,
        /// HttpNumber and Type headers keep their designer text.
        /// </summary>
        public void TranslateFormLanguage()
        {
            //폼 제어 이름 설정
            this.Label_InputRange.Text = MultilingualOperation.GetTransText("Input IP Range");
            this.Text = MultilingualOperation.GetTransText("Network Diagnosis"); ;
            this.Button_Add.Text = MultilingualOperation.GetTransText("Add");
            this.columnModel.Text = MultilingualOperation.GetTransText("Model");
            this.columnIpAddress.Text = MultilingualOperation.GetTransText("IP address");
            this.columnPing.Text = MultilingualOperation.GetTransText("Ping");
            this.columnRTT.Text = MultilingualOperation.GetTransText("RTT");
            this.columnHTTP.Text = MultilingualOperation.GetTransText("Http");
            this.columnDevicePort.Text = MultilingualOperation.GetTransText("Device Port");
            this.columnUpdateTime.Text = MultilingualOperation.GetTransText("Update Time");
            this.columnDetail.Text = MultilingualOperation.GetTransText("Detail");
            this.Button_Apply.Text = MultilingualOperation.GetTransText("Diagnosis");
            this.Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");
        }

        #endregion
    }
}
