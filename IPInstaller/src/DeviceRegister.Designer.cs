namespace IP_Installer
{
    partial class DeviceRegister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceRegister));
            this.Label_ModelName = new System.Windows.Forms.Label();
            this.Label_IPAddressStart = new System.Windows.Forms.Label();
            this.Label_HttpPort = new System.Windows.Forms.Label();
            this.Label_ID = new System.Windows.Forms.Label();
            this.Label_Password = new System.Windows.Forms.Label();
            this.Button_Register = new System.Windows.Forms.Button();
            this.comboBoxModelName = new System.Windows.Forms.ComboBox();
            this.textBoxHttpPort = new System.Windows.Forms.TextBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.textBoxDevicePort = new System.Windows.Forms.TextBox();
            this.Label_DevicePort = new System.Windows.Forms.Label();
            this.Label_IPAddressEnd = new System.Windows.Forms.Label();
            this.GroupBox_IPRange = new System.Windows.Forms.GroupBox();
            this.CustomTextBox_IPEnd = new IP_Installer.CustomIPInputBoxEx();
            this.CustomTextBox_IP = new IP_Installer.CustomIPInputBoxEx();
            this.GroupBox_IPRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_ModelName
            // 
            this.Label_ModelName.AutoSize = true;
            this.Label_ModelName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_ModelName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ModelName.Location = new System.Drawing.Point(19, 21);
            this.Label_ModelName.Name = "Label_ModelName";
            this.Label_ModelName.Size = new System.Drawing.Size(74, 14);
            this.Label_ModelName.TabIndex = 0;
            this.Label_ModelName.Text = "Model Name";
            this.Label_ModelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_IPAddressStart
            // 
            this.Label_IPAddressStart.AutoSize = true;
            this.Label_IPAddressStart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_IPAddressStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_IPAddressStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_IPAddressStart.Location = new System.Drawing.Point(32, 30);
            this.Label_IPAddressStart.Name = "Label_IPAddressStart";
            this.Label_IPAddressStart.Size = new System.Drawing.Size(34, 14);
            this.Label_IPAddressStart.TabIndex = 1;
            this.Label_IPAddressStart.Text = "Start";
            this.Label_IPAddressStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_HttpPort
            // 
            this.Label_HttpPort.AutoSize = true;
            this.Label_HttpPort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_HttpPort.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_HttpPort.Location = new System.Drawing.Point(19, 162);
            this.Label_HttpPort.Name = "Label_HttpPort";
            this.Label_HttpPort.Size = new System.Drawing.Size(59, 14);
            this.Label_HttpPort.TabIndex = 1;
            this.Label_HttpPort.Text = "Http Port";
            this.Label_HttpPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_ID
            // 
            this.Label_ID.AutoSize = true;
            this.Label_ID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_ID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ID.Location = new System.Drawing.Point(19, 246);
            this.Label_ID.Name = "Label_ID";
            this.Label_ID.Size = new System.Drawing.Size(19, 14);
            this.Label_ID.TabIndex = 1;
            this.Label_ID.Text = "ID";
            this.Label_ID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Password
            // 
            this.Label_Password.AutoSize = true;
            this.Label_Password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Password.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Password.Location = new System.Drawing.Point(19, 279);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Size = new System.Drawing.Size(58, 14);
            this.Label_Password.TabIndex = 1;
            this.Label_Password.Text = "Password";
            this.Label_Password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Register
            // 
            this.Button_Register.Location = new System.Drawing.Point(195, 331);
            this.Button_Register.Name = "Button_Register";
            this.Button_Register.Size = new System.Drawing.Size(75, 30);
            this.Button_Register.TabIndex = 7;
            this.Button_Register.Text = "Register";
            this.Button_Register.UseVisualStyleBackColor = true;
            this.Button_Register.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // comboBoxModelName
            // 
            this.comboBoxModelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModelName.FormattingEnabled = true;
            this.comboBoxModelName.Location = new System.Drawing.Point(111, 21);
            this.comboBoxModelName.Name = "comboBoxModelName";
            this.comboBoxModelName.Size = new System.Drawing.Size(240, 20);
            this.comboBoxModelName.TabIndex = 1;
            this.comboBoxModelName.SelectedIndexChanged += new System.EventHandler(this.comboBoxModelName_SelectedIndexChanged);
            // 
            // textBoxHttpPort
            // 
            this.textBoxHttpPort.Location = new System.Drawing.Point(111, 161);
            this.textBoxHttpPort.MaxLength = 5;
            this.textBoxHttpPort.Name = "textBoxHttpPort";
            this.textBoxHttpPort.Size = new System.Drawing.Size(240, 21);
            this.textBoxHttpPort.TabIndex = 3;
            this.textBoxHttpPort.Text = "80";
            this.textBoxHttpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHttpPort_KeyPress);
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(111, 245);
            this.textBoxID.MaxLength = 20;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(240, 21);
            this.textBoxID.TabIndex = 5;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPassword.Location = new System.Drawing.Point(111, 278);
            this.textBoxPassword.MaxLength = 20;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(240, 21);
            this.textBoxPassword.TabIndex = 6;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(276, 331);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(75, 30);
            this.Button_Cancel.TabIndex = 9;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxDevicePort
            // 
            this.textBoxDevicePort.Location = new System.Drawing.Point(111, 194);
            this.textBoxDevicePort.MaxLength = 5;
            this.textBoxDevicePort.Name = "textBoxDevicePort";
            this.textBoxDevicePort.Size = new System.Drawing.Size(240, 21);
            this.textBoxDevicePort.TabIndex = 4;
            this.textBoxDevicePort.Text = "4520";
            this.textBoxDevicePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDevicePort_KeyPress);
            // 
            // Label_DevicePort
            // 
            this.Label_DevicePort.AutoSize = true;
            this.Label_DevicePort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_DevicePort.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_DevicePort.Location = new System.Drawing.Point(19, 195);
            this.Label_DevicePort.Name = "Label_DevicePort";
            this.Label_DevicePort.Size = new System.Drawing.Size(70, 14);
            this.Label_DevicePort.TabIndex = 10;
            this.Label_DevicePort.Text = "Device Port";
            this.Label_DevicePort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_IPAddressEnd
            // 
            this.Label_IPAddressEnd.AutoSize = true;
            this.Label_IPAddressEnd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_IPAddressEnd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_IPAddressEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_IPAddressEnd.Location = new System.Drawing.Point(32, 65);
            this.Label_IPAddressEnd.Name = "Label_IPAddressEnd";
            this.Label_IPAddressEnd.Size = new System.Drawing.Size(28, 14);
            this.Label_IPAddressEnd.TabIndex = 11;
            this.Label_IPAddressEnd.Text = "End";
            this.Label_IPAddressEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox_IPRange
            // 
            this.GroupBox_IPRange.Controls.Add(this.Label_IPAddressEnd);
            this.GroupBox_IPRange.Controls.Add(this.CustomTextBox_IPEnd);
            this.GroupBox_IPRange.Controls.Add(this.CustomTextBox_IP);
            this.GroupBox_IPRange.Controls.Add(this.Label_IPAddressStart);
            this.GroupBox_IPRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_IPRange.ForeColor = System.Drawing.Color.Black;
            this.GroupBox_IPRange.Location = new System.Drawing.Point(8, 55);
            this.GroupBox_IPRange.Name = "GroupBox_IPRange";
            this.GroupBox_IPRange.Size = new System.Drawing.Size(354, 92);
            this.GroupBox_IPRange.TabIndex = 12;
            this.GroupBox_IPRange.TabStop = false;
            this.GroupBox_IPRange.Text = "IP Address Range";
            // 
            // CustomTextBox_IPEnd
            // 
            this.CustomTextBox_IPEnd.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_IPEnd.BackgroundImageSet = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IPEnd.BackgroundImageSet"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IPEnd.BackgroundImageSet1"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_IPEnd.BackgroundImageSet2"))),
        null};
            this.CustomTextBox_IPEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_IPEnd.ForeColor = System.Drawing.Color.Black;
            this.CustomTextBox_IPEnd.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_IPEnd.Location = new System.Drawing.Point(103, 61);
            this.CustomTextBox_IPEnd.Name = "CustomTextBox_IPEnd";
            this.CustomTextBox_IPEnd.Size = new System.Drawing.Size(240, 23);
            this.CustomTextBox_IPEnd.Style = 0;
            this.CustomTextBox_IPEnd.TabIndex = 3;
            this.CustomTextBox_IPEnd.Text = "...";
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
            this.CustomTextBox_IP.ForeColor = System.Drawing.Color.Black;
            this.CustomTextBox_IP.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_IP.Location = new System.Drawing.Point(103, 26);
            this.CustomTextBox_IP.Name = "CustomTextBox_IP";
            this.CustomTextBox_IP.Size = new System.Drawing.Size(240, 23);
            this.CustomTextBox_IP.Style = 0;
            this.CustomTextBox_IP.TabIndex = 2;
            this.CustomTextBox_IP.Text = "...";
            // 
            // DeviceRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 373);
            this.Controls.Add(this.GroupBox_IPRange);
            this.Controls.Add(this.textBoxDevicePort);
            this.Controls.Add(this.Label_DevicePort);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.textBoxHttpPort);
            this.Controls.Add(this.comboBoxModelName);
            this.Controls.Add(this.Button_Register);
            this.Controls.Add(this.Label_Password);
            this.Controls.Add(this.Label_ID);
            this.Controls.Add(this.Label_HttpPort);
            this.Controls.Add(this.Label_ModelName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceRegister";
            this.Text = "Manually Add Device";
            this.GroupBox_IPRange.ResumeLayout(false);
            this.GroupBox_IPRange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_ModelName;
        private System.Windows.Forms.Label Label_IPAddressStart;
        private System.Windows.Forms.Label Label_HttpPort;
        private System.Windows.Forms.Label Label_ID;
        private System.Windows.Forms.Label Label_Password;
        private System.Windows.Forms.Button Button_Register;
        private System.Windows.Forms.ComboBox comboBoxModelName;
        private System.Windows.Forms.TextBox textBoxHttpPort;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.TextBox textBoxPassword;
        private CustomIPInputBoxEx CustomTextBox_IP;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.TextBox textBoxDevicePort;
        private System.Windows.Forms.Label Label_DevicePort;
        private CustomIPInputBoxEx CustomTextBox_IPEnd;
        private System.Windows.Forms.Label Label_IPAddressEnd;
        private System.Windows.Forms.GroupBox GroupBox_IPRange;
    }
}
