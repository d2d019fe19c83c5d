/*
 * A dialog that edits one device row of a list view. The constructor reads the device name, MAC
 * and network settings from fixed sub-item columns and fills the inputs, using columns 6–8 when
 * they are non-empty and falling back to 3–5. OK validates the inputs, writes them back into
 * columns 6–11 of the same item and closes. Cancel closes without writing anything. Because the
 * caller's item itself is held and changed, edits show up in the caller's list with no return
 * value.
 */
using System;
using System.Windows.Forms;
using IP_Installer.MultiLanguage;
using IP_Installer.Common;
using IP_Installer.Device;

namespace IP_Installer
{
    public class Multi_AssingnIPAddress_Edit : Form
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TextBox TextBox_VNP;
        private TextBox TextBox_HTTP;
        private Label Label_VNP;
        private Label Label_HTTP;
        private Button Button_OK;
        private Button Button_Cancel;
        private Label Label_Gateway;
        private Label Label_Subnetmask;
        private Label Label_IPAddress;
        private CustomIPInputBoxEx CustomTextBox_IP;
        private CustomIPInputBoxEx CustomTextBox_Gateway;
        private CustomIPInputBoxEx CustomTextBox_Subnet;
        private Label label5;
        private Label label6;
        private Label Label_DeviceName;
        private Label Label_Mac;
        private Label Label_RTSP;
        private TextBox TextBox_RTSP;
        /// <summary>
        /// Row being edited, kept from the constructor until OK writes back to it; it needs
        /// sub-items up to index 11.
        /// </summary>
        private ListViewItem _lvItem;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Multi_AssingnIPAddress_Edit));
            this.TextBox_VNP = new System.Windows.Forms.TextBox();
            this.TextBox_HTTP = new System.Windows.Forms.TextBox();
            this.Label_VNP = new System.Windows.Forms.Label();
            this.Label_HTTP = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Label_Gateway = new System.Windows.Forms.Label();
            this.Label_Subnetmask = new System.Windows.Forms.Label();
            this.Label_IPAddress = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Label_DeviceName = new System.Windows.Forms.Label();
            this.Label_Mac = new System.Windows.Forms.Label();
            this.Label_RTSP = new System.Windows.Forms.Label();
            this.TextBox_RTSP = new System.Windows.Forms.TextBox();
            this.CustomTextBox_IP = new IP_Installer.CustomIPInputBoxEx();
            this.CustomTextBox_Gateway = new IP_Installer.CustomIPInputBoxEx();
            this.CustomTextBox_Subnet = new IP_Installer.CustomIPInputBoxEx();
            this.SuspendLayout();
            // 
            // TextBox_VNP
            // 
            this.TextBox_VNP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBox_VNP.Location = new System.Drawing.Point(421, 89);
            this.TextBox_VNP.MaxLength = 5;
            this.TextBox_VNP.Name = "TextBox_VNP";
            this.TextBox_VNP.Size = new System.Drawing.Size(100, 21);
            this.TextBox_VNP.TabIndex = 5;
            this.TextBox_VNP.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            // 
            // TextBox_HTTP
            // 
            this.TextBox_HTTP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBox_HTTP.Location = new System.Drawing.Point(421, 51);
            this.TextBox_HTTP.MaxLength = 5;
            this.TextBox_HTTP.Name = "TextBox_HTTP";
            this.TextBox_HTTP.Size = new System.Drawing.Size(100, 21);
            this.TextBox_HTTP.TabIndex = 4;
            this.TextBox_HTTP.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            // 
            // Label_VNP
            // 
            this.Label_VNP.AutoSize = true;
            this.Label_VNP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_VNP.Location = new System.Drawing.Point(321, 92);
            this.Label_VNP.Name = "Label_VNP";
            this.Label_VNP.Size = new System.Drawing.Size(62, 13);
            this.Label_VNP.TabIndex = 23;
            this.Label_VNP.Text = "Device Port";
            // 
            // Label_HTTP
            // 
            this.Label_HTTP.AutoSize = true;
            this.Label_HTTP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_HTTP.Location = new System.Drawing.Point(321, 53);
            this.Label_HTTP.Name = "Label_HTTP";
            this.Label_HTTP.Size = new System.Drawing.Size(55, 13);
            this.Label_HTTP.TabIndex = 22;
            this.Label_HTTP.Text = "HTTP Port";
            // 
            // Button_OK
            // 
            this.Button_OK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_OK.Location = new System.Drawing.Point(355, 183);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(80, 30);
            this.Button_OK.TabIndex = 6;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Cancel.Location = new System.Drawing.Point(441, 183);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(80, 30);
            this.Button_Cancel.TabIndex = 7;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Label_Gateway
            // 
            this.Label_Gateway.AutoSize = true;
            this.Label_Gateway.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Gateway.Location = new System.Drawing.Point(12, 133);
            this.Label_Gateway.Name = "Label_Gateway";
            this.Label_Gateway.Size = new System.Drawing.Size(63, 13);
            this.Label_Gateway.TabIndex = 16;
            this.Label_Gateway.Text = "Gateway  : ";
            // 
            // Label_Subnetmask
            // 
            this.Label_Subnetmask.AutoSize = true;
            this.Label_Subnetmask.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Subnetmask.Location = new System.Drawing.Point(12, 92);
            this.Label_Subnetmask.Name = "Label_Subnetmask";
            this.Label_Subnetmask.Size = new System.Drawing.Size(81, 13);
            this.Label_Subnetmask.TabIndex = 15;
            this.Label_Subnetmask.Text = "Subnet mask  : ";
            // 
            // Label_IPAddress
            // 
            this.Label_IPAddress.AutoSize = true;
            this.Label_IPAddress.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_IPAddress.Location = new System.Drawing.Point(12, 53);
            this.Label_IPAddress.Name = "Label_IPAddress";
            this.Label_IPAddress.Size = new System.Drawing.Size(72, 13);
            this.Label_IPAddress.TabIndex = 14;
            this.Label_IPAddress.Text = "IP Address  : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Device Name  :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(321, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Mac Address  :";
            // 
            // Label_DeviceName
            // 
            this.Label_DeviceName.AutoSize = true;
            this.Label_DeviceName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_DeviceName.Location = new System.Drawing.Point(112, 15);
            this.Label_DeviceName.Name = "Label_DeviceName";
            this.Label_DeviceName.Size = new System.Drawing.Size(0, 13);
            this.Label_DeviceName.TabIndex = 28;
            // 
            // Label_Mac
            // 
            this.Label_Mac.AutoSize = true;
            this.Label_Mac.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Mac.Location = new System.Drawing.Point(418, 15);
            this.Label_Mac.Name = "Label_Mac";
            this.Label_Mac.Size = new System.Drawing.Size(0, 13);
            this.Label_Mac.TabIndex = 29;
            // 
            // Label_RTSP
            // 
            this.Label_RTSP.AutoSize = true;
            this.Label_RTSP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_RTSP.Location = new System.Drawing.Point(321, 132);
            this.Label_RTSP.Name = "Label_RTSP";
            this.Label_RTSP.Size = new System.Drawing.Size(55, 13);
            this.Label_RTSP.TabIndex = 30;
            this.Label_RTSP.Text = "RTSP Port";
            // 
            // TextBox_RTSP
            // 
            this.TextBox_RTSP.Location = new System.Drawing.Point(421, 130);
            this.TextBox_RTSP.Name = "TextBox_RTSP";
            this.TextBox_RTSP.Size = new System.Drawing.Size(100, 21);
            this.TextBox_RTSP.TabIndex = 31;
            // 
            // CustomTextBox_IP
            // 
            this.CustomTextBox_IP.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_IP.BackgroundImageSet = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IP.BackgroundImageSet"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IP.BackgroundImageSet1"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IP.BackgroundImageSet2"))),
        null};
            this.CustomTextBox_IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_IP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomTextBox_IP.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_IP.Location = new System.Drawing.Point(115, 50);
            this.CustomTextBox_IP.Name = "CustomTextBox_IP";
            this.CustomTextBox_IP.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_IP.Style = 0;
            this.CustomTextBox_IP.TabIndex = 1;
            this.CustomTextBox_IP.Text = "...";
            // 
            // CustomTextBox_Gateway
            // 
            this.CustomTextBox_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_Gateway.BackgroundImageSet = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Gateway.BackgroundImageSet"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Gateway.BackgroundImageSet1"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Gateway.BackgroundImageSet2"))),
        null};
            this.CustomTextBox_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_Gateway.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomTextBox_Gateway.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_Gateway.Location = new System.Drawing.Point(115, 130);
            this.CustomTextBox_Gateway.Name = "CustomTextBox_Gateway";
            this.CustomTextBox_Gateway.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_Gateway.Style = 0;
            this.CustomTextBox_Gateway.TabIndex = 3;
            this.CustomTextBox_Gateway.Text = "...";
            // 
            // CustomTextBox_Subnet
            // 
            this.CustomTextBox_Subnet.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_Subnet.BackgroundImageSet = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Subnet.BackgroundImageSet"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Subnet.BackgroundImageSet1"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_Subnet.BackgroundImageSet2"))),
        null};
            this.CustomTextBox_Subnet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_Subnet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomTextBox_Subnet.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_Subnet.Location = new System.Drawing.Point(115, 89);
            this.CustomTextBox_Subnet.Name = "CustomTextBox_Subnet";
            this.CustomTextBox_Subnet.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_Subnet.Style = 0;
            this.CustomTextBox_Subnet.TabIndex = 2;
            this.CustomTextBox_Subnet.Text = "...";
            // 
            // Multi_AssingnIPAddress_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 225);
            this.Controls.Add(this.TextBox_RTSP);
            this.Controls.Add(this.Label_RTSP);
            this.Controls.Add(this.Label_Mac);
            this.Controls.Add(this.Label_DeviceName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TextBox_VNP);
            this.Controls.Add(this.TextBox_HTTP);
            this.Controls.Add(this.Label_VNP);
            this.Controls.Add(this.Label_HTTP);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Label_Gateway);
            this.Controls.Add(this.Label_Subnetmask);
            this.Controls.Add(this.Label_IPAddress);
            this.Controls.Add(this.CustomTextBox_IP);
            this.Controls.Add(this.CustomTextBox_Gateway);
            this.Controls.Add(this.CustomTextBox_Subnet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Multi_AssingnIPAddress_Edit";
            this.Text = "Multi Assign IP Address Edit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Multi_AssingnIPAddress_Edit(ListViewItem lvItem, DeviceProtocolType type)
        {
            InitializeComponent();
            // Translation runs before the nvr2 branch below, so that branch's "Device Port" label
            // replaces the translated VNP label; swapping the order would lose it.
            TranslateFormLanguage();

            _lvItem = lvItem;

            Label_DeviceName.Text = _lvItem.SubItems[1].Text;
            Label_Mac.Text = _lvItem.SubItems[2].Text;
            CustomTextBox_IP.Text = _lvItem.SubItems[6].Text.Equals("") ? _lvItem.SubItems[3].Text : _lvItem.SubItems[6].Text;
            CustomTextBox_Subnet.Text = _lvItem.SubItems[7].Text.Equals("") ? _lvItem.SubItems[4].Text : _lvItem.SubItems[7].Text;
            CustomTextBox_Gateway.Text = _lvItem.SubItems[8].Text.Equals("") ? _lvItem.SubItems[5].Text : _lvItem.SubItems[8].Text;
            // Port columns have no fallback and are copied as they are.
            TextBox_HTTP.Text = _lvItem.SubItems[9].Text;
            TextBox_VNP.Text = _lvItem.SubItems[10].Text;
            TextBox_RTSP.Text = _lvItem.SubItems[11].Text;

            // For nvr2 the RTSP field is only hidden; its value is still loaded here and still
            // written back on OK.
            if (type.Equals(DeviceProtocolType.device_nvr2))
            {
                Label_RTSP.Visible = false;
                TextBox_RTSP.Visible = false;
                Label_VNP.Text = MultilingualOperation.GetTransText("Device") + " " + MultilingualOperation.GetTransText("Port");
            }
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            string errormessage = string.Empty;

            // Checks the three address controls and the three port strings. On failure the
            // returned message key is translated and shown, nothing is written, and the dialog
            // stays open.
            if (!NetworkUtility.CheckControlValidation(false, CustomTextBox_IP, CustomTextBox_Gateway, CustomTextBox_Subnet, TextBox_HTTP.Text, TextBox_VNP.Text, TextBox_RTSP.Text, out errormessage, DeviceProtocolType.device_ipcam2))
            {
                MessageBox.Show(MultilingualOperation.GetTransText(errormessage));
                return;
            }

            // Only columns 6–11 are written; columns 3–5 keep the values that were read first, and
            // the constructor's fallback relies on that split.
            _lvItem.SubItems[6].Text = CustomTextBox_IP.Text;
            _lvItem.SubItems[7].Text = CustomTextBox_Subnet.Text;
            _lvItem.SubItems[8].Text = CustomTextBox_Gateway.Text;
            _lvItem.SubItems[9].Text = TextBox_HTTP.Text;
            _lvItem.SubItems[10].Text = TextBox_VNP.Text;
            _lvItem.SubItems[11].Text = TextBox_RTSP.Text;

            Close();
        }

        /// <summary>
        /// Closes without touching the list item, so no edits are kept.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 숫자와 백스페이스만 입력가능하게.
        void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key that is neither numeric nor backspace is marked handled, which keeps it out
            // of the text box.
            if (!Char.IsNumber(e.KeyChar) & !(e.KeyChar == '\b')) 
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Builds each caption from translated keys, either joined with a space ("HTTP" + "Port")
        /// or followed by a colon suffix.
        /// </summary>
        private void TranslateFormLanguage()
        {
            Label_VNP.Text = MultilingualOperation.GetTransText("VNP") + " " + MultilingualOperation.GetTransText("Port");
            Label_HTTP.Text = MultilingualOperation.GetTransText("HTTP") + " " + MultilingualOperation.GetTransText("Port");
            Label_VNP.Text = MultilingualOperation.GetTransText("VNP") + " " + MultilingualOperation.GetTransText("Port");
            Button_OK.Text = MultilingualOperation.GetTransText("OK");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");
            Label_Gateway.Text = MultilingualOperation.GetTransText("Gateway") + "  : ";
            Label_Subnetmask.Text = MultilingualOperation.GetTransText("Subnet mask") + "  : ";
            Label_IPAddress.Text = MultilingualOperation.GetTransText("IP Address") + "  : ";
            Label_RTSP.Text = MultilingualOperation.GetTransText("RTSP") + " " + MultilingualOperation.GetTransText("Port");
            label5.Text = MultilingualOperation.GetTransText("Device Name") + "  :";
            label6.Text = MultilingualOperation.GetTransText("MAC Address") + "  :";
            this.Text = MultilingualOperation.GetTransText("Multi Assign IP Address Edit");
        }
    }
}
