/*
 * Changes the network settings of several devices in one pass. The constructor copies the checked
 * rows of the main list into this form's own list and keeps only supported devices. In DHCP mode,
 * Start sends the mode and the three port boxes to every row. In manual mode, Simulate first
 * writes each row's new address, where each row's index steps it up from the start IP, and Start
 * then sends those row values to the device manager one row at a time. Results come back through
 * the public OnInstalled and UpdateRtspPort, which find rows by their MAC text and write the
 * Result cell, but only after Start has set _okButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IP_Installer.Device;
using System.Threading;

using IP_Installer.MultiLanguage;
using IP_Installer.Common;

namespace IP_Installer
{
    public partial class Multi_AssignIPAddress_Form : Form
    {
        /// <summary>
        /// Shared device registry; every lookup here uses the MAC text stored in a row, and install
        /// requests go through it too.
        /// </summary>
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        /// <summary>
        /// Set once Start is pressed; until then OnInstalled ignores every report, so reports that
        /// arrive earlier leave the rows untouched.
        /// </summary>
        private bool _okButton;
        private int _deviceCount;
        /// <summary>
        /// First accepted device, whose ports, IP, gateway and subnet seed the inputs when a mode
        /// radio button is clicked; it stays null if no checked device was accepted.
        /// </summary>
        private RemoteDevice _device;
        /// <summary>
        /// Protocol passed to control validation and to the per-row edit dialog.
        /// </summary>
        private DeviceProtocolType _protocolType;

        /// <summary>
        /// Builds one row for each checked main-list device that the manager knows, skipping
        /// device_nvr2 devices except those named SRN-1000. Subitems are added by name, and every
        /// later step finds them by these exact names, including HttpProt and VnpPort as spelled,
        /// so a renamed key breaks each lookup.
        /// </summary>
        public Multi_AssignIPAddress_Form(System.Windows.Forms.ListView listViewFromMain)
        {
            InitializeComponent();

            // Runs after InitializeComponent so the translated texts replace the designer
            // defaults.
            TranslateFormLanguage();

            // Only the inner text box raises this event; each edit of the start IP recomputes the
            // end IP in manual mode.
            CustomTextBox_StartIP.txtIpBox.TextChanged += new EventHandler(ChangeEndIP);
            _deviceCount = 0;

            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                RemoteDevice device_temp;

                // Devices the manager cannot find are left out without notice.
                FunctionErrorCode ret = _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device_temp, Form_Type.ALL);

                if (ret.Equals(FunctionErrorCode.Success))
                {
                    if (!device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2) || device_temp.DeviceName.Equals("SRN-1000"))
                    {
                        // The empty item text belongs to the first column, which the designer sets
                        // to zero width.
                        ListViewItem listViewItem = new ListViewItem("");
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Model", Text = device_temp.DeviceName });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MacAddress", Text = item.SubItems["MacAddress"].Text });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() {Name="CurrentIpAddress",Text=item.SubItems["IpAddress"].Text});
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "CurrentSubnetMask", Text = device_temp.SubnetMask });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "CurrentGateway", Text = device_temp.Gateway });
                        // New values stay blank until Simulate or the edit dialog fills them; an
                        // empty NewIpAddress stops the static run.
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "NewIpAddress", Text = "" });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "NewSubnet", Text = "" });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "NewGateway", Text = "" });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "HttpProt", Text = device_temp.HttpPort.ToString() });
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "VnpPort", Text = device_temp.Port.ToString() });
                        if (device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                        {
                            // device_nvr2 rows get no RTSP port, and static install then keeps the
                            // config object's own RTSP value.
                            listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "RtspPort", Text = "" });
                        }
                        else
                        {
                              listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "RtspPort", Text = device_temp.RtspPort.ToString() });
                        }
                        listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Result", Text = "" });
                        listViewMultiIP.Items.Add(listViewItem);
                        // Only the first accepted device becomes the template for the inputs.
                        if (_deviceCount == 0)
                        {
                            _device = device_temp;
                        }
                        _deviceCount++;
                    }
                }
            }
        }
        private long GetIPAddress(int index, string startIP, out string resultIP)
        {
            string[] temp = new string[4];
            int[] ip = new int[4];

            // The text must hold at least three dots, because all four parts are read below.
            temp = startIP.ToString().Split(".".ToCharArray(), 4);

            int.TryParse(temp[0], out ip[0]);
            int.TryParse(temp[1], out ip[1]);
            int.TryParse(temp[2], out ip[2]);
            int.TryParse(temp[3], out ip[3]);

            ip[3] = ip[3] + index;

            if (ip[3] > 254)
            {
                ip[3] = ip[3] - 253;
                ip[2]++;
                if (ip[2] > 255)
                {
                    ip[2] = ip[2] - 255;
                    ip[1]++;
                    if (ip[1] > 255)
                    {
                        ip[1] = ip[1] - 255;
                        ip[0]++;
                        if (ip[0] > 255)
                        {
                            // The warning is only shown; the out string is still built, with a
                            // first octet above 255.
                            MessageBox.Show(MultilingualOperation.GetTransText("IP Range Error") + "!", MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            resultIP = ip[0] + "." + ip[1] + "." + ip[2] + "." + ip[3];
            return 0;
        }

        /// <summary>
        /// Gives the same address as the three-argument overload for the same startIP and index;
        /// index 0 returns startIP with each part reparsed as a number.
        /// </summary>
        private long GetIPAddress(int index, string startIP,string endIP, out string resultIP)
        {
            string[] temp = new string[4];
            int[] startip = new int[4];
            int[] endip = new int[4];

            temp = startIP.ToString().Split(".".ToCharArray(), 4);

            int.TryParse(temp[0], out startip[0]);
            int.TryParse(temp[1], out startip[1]);
            int.TryParse(temp[2], out startip[2]);
            int.TryParse(temp[3], out startip[3]);

            temp = endIP.ToString().Split(".".ToCharArray(), 4);

            int.TryParse(temp[0], out endip[0]);
            int.TryParse(temp[1], out endip[1]);
            int.TryParse(temp[2], out endip[2]);
            int.TryParse(temp[3], out endip[3]);

            startip[3] = startip[3] + index;

            if (startip[3] > 254)
            {
                startip[3] = startip[3] - 253;
                startip[2]++;
                if (startip[2] > 255)
                {
                    startip[2] = startip[2] - 255;
                    startip[1]++;
                    if (startip[1] > 255)
                    {
                        startip[1] = startip[1] - 255;
                        startip[0]++;
                        if (startip[0] > 255)
                        {
                            MessageBox.Show(MultilingualOperation.GetTransText("IP Range Error") + "!", MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            resultIP = startip[0] + "." + startip[1] + "." + startip[2] + "." + startip[3];
            return 0;
        }

        /// <summary>
        /// Checks the shared inputs against _protocolType and tells the check whether DHCP is
        /// selected; on failure it shows the translated message and returns false, so Simulate
        /// changes nothing.
        /// </summary>
        private bool CheckItemValidation()
        {
            string resultMessage;

            if (!NetworkUtility.CheckControlValidation(RadioButton_IPAuto.Checked, CustomTextBox_StartIP, CustomTextBox_Gateway, CustomTextBox_Subnet, TextBox_HTTP.Text, TextBox_VNP.Text, TextBox_RTSP.Text, out resultMessage, _protocolType))
            {
                MessageBox.Show(MultilingualOperation.GetTransText(resultMessage));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the new columns of every row: row n gets the start IP stepped by n, the subnet
        /// from its box, a gateway from NetworkUtility.GetGateway using that IP, the subnet and the
        /// gateway box, and the three port boxes as typed.
        /// </summary>
        private void SetListViewInfoMultiIP()
        {
            string startIP = CustomTextBox_StartIP.Text;
            string endIP = CustomTextBox_EndIP.Text;
            string resultIP;
            int num = 0;

            RemoteDevice device_temp;

            foreach (ListViewItem item in listViewMultiIP.Items)
            {
                // Row order decides the addresses; the first row keeps the start IP itself.
                GetIPAddress(num, startIP, endIP, out resultIP);
                num++;

                _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device_temp, Form_Type.ALL);

                item.SubItems["NewIpAddress"].Text = resultIP;
                item.SubItems["NewSubnet"].Text = CustomTextBox_Subnet.Text;
                item.SubItems["NewGateway"].Text = NetworkUtility.GetGateway(resultIP, CustomTextBox_Subnet.Text, CustomTextBox_Gateway.Text);
                item.SubItems["HttpProt"].Text = TextBox_HTTP.Text;
                item.SubItems["VnpPort"].Text = TextBox_VNP.Text;
                item.SubItems["RtspPort"].Text = TextBox_RTSP.Text;

            }
        }

        /// <summary>
        /// Shared by both radio buttons. After setting which inputs are enabled, it resets every
        /// input from the first device, so typed values are lost on each click.
        /// </summary>
        private void RadioButton_Click(object sender, EventArgs e)
        {
            // With no accepted device there is nothing to seed the inputs from.
            if (_device == null) return;

            SetRadioButtonComponent();
            TextBox_HTTP.Text = _device.HttpPort.ToString();
            TextBox_VNP.Text = _device.Port.ToString();
            TextBox_RTSP.Text = _device.RtspPort.ToString();
            CustomTextBox_StartIP.Text = _device.IpAddress;
            CustomTextBox_Gateway.Text = _device.Gateway;
            CustomTextBox_Subnet.Text = _device.SubnetMask;

            string strEndIP;
            // The range holds one address per row, counting the start address.
            GetIPAddress(_deviceCount - 1, CustomTextBox_StartIP.Text, out strEndIP);
            CustomTextBox_EndIP.Text = strEndIP;
        }

        /// <summary>
        /// Sends a DHCP request to each row's device through a fresh config object, picked by
        /// protocol. Ports come straight from the text boxes; if a box is not a number, a warning
        /// is shown and no device is changed.
        /// </summary>
        private void DHCPIPChange()
        {
            int httpPort, vnpPort, rtspPort;
            if (!int.TryParse(TextBox_HTTP.Text, out httpPort) || !int.TryParse(TextBox_VNP.Text, out vnpPort) || !int.TryParse(TextBox_RTSP.Text, out rtspPort))
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Invalid Port"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (ListViewItem item in listViewMultiIP.Items)
            {
                RemoteDevice device_temp;
                _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device_temp, Form_Type.ALL);

                RemoteDevice ConfigDevice = null;

                // Any protocol other than device_ipcam and device_nvr2 uses the device_ipcam2
                // library.
                if (device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam))
                {
                    ConfigDevice = RemoteDevice.DeviceFactory("device_ipcam.dll");
                }
                else if(device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    ConfigDevice = RemoteDevice.DeviceFactory("device_nvr2.dll");
                }
                else
                {
                    ConfigDevice = RemoteDevice.DeviceFactory("device_ipcam2.dll");
                }
                // The fresh object carries only the MAC, mode, ports and password, so the manager
                // identifies the target by MAC.
                ConfigDevice.MacAddress = device_temp.MacAddress;

                ConfigDevice.NetworkMode = DeviceNetworkMode.DHCP;

                ConfigDevice.HttpPort = httpPort;
                ConfigDevice.Port = vnpPort;
                ConfigDevice.RtspPort = rtspPort;
                ConfigDevice.Password = device_temp.Password;

                // Waits 500 ms before each request on the calling thread, so n rows take at least
                // n half-seconds.
                System.Threading.Thread.Sleep(500);

                _deviceManager.DeviceIPInstall(ConfigDevice);
            }
        }

        /// <summary>
        /// Sends each row's new static settings through a fresh config object chosen by that row's
        /// protocol. The input boxes are checked again for each row with that row's protocol; a
        /// failure shows a message and ends the whole run, after earlier rows were already sent. A
        /// row whose own values fail gets the message in its Result cell and is skipped.
        /// </summary>
        private void StaticIPChange()
        {
            string strResultMessage = string.Empty;

             RemoteDevice device_temp;
            // Declared outside the loop, but each row assigns a new factory object before it is
            // used.
            RemoteDevice ConfigDevice = null;

            foreach (ListViewItem item in listViewMultiIP.Items)
            {
                _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device_temp, Form_Type.ALL);

                if (!NetworkUtility.CheckControlValidation(false, CustomTextBox_StartIP, CustomTextBox_Gateway,
                        CustomTextBox_Subnet, TextBox_HTTP.Text, TextBox_VNP.Text, TextBox_RTSP.Text, out strResultMessage, device_temp.DeviceProtocol))
                {
                    MessageBox.Show(MultilingualOperation.GetTransText(strResultMessage));
                    return;
                }

                if (device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam))
                {
                    ConfigDevice = RemoteDevice.DeviceFactory("device_ipcam.dll");
                }
                else if (device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    ConfigDevice = RemoteDevice.DeviceFactory("device_nvr2.dll");
                }
                else
                {
                    ConfigDevice = RemoteDevice.DeviceFactory("device_ipcam2.dll");
                }

                ConfigDevice.MacAddress = device_temp.MacAddress;

                ConfigDevice.NetworkMode = DeviceNetworkMode.Static;

                // An empty new IP means the row was never simulated or edited; break ends the loop
                // at this row, so later rows are not sent, yet the list is still refreshed.
                if (item.SubItems["NewIpAddress"].Text.Equals(""))
                {
                    MessageBox.Show(MultilingualOperation.GetTransText("Please Input Simulate Button"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }

                // device_nvr2 rows are checked without RTSP, matching their blank RTSP cell.
                if (device_temp.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    if (!NetworkUtility.CheckValidation(item.SubItems["NewIpAddress"].Text, item.SubItems["NewGateway"].Text, item.SubItems["NewSubnet"].Text,
                    item.SubItems["HttpProt"].Text, item.SubItems["VnpPort"].Text, out strResultMessage))
                    {
                        item.SubItems["Result"].Text = MultilingualOperation.GetTransText(strResultMessage);
                        continue;
                    }
                }
                else
                {
                    if (!NetworkUtility.CheckValidation(item.SubItems["NewIpAddress"].Text, item.SubItems["NewGateway"].Text, item.SubItems["NewSubnet"].Text,
                                                       item.SubItems["HttpProt"].Text, item.SubItems["VnpPort"].Text, item.SubItems["RtspPort"].Text, out strResultMessage))
                    {
                        item.SubItems["Result"].Text = MultilingualOperation.GetTransText(strResultMessage);
                        continue;
                    }
                }

                ConfigDevice.IpAddress = item.SubItems["NewIpAddress"].Text;
                ConfigDevice.SubnetMask = item.SubItems["NewSubnet"].Text;
                ConfigDevice.Gateway = item.SubItems["NewGateway"].Text;
                ConfigDevice.HttpPort = int.Parse(item.SubItems["HttpProt"].Text);
                ConfigDevice.Port = int.Parse(item.SubItems["VnpPort"].Text);
                int rowRtspPort;
                // A blank RTSP cell, as on device_nvr2 rows, fails TryParse and leaves the
                // factory's RTSP value.
                if (int.TryParse(item.SubItems["RtspPort"].Text, out rowRtspPort))
                    ConfigDevice.RtspPort = rowRtspPort;
                ConfigDevice.Password = device_temp.Password;

                System.Threading.Thread.Sleep(500);

                _deviceManager.DeviceIPInstall(ConfigDevice);
            }
            // Redraws rows whose Result text was set by failed checks in this loop.
            listViewMultiIP.Refresh();
        }

        /// <summary>
        /// Start button: marks that reports should now be shown, clears every Result cell, then
        /// runs the DHCP or static path according to the selected radio button.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {

            _okButton = true;

            // An empty list means no checked device passed the constructor's filter.
            if (listViewMultiIP.Items.Count == 0)
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Not support Device"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (ListViewItem item in listViewMultiIP.Items)
            {
                item.SubItems["Result"].Text = "";
            }
            if (RadioButton_IPAuto.Checked)
            {
                DHCPIPChange();
            }
            else
            {
                StaticIPChange();
            }
        }

        /// <summary>
        /// Simulate button: the inputs are spread over the rows only after they pass validation.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            if (!CheckItemValidation())
                return;

            SetListViewInfoMultiIP();
        }


        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Accepts digits and backspace (character 8) only, for the HTTP and device port boxes;
        /// Char.IsNumber also lets other Unicode number characters through.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar) | e.KeyChar == 8))
                e.Handled = true;
        }

        /// <summary>
        /// Report for one device, matched by its MAC text; the first matching row is updated and
        /// the search stops. ErrorCode 0 counts as success, and any other value is shown as Invalid
        /// Password, the text that a double-click looks for later.
        /// </summary>
        public void OnInstalled(int ErrorCode, string macAddress)
        {
            if (_okButton)
            {
                foreach (ListViewItem item in listViewMultiIP.Items)
                {
                    if (item.SubItems["MacAddress"].Text.Equals(macAddress))
                    {
                        if (ErrorCode == 0)
                        {
                            // Static mode only: the manager's record takes the row's new IP; DHCP
                            // mode skips this step.
                            if (!RadioButton_IPAuto.Checked)
                                _deviceManager.ChangeIPDevice(macAddress, item.SubItems["NewIpAddress"].Text,ref _device);
                            RemoteDevice temp;
                            _deviceManager.GetDevice(macAddress.ToString(), out temp, Form_Type.ALL);

                            // device_ipcam2 devices take one more step: the RTSP port is set
                            // separately, and the row shows OK only when UpdateRtspPort is called
                            // back.
                            if (temp.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
                            {
                                IDeviceFunction.DeviceStatusCallback updateCallback = UpdateRtspPort;
                                // Uses the row's RTSP cell, not the box, so in DHCP mode without
                                // Simulate the RTSP port the device already reported is sent.
                                temp.SetNetwork(int.Parse(item.SubItems["RtspPort"].Text), updateCallback);
                            }
                            else
                                item.SubItems["Result"].Text = MultilingualOperation.GetTransText("OK");

                        }
                        else
                        {
                            item.SubItems["Result"].Text = MultilingualOperation.GetTransText("Invalid Password");
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Callback target for SetNetwork. When called off the UI thread it calls itself again
        /// through the list's parent and returns, then on the UI thread it marks the row with the
        /// device's MAC as OK.
        /// </summary>
        public void UpdateRtspPort(RemoteDevice device, string resultMessage, Object arg)
        {
            if (listViewMultiIP.InvokeRequired)
            {
                IDeviceFunction.DeviceStatusCallback d = new IDeviceFunction.DeviceStatusCallback(UpdateRtspPort);
                listViewMultiIP.Parent.Invoke(d, new object[] { device, resultMessage, arg });
                return;
            }

            for (int i = 0; i < listViewMultiIP.Items.Count; i++)
            {
                ListViewItem viewItem = listViewMultiIP.Items[i];

                if (viewItem.SubItems["MacAddress"].Text == device.MacAddress)
                {
                    viewItem.SubItems["Result"].Text = MultilingualOperation.GetTransText("OK");
                    break;
                }
            }
        }

        private void Multi_AssignIPAddress_Form_Resize(object sender, EventArgs e)
        {
            //Arrange the listView by resizing the form
            int listViewHeight;
            // The 270 px taken from the height is kept for the inputs above the list and the
            // buttons below it.
            int listViewWidth;
            //Determine the form size

            listViewHeight = ClientSize.Height - 270;
            listViewWidth = ClientSize.Width - 25; //25 is determined by the width we want to allocate for scrollbar

            //Set the new size for the listview
            var _with1 = listViewMultiIP.Size;
            // Size is a struct, so the copy is changed and assigned back; changing _with1 alone
            // would not resize the list.
            _with1.Height = listViewHeight;
            _with1.Width = listViewWidth;
            listViewMultiIP.Size = _with1;

            //Rearrange the position of the two buttons.
            Button_Start.Location = new Point(ClientSize.Width - 180, ClientSize.Height - 50);
            // Both buttons stay 50 px above the bottom, Start 180 px and Close 90 px from the
            // right edge, which leaves 10 px between the two 80 px buttons.
            Button_Cancel.Location = new Point(ClientSize.Width - 90, ClientSize.Height - 50);
        }

        /// <summary>
        /// Acts on the focused row. A row whose Result is the translated Invalid Password opens the
        /// login dialog for that device; in manual mode the row edit dialog then opens as well, and
        /// the list is redrawn after it closes.
        /// </summary>
        private void listViewMultiIP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Compares with the translated text, so it matches only what OnInstalled wrote in the
            // same language.
            if (listViewMultiIP.FocusedItem.SubItems["Result"].Text.Equals(MultilingualOperation.GetTransText("Invalid Password")))
            {
                RemoteDevice device;
                FunctionErrorCode ret = _deviceManager.GetDevice(listViewMultiIP.FocusedItem.SubItems["MacAddress"].Text, out device, IP_Installer.Common.Form_Type.ALL);

                if (ret == FunctionErrorCode.Success)
                {
                    DeviceLogin_Form deviceLoginForm = new DeviceLogin_Form(device);
                    deviceLoginForm.ShowDialog();
                }

            }

            if (!RadioButton_IPAuto.Checked)
            {
                Multi_AssingnIPAddress_Edit _addIP = new Multi_AssingnIPAddress_Edit(listViewMultiIP.FocusedItem, _protocolType);
                _addIP.ShowDialog();
                listViewMultiIP.Refresh();
            }


        }

        #region --- Control Event ---
        /// <summary>
        /// In DHCP mode the end IP is left as it is.
        /// </summary>
        public void ChangeEndIP(Object sender, EventArgs e)
        {

            if (RadioButton_IPManual.Checked)
            {
                string strEndIP = "";
                GetIPAddress(_deviceCount - 1, CustomTextBox_StartIP.Text, out strEndIP);
                CustomTextBox_EndIP.Text = strEndIP;
            }
        }

        #endregion

        /// <summary>
        /// Header texts are set through the ColumnHeader fields, whose names differ from the
        /// subitem keys that the rows use.
        /// </summary>
        private void TranslateFormLanguage()
        {
            Button_Start.Text = MultilingualOperation.GetTransText("Start");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Close");
            Label_Gateway.Text = MultilingualOperation.GetTransText("Gateway") + " : ";
            Label_Subnetmask.Text = MultilingualOperation.GetTransText("Subnet mask") + " : ";
            Label_IPAddress.Text = MultilingualOperation.GetTransText("IP Address") + " : ";
            RadioButton_IPManual.Text = MultilingualOperation.GetTransText("Assign the following IP address");
            RadioButton_IPAuto.Text = MultilingualOperation.GetTransText("Obtain an IP address automatically (DHCP)");
            Label_HTTP.Text = MultilingualOperation.GetTransText("HTTP") + " " + MultilingualOperation.GetTransText("Port");
            Label_VNP.Text = MultilingualOperation.GetTransText("Port");
            Label_RTSP.Text = MultilingualOperation.GetTransText("RTSP") + " " + MultilingualOperation.GetTransText("Port");
            Button_Simulate.Text = MultilingualOperation.GetTransText("Simulate");
            DeviceColumn.Text = MultilingualOperation.GetTransText("Model");
            MACColumn.Text = MultilingualOperation.GetTransText("MAC Address");
            CurrentIPColumn.Text = MultilingualOperation.GetTransText("IP") + "(" + MultilingualOperation.GetTransText("Old") + ")";
            CurrentSubnet.Text = MultilingualOperation.GetTransText("Subnet") + "(" + MultilingualOperation.GetTransText("Old") + ")";
            CurrentGateway.Text = MultilingualOperation.GetTransText("Gateway") + "(" + MultilingualOperation.GetTransText("Old") + ")";
            NewIPColumn.Text = MultilingualOperation.GetTransText("IP") + "(" + MultilingualOperation.GetTransText("New") + ")";
            NewSubnet.Text = MultilingualOperation.GetTransText("Subnet") + "(" + MultilingualOperation.GetTransText("New") + ")";
            NewGateway.Text = MultilingualOperation.GetTransText("Gateway") + "(" + MultilingualOperation.GetTransText("New") + ")";
            HttpPort.Text = MultilingualOperation.GetTransText("HTTP");
            VNPPort.Text = MultilingualOperation.GetTransText("Device");
            Result.Text = MultilingualOperation.GetTransText("Result");
            RtspPort.Text = MultilingualOperation.GetTransText("RTSP");
            this.Text = MultilingualOperation.GetTransText("IP Assign - Multiple devices");
        }

        /// <summary>
        /// Enables the address inputs and Simulate only in manual mode; the end IP box stays
        /// disabled in both modes because code fills it.
        /// </summary>
        private void SetRadioButtonComponent()
        {
            if (RadioButton_IPManual.Checked == true)
            {
                CustomTextBox_StartIP.Enabled = true;
                CustomTextBox_EndIP.Enabled = false;
                CustomTextBox_Gateway.Enabled = true;
                CustomTextBox_Subnet.Enabled = true;

                CustomTextBox_StartIP.TextFocus();		

                Button_Simulate.Enabled = true;
            }
            else
            {
                CustomTextBox_StartIP.Enabled = false;
                CustomTextBox_EndIP.Enabled = false;
                CustomTextBox_Gateway.Enabled = false;
                CustomTextBox_Subnet.Enabled = false;

                Button_Simulate.Enabled = false;
            }
        }
    }
}
