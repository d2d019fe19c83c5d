using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    public class Single_AssignIPAddress_Form: Form
    {
        #region member variable

        private int _successCount;
        private bool _okButton;

        private RemoteDevice _device;
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        #endregion member variable
        
        public Single_AssignIPAddress_Form(ListViewItem sourceItem)
        {
            InitializeComponent();
            TranslateFormLanguage();
            _deviceManager = DeviceManagerSingleton.Instance;

            FunctionErrorCode err = _deviceManager.GetDevice(sourceItem.SubItems["MacAddress"].Text, out _device, Common.Form_Type.ALL);
            ChangeControl();

            if (err == FunctionErrorCode.Success)
            {
                CustomTextBox_IP.Text = _device.IpAddress;
                CustomTextBox_Gateway.Text = _device.Gateway;
                CustomTextBox_Subnet.Text = _device.SubnetMask;
                TextBox_HTTP.Text = _device.HttpPort.ToString();
                TextBox_VNP.Text = _device.Port.ToString();
                TextBox_RTSP.Text = _device.RtspPort.ToString();
                TextBox_MAC.Text = _device.MacAddress.ToString();
            }
        }

        private void ChangeControl()
        {
            if (_device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
            {
                Label_RTSP.Visible = false;
                this.Label_VNP.Text = MultilingualOperation.GetTransText("Device") + " " + MultilingualOperation.GetTransText("Port");
                TextBox_RTSP.Visible = false;
            }
            else
            {
                Label_RTSP.Visible = true;
                this.Label_VNP.Text = MultilingualOperation.GetTransText("VNP") + " " + MultilingualOperation.GetTransText("Port");
                TextBox_RTSP.Visible = true;
            }
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            DeviceNetworkMode network_mode = DeviceNetworkMode.Static;

            if (RadioButton_IPAuto.Checked == true)
            {
                network_mode = DeviceNetworkMode.DHCP;
            }
            else
            {
                network_mode = DeviceNetworkMode.Static;
            }

            string checkResult = string.Empty;
            if (!NetworkUtility.CheckControlValidation(
                RadioButton_IPAuto.Checked,
                CustomTextBox_IP, CustomTextBox_Gateway, CustomTextBox_Subnet,
                TextBox_HTTP.Text, TextBox_VNP.Text, TextBox_RTSP.Text,
                out checkResult, this._device.DeviceProtocol))
            {
                MessageBox.Show(MultilingualOperation.GetTransText(checkResult));
                return;
            }

            RemoteDevice newSetting = null;
            if (_device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam))
            {
                newSetting = RemoteDevice.DeviceFactory("device_ipcam.dll");
            }
            else if (_device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
            {
                newSetting = RemoteDevice.DeviceFactory("device_ipcam2.dll");
            }
            else
            {
                newSetting = RemoteDevice.DeviceFactory("device_nvr2.dll");
            }
            newSetting.IpAddress = CustomTextBox_IP.Text.Equals("") ? _device.IpAddress : CustomTextBox_IP.Text;
            newSetting.Gateway = CustomTextBox_Gateway.Text.Equals("") ? _device.Gateway : CustomTextBox_Gateway.Text;
            newSetting.SubnetMask = CustomTextBox_Subnet.Text.Equals("") ? _device.SubnetMask : CustomTextBox_Subnet.Text;
            newSetting.HttpPort = Int32.Parse(TextBox_HTTP.Text.Equals("") ? _device.HttpPort.ToString() : TextBox_HTTP.Text);
            newSetting.Port = Int32.Parse(TextBox_VNP.Text.Equals("") ? _device.Port.ToString() : TextBox_VNP.Text);
            newSetting.NetworkMode = network_mode;
            newSetting.MacAddress = TextBox_MAC.Text;
            newSetting.Password = _device.Password;
            _deviceManager.DeviceIPInstall(newSetting);
            _okButton = true;
            _successCount = 0;
     
        }

        private void Button_Radio_Click(object sender, EventArgs e)
        {
            SetRadioButtonComponent();
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) | e.KeyChar == (char)8))
            {
                e.Handled = true;     //입력 받지 않음
            }
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            _successCount = 0;
            this.Close();
        }

        public void OnInstalled(int ErrorCode,string macAddress)
        {
            _successCount++;

            if (_successCount == 1 && _okButton)
            {
                _deviceManager.GetDevice(macAddress, out _device, Form_Type.ALL);

                if (ErrorCode == 0)
                {                            
                    if(!RadioButton_IPAuto.Checked)
                        _deviceManager.ChangeIPDevice(macAddress,CustomTextBox_IP.Text, ref _device);

                    if (_device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
                    {
                        IDeviceFunction.DeviceStatusCallback callback = new IDeviceFunction.DeviceStatusCallback(UpdateRtspPort);
                        _device.SetNetwork(Convert.ToInt32(TextBox_RTSP.Text), callback);
                    }
                    else
                    {
                        MessageBox.Show(MultilingualOperation.GetTransText("Success"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(MultilingualOperation.GetTransText("Login Password Failed"), MultilingualOperation.GetTransText("Fail"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Close();
                }
            }
        }

        public delegate void delegateUpdateRtspPort(RemoteDevice device, string resultMessage, object arg);

        public void UpdateRtspPort(RemoteDevice device, string resultMessage, object arg)
        {
            if(this.InvokeRequired)
            {
                delegateUpdateRtspPort callback = new delegateUpdateRtspPort(UpdateRtspPort);
                Invoke(callback, new object[] { device, resultMessage, arg });
                return;
            }

            if (device.LoginStatus.AsString().ToString().Equals("Login OK"))
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Success"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (device.LoginStatus.AsString().ToString().Equals("Connect Fail"))
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Connect Fail"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Login Password Failed"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void TranslateFormLanguage()
        {
            RadioButton_IPAuto.Text = MultilingualOperation.GetTransText("Obtain an IP address automatically (DHCP)");
            RadioButton_IPManual.Text = MultilingualOperation.GetTransText("Assign the following IP address");
            Label_IPAddress.Text = MultilingualOperation.GetTransText("IP Address") + " : ";
            Label_Subnetmask.Text = MultilingualOperation.GetTransText("Subnet mask") + " : ";
            Label_Gateway.Text = MultilingualOperation.GetTransText("Gateway") + " : ";
            Button_OK.Text = MultilingualOperation.GetTransText("OK");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Close");
            Label_HTTP.Text = MultilingualOperation.GetTransText("HTTP") + " " + MultilingualOperation.GetTransText("Port") + " :";
            Label_VNP.Text = MultilingualOperation.GetTransText("VNP") + " " + MultilingualOperation.GetTransText("Port") + " :";
            Label_RTSP.Text = MultilingualOperation.GetTransText("RTSP") + " " + MultilingualOperation.GetTransText("Port");
            Label_MacAddress.Text = MultilingualOperation.GetTransText("MAC Address") + " :";
            this.Text = MultilingualOperation.GetTransText("IP Assign - Single device");
        }

        #region Windows 양식 디자이너에서 생성한 코드

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RadioButton RadioButton_IPAuto;
        private RadioButton RadioButton_IPManual;
        private Label Label_IPAddress;
        private Label Label_Subnetmask;
        private Label Label_Gateway;
        private Button Button_OK;
        private Button Button_Cancel;
        private CustomIPInputBoxEx CustomTextBox_IP;
        private CustomIPInputBoxEx CustomTextBox_Gateway;
        private CustomIPInputBoxEx CustomTextBox_Subnet;
        private Label Label_HTTP;
        private Label Label_VNP;
        private TextBox TextBox_HTTP;
        private TextBox TextBox_VNP;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Single_AssignIPAddress_Form));
            this.RadioButton_IPAuto = new System.Windows.Forms.RadioButton();
            this.RadioButton_IPManual = new System.Windows.Forms.RadioButton();
            this.Label_IPAddress = new System.Windows.Forms.Label();
            this.Label_Subnetmask = new System.Windows.Forms.Label();
            this.Label_Gateway = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Label_HTTP = new System.Windows.Forms.Label();
            this.Label_VNP = new System.Windows.Forms.Label();
            this.TextBox_HTTP = new System.Windows.Forms.TextBox();
            this.TextBox_VNP = new System.Windows.Forms.TextBox();
            this.Label_RTSP = new System.Windows.Forms.Label();
            this.TextBox_RTSP = new System.Windows.Forms.TextBox();
            this.Label_MacAddress = new System.Windows.Forms.Label();
            this.TextBox_MAC = new System.Windows.Forms.TextBox();
            this.CustomTextBox_IP = new CustomIPInputBoxEx();
            this.CustomTextBox_Gateway = new CustomIPInputBoxEx();
            this.CustomTextBox_Subnet = new CustomIPInputBoxEx();
            this.SuspendLayout();
            // 
            // RadioButton_IPAuto
            // 
            this.RadioButton_IPAuto.AutoSize = true;
            this.RadioButton_IPAuto.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.RadioButton_IPAuto.Location = new System.Drawing.Point(21, 18);
            this.RadioButton_IPAuto.Name = "RadioButton_IPAuto";
            this.RadioButton_IPAuto.Size = new System.Drawing.Size(230, 17);
            this.RadioButton_IPAuto.TabIndex = 1;
            this.RadioButton_IPAuto.Text = "Obtain an IP address automatically (DHCP)";
            this.RadioButton_IPAuto.UseVisualStyleBackColor = true;
            this.RadioButton_IPAuto.CheckedChanged += new System.EventHandler(this.Button_Radio_Click);
            // 
            // RadioButton_IPManual
            // 
            this.RadioButton_IPManual.AutoSize = true;
            this.RadioButton_IPManual.Checked = true;
            this.RadioButton_IPManual.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.RadioButton_IPManual.Location = new System.Drawing.Point(21, 52);
            this.RadioButton_IPManual.Name = "RadioButton_IPManual";
            this.RadioButton_IPManual.Size = new System.Drawing.Size(174, 17);
            this.RadioButton_IPManual.TabIndex = 1;
            this.RadioButton_IPManual.TabStop = true;
            this.RadioButton_IPManual.Text = "Assign the following IP address";
            this.RadioButton_IPManual.UseVisualStyleBackColor = true;
            this.RadioButton_IPManual.CheckedChanged += new System.EventHandler(this.Button_Radio_Click);
            // 
            // Label_IPAddress
            // 
            this.Label_IPAddress.AutoSize = true;
            this.Label_IPAddress.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_IPAddress.Location = new System.Drawing.Point(28, 93);
            this.Label_IPAddress.Name = "Label_IPAddress";
            this.Label_IPAddress.Size = new System.Drawing.Size(69, 13);
            this.Label_IPAddress.TabIndex = 2;
            this.Label_IPAddress.Text = "IP Address : ";
            // 
            // Label_Subnetmask
            // 
            this.Label_Subnetmask.AutoSize = true;
            this.Label_Subnetmask.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Subnetmask.Location = new System.Drawing.Point(28, 135);
            this.Label_Subnetmask.Name = "Label_Subnetmask";
            this.Label_Subnetmask.Size = new System.Drawing.Size(78, 13);
            this.Label_Subnetmask.TabIndex = 3;
            this.Label_Subnetmask.Text = "Subnet mask : ";
            // 
            // Label_Gateway
            // 
            this.Label_Gateway.AutoSize = true;
            this.Label_Gateway.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Gateway.Location = new System.Drawing.Point(28, 180);
            this.Label_Gateway.Name = "Label_Gateway";
            this.Label_Gateway.Size = new System.Drawing.Size(60, 13);
            this.Label_Gateway.TabIndex = 4;
            this.Label_Gateway.Text = "Gateway : ";
            // 
            // Button_OK
            // 
            this.Button_OK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_OK.Location = new System.Drawing.Point(341, 233);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(69, 33);
            this.Button_OK.TabIndex = 7;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Cancel.Location = new System.Drawing.Point(415, 233);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(69, 33);
            this.Button_Cancel.TabIndex = 8;
            this.Button_Cancel.Text = "Close";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Label_HTTP
            // 
            this.Label_HTTP.AutoSize = true;
            this.Label_HTTP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_HTTP.Location = new System.Drawing.Point(293, 93);
            this.Label_HTTP.Name = "Label_HTTP";
            this.Label_HTTP.Size = new System.Drawing.Size(62, 13);
            this.Label_HTTP.TabIndex = 10;
            this.Label_HTTP.Text = "HTTP Port :";
            // 
            // Label_VNP
            // 
            this.Label_VNP.AutoSize = true;
            this.Label_VNP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_VNP.Location = new System.Drawing.Point(293, 135);
            this.Label_VNP.Name = "Label_VNP";
            this.Label_VNP.Size = new System.Drawing.Size(56, 13);
            this.Label_VNP.TabIndex = 11;
            this.Label_VNP.Text = "VNP Port :";
            // 
            // TextBox_HTTP
            // 
            this.TextBox_HTTP.Location = new System.Drawing.Point(374, 91);
            this.TextBox_HTTP.MaxLength = 5;
            this.TextBox_HTTP.Name = "TextBox_HTTP";
            this.TextBox_HTTP.Size = new System.Drawing.Size(116, 21);
            this.TextBox_HTTP.TabIndex = 5;
            this.TextBox_HTTP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBox_VNP
            // 
            this.TextBox_VNP.Location = new System.Drawing.Point(374, 132);
            this.TextBox_VNP.MaxLength = 5;
            this.TextBox_VNP.Name = "TextBox_VNP";
            this.TextBox_VNP.Size = new System.Drawing.Size(116, 21);
            this.TextBox_VNP.TabIndex = 6;
            this.TextBox_VNP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // Label_RTSP
            // 
            this.Label_RTSP.AutoSize = true;
            this.Label_RTSP.Location = new System.Drawing.Point(293, 181);
            this.Label_RTSP.Name = "Label_RTSP";
            this.Label_RTSP.Size = new System.Drawing.Size(65, 13);
            this.Label_RTSP.TabIndex = 12;
            this.Label_RTSP.Text = "RTSP Port : ";
            // 
            // TextBox_RTSP
            // 
            this.TextBox_RTSP.Location = new System.Drawing.Point(374, 176);
            this.TextBox_RTSP.Name = "TextBox_RTSP";
            this.TextBox_RTSP.Size = new System.Drawing.Size(116, 21);
            this.TextBox_RTSP.TabIndex = 13;
            // 
            // Label_MacAddress
            // 
            this.Label_MacAddress.AutoSize = true;
            this.Label_MacAddress.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_MacAddress.Location = new System.Drawing.Point(293, 55);
            this.Label_MacAddress.Name = "Label_MacAddress";
            this.Label_MacAddress.Size = new System.Drawing.Size(81, 13);
            this.Label_MacAddress.TabIndex = 10;
            this.Label_MacAddress.Text = "MAC Address : ";
            // 
            // TextBox_MAC
            // 
            this.TextBox_MAC.Location = new System.Drawing.Point(374, 52);
            this.TextBox_MAC.MaxLength = 5;
            this.TextBox_MAC.Name = "TextBox_MAC";
            this.TextBox_MAC.ReadOnly = true;
            this.TextBox_MAC.Size = new System.Drawing.Size(116, 21);
            this.TextBox_MAC.TabIndex = 14;
            // 
            // CustomTextBox_IP
            // 
            this.CustomTextBox_IP.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_IP.BackgroundImageSet = new Image[]
            {                
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IP.BackgroundImageSet"))),
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IP.BackgroundImageSet1"))),
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IP.BackgroundImageSet2"))),
                null
            };
            this.CustomTextBox_IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_IP.ForeColorSet = new Color[]
            {
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))
            };
            this.CustomTextBox_IP.Location = new System.Drawing.Point(128, 90);
            this.CustomTextBox_IP.Name = "CustomTextBox_IP";
            this.CustomTextBox_IP.Size = new System.Drawing.Size(149, 23);
            this.CustomTextBox_IP.Style = 0;
            this.CustomTextBox_IP.TabIndex = 2;
            this.CustomTextBox_IP.Text = "...";
            // 
            // CustomTextBox_Gateway
            // 
            this.CustomTextBox_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_Gateway.BackgroundImageSet = new Image[]
            {                
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Gateway.BackgroundImageSet"))),
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Gateway.BackgroundImageSet1"))),
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Gateway.BackgroundImageSet2"))),
                null
            };
            this.CustomTextBox_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_Gateway.ForeColorSet = new Color[]
            {
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))
            };
            this.CustomTextBox_Gateway.Location = new System.Drawing.Point(128, 177);
            this.CustomTextBox_Gateway.Name = "CustomTextBox_Gateway";
            this.CustomTextBox_Gateway.Size = new System.Drawing.Size(149, 23);
            this.CustomTextBox_Gateway.Style = 0;
            this.CustomTextBox_Gateway.TabIndex = 4;
            this.CustomTextBox_Gateway.Text = "...";
            // 
            // CustomTextBox_Subnet
            // 
            this.CustomTextBox_Subnet.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_Subnet.BackgroundImageSet = new Image[]
            {                
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Subnet.BackgroundImageSet"))),
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Subnet.BackgroundImageSet1"))),
                ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Subnet.BackgroundImageSet2"))),
                null
            };
            this.CustomTextBox_Subnet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_Subnet.ForeColorSet = new Color[]
            {
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))
            };
            this.CustomTextBox_Subnet.Location = new System.Drawing.Point(128, 132);
            this.CustomTextBox_Subnet.Name = "CustomTextBox_Subnet";
            this.CustomTextBox_Subnet.Size = new System.Drawing.Size(149, 23);
            this.CustomTextBox_Subnet.Style = 0;
            this.CustomTextBox_Subnet.TabIndex = 3;
            this.CustomTextBox_Subnet.Text = "...";
            // 
            // Single_AssignIPAddress_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 278);
            this.Controls.Add(this.TextBox_MAC);
            this.Controls.Add(this.TextBox_RTSP);
            this.Controls.Add(this.Label_RTSP);
            this.Controls.Add(this.TextBox_VNP);
            this.Controls.Add(this.TextBox_HTTP);
            this.Controls.Add(this.Label_VNP);
            this.Controls.Add(this.Label_MacAddress);
            this.Controls.Add(this.Label_HTTP);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Label_Gateway);
            this.Controls.Add(this.Label_Subnetmask);
            this.Controls.Add(this.Label_IPAddress);
            this.Controls.Add(this.RadioButton_IPManual);
            this.Controls.Add(this.RadioButton_IPAuto);
            this.Controls.Add(this.CustomTextBox_IP);
            this.Controls.Add(this.CustomTextBox_Gateway);
            this.Controls.Add(this.CustomTextBox_Subnet);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Single_AssignIPAddress_Form";
            this.Text = "IP Assign - Single device";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region member method

        private void SetRadioButtonComponent()
        {
            if (RadioButton_IPManual.Checked)
            {
                this.CustomTextBox_IP.Enabled = true;
                this.CustomTextBox_Gateway.Enabled = true;
                this.CustomTextBox_Subnet.Enabled = true;

                CustomTextBox_IP.TextFocus();

            }
            else
            {
                this.CustomTextBox_IP.Enabled = false;
                this.CustomTextBox_Gateway.Enabled = false;
                this.CustomTextBox_Subnet.Enabled = false;
            }
        }

        #endregion member method
        private Label Label_RTSP;
        private TextBox TextBox_RTSP;
        private Label Label_MacAddress;
        private TextBox TextBox_MAC;


        #endregion
    }
}
