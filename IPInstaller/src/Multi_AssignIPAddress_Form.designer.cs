namespace IP_Installer
{
    partial class Multi_AssignIPAddress_Form : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Multi_AssignIPAddress_Form));
            this.Button_Start = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Label_Gateway = new System.Windows.Forms.Label();
            this.Label_Subnetmask = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Label_IPAddress = new System.Windows.Forms.Label();
            this.RadioButton_IPManual = new System.Windows.Forms.RadioButton();
            this.RadioButton_IPAuto = new System.Windows.Forms.RadioButton();
            this.TextBox_VNP = new System.Windows.Forms.TextBox();
            this.TextBox_HTTP = new System.Windows.Forms.TextBox();
            this.Label_HTTP = new System.Windows.Forms.Label();
            this.Label_VNP = new System.Windows.Forms.Label();
            this.Button_Simulate = new System.Windows.Forms.Button();
            this.Label_RTSP = new System.Windows.Forms.Label();
            this.TextBox_RTSP = new System.Windows.Forms.TextBox();
            this.listViewMultiIP = new IP_Installer.userControl.ListViewEx();
            this.DeviceColumn = new System.Windows.Forms.ColumnHeader();
            this.MACColumn = new System.Windows.Forms.ColumnHeader();
            this.CurrentIPColumn = new System.Windows.Forms.ColumnHeader();
            this.CurrentSubnet = new System.Windows.Forms.ColumnHeader();
            this.CurrentGateway = new System.Windows.Forms.ColumnHeader();
            this.NewIPColumn = new System.Windows.Forms.ColumnHeader();
            this.NewSubnet = new System.Windows.Forms.ColumnHeader();
            this.NewGateway = new System.Windows.Forms.ColumnHeader();
            this.HttpPort = new System.Windows.Forms.ColumnHeader();
            this.VNPPort = new System.Windows.Forms.ColumnHeader();
            this.RtspPort = new System.Windows.Forms.ColumnHeader();
            this.Result = new System.Windows.Forms.ColumnHeader();
            this.CustomTextBox_EndIP = new CustomIPInputBoxEx();
            this.CustomTextBox_Gateway = new CustomIPInputBoxEx();
            this.CustomTextBox_Subnet = new CustomIPInputBoxEx();
            this.CustomTextBox_StartIP = new CustomIPInputBoxEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // Button_Start
            // 
            this.Button_Start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Start.Location = new System.Drawing.Point(594, 482);
            this.Button_Start.Name = "Button_Start";
            this.Button_Start.Size = new System.Drawing.Size(80, 30);
            this.Button_Start.TabIndex = 10;
            this.Button_Start.Text = "Start";
            this.Button_Start.UseVisualStyleBackColor = true;
            this.Button_Start.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Cancel.Location = new System.Drawing.Point(684, 482);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(80, 30);
            this.Button_Cancel.TabIndex = 11;
            this.Button_Cancel.Text = "Close";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Label_Gateway
            // 
            this.Label_Gateway.AutoSize = true;
            this.Label_Gateway.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Gateway.Location = new System.Drawing.Point(30, 152);
            this.Label_Gateway.Name = "Label_Gateway";
            this.Label_Gateway.Size = new System.Drawing.Size(60, 13);
            this.Label_Gateway.TabIndex = 14;
            this.Label_Gateway.Text = "Gateway : ";
            // 
            // Label_Subnetmask
            // 
            this.Label_Subnetmask.AutoSize = true;
            this.Label_Subnetmask.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Subnetmask.Location = new System.Drawing.Point(30, 119);
            this.Label_Subnetmask.Name = "Label_Subnetmask";
            this.Label_Subnetmask.Size = new System.Drawing.Size(78, 13);
            this.Label_Subnetmask.TabIndex = 13;
            this.Label_Subnetmask.Text = "Subnet mask : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(313, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "~";
            // 
            // Label_IPAddress
            // 
            this.Label_IPAddress.AutoSize = true;
            this.Label_IPAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_IPAddress.Location = new System.Drawing.Point(30, 85);
            this.Label_IPAddress.Name = "Label_IPAddress";
            this.Label_IPAddress.Size = new System.Drawing.Size(69, 13);
            this.Label_IPAddress.TabIndex = 12;
            this.Label_IPAddress.Text = "IP Address : ";
            // 
            // RadioButton_IPManual
            // 
            this.RadioButton_IPManual.AutoSize = true;
            this.RadioButton_IPManual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadioButton_IPManual.Location = new System.Drawing.Point(13, 48);
            this.RadioButton_IPManual.Name = "RadioButton_IPManual";
            this.RadioButton_IPManual.Size = new System.Drawing.Size(174, 17);
            this.RadioButton_IPManual.TabIndex = 1;
            this.RadioButton_IPManual.Text = "Assign the following IP address";
            this.RadioButton_IPManual.UseVisualStyleBackColor = true;
            this.RadioButton_IPManual.Click += new System.EventHandler(this.RadioButton_Click);
            // 
            // RadioButton_IPAuto
            // 
            this.RadioButton_IPAuto.AutoSize = true;
            this.RadioButton_IPAuto.Checked = true;
            this.RadioButton_IPAuto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadioButton_IPAuto.Location = new System.Drawing.Point(13, 17);
            this.RadioButton_IPAuto.Name = "RadioButton_IPAuto";
            this.RadioButton_IPAuto.Size = new System.Drawing.Size(230, 17);
            this.RadioButton_IPAuto.TabIndex = 1;
            this.RadioButton_IPAuto.TabStop = true;
            this.RadioButton_IPAuto.Text = "Obtain an IP address automatically (DHCP)";
            this.RadioButton_IPAuto.UseVisualStyleBackColor = true;
            this.RadioButton_IPAuto.Click += new System.EventHandler(this.RadioButton_Click);
            // 
            // TextBox_VNP
            // 
            this.TextBox_VNP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_VNP.Location = new System.Drawing.Point(663, 116);
            this.TextBox_VNP.MaxLength = 5;
            this.TextBox_VNP.Name = "TextBox_VNP";
            this.TextBox_VNP.Size = new System.Drawing.Size(98, 21);
            this.TextBox_VNP.TabIndex = 8;
            this.TextBox_VNP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBox_HTTP
            // 
            this.TextBox_HTTP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_HTTP.Location = new System.Drawing.Point(663, 83);
            this.TextBox_HTTP.MaxLength = 5;
            this.TextBox_HTTP.Name = "TextBox_HTTP";
            this.TextBox_HTTP.Size = new System.Drawing.Size(97, 21);
            this.TextBox_HTTP.TabIndex = 7;
            this.TextBox_HTTP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // Label_HTTP
            // 
            this.Label_HTTP.AutoSize = true;
            this.Label_HTTP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_HTTP.Location = new System.Drawing.Point(592, 86);
            this.Label_HTTP.Name = "Label_HTTP";
            this.Label_HTTP.Size = new System.Drawing.Size(55, 13);
            this.Label_HTTP.TabIndex = 25;
            this.Label_HTTP.Text = "HTTP Port";
            // 
            // Label_VNP
            // 
            this.Label_VNP.AutoSize = true;
            this.Label_VNP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_VNP.Location = new System.Drawing.Point(592, 121);
            this.Label_VNP.Name = "Label_VNP";
            this.Label_VNP.Size = new System.Drawing.Size(62, 13);
            this.Label_VNP.TabIndex = 26;
            this.Label_VNP.Text = "Device Port";
            // 
            // Button_Simulate
            // 
            this.Button_Simulate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Simulate.Location = new System.Drawing.Point(663, 180);
            this.Button_Simulate.Name = "Button_Simulate";
            this.Button_Simulate.Size = new System.Drawing.Size(98, 23);
            this.Button_Simulate.TabIndex = 9;
            this.Button_Simulate.Text = "Simulate";
            this.Button_Simulate.UseVisualStyleBackColor = true;
            this.Button_Simulate.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // Label_RTSP
            // 
            this.Label_RTSP.AutoSize = true;
            this.Label_RTSP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_RTSP.Location = new System.Drawing.Point(592, 152);
            this.Label_RTSP.Name = "Label_RTSP";
            this.Label_RTSP.Size = new System.Drawing.Size(55, 13);
            this.Label_RTSP.TabIndex = 29;
            this.Label_RTSP.Text = "RTSP Port";
            // 
            // TextBox_RTSP
            // 
            this.TextBox_RTSP.Location = new System.Drawing.Point(663, 149);
            this.TextBox_RTSP.Name = "TextBox_RTSP";
            this.TextBox_RTSP.Size = new System.Drawing.Size(98, 21);
            this.TextBox_RTSP.TabIndex = 30;
            // 
            // listViewMultiIP
            // 
            this.listViewMultiIP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.DeviceColumn,
            this.MACColumn,
            this.CurrentIPColumn,
            this.CurrentSubnet,
            this.CurrentGateway,
            this.NewIPColumn,
            this.NewSubnet,
            this.NewGateway,
            this.HttpPort,
            this.VNPPort,
            this.RtspPort,
            this.Result});
            this.listViewMultiIP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewMultiIP.FullRowSelect = true;
            this.listViewMultiIP.GridLines = true;
            this.listViewMultiIP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewMultiIP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listViewMultiIP.Location = new System.Drawing.Point(13, 214);
            this.listViewMultiIP.Name = "listViewMultiIP";
            this.listViewMultiIP.Size = new System.Drawing.Size(751, 262);
            this.listViewMultiIP.TabIndex = 28;
            this.listViewMultiIP.UseCompatibleStateImageBehavior = false;
            this.listViewMultiIP.View = System.Windows.Forms.View.Details;
            this.listViewMultiIP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewMultiIP_MouseDoubleClick);
            // 
            // DeviceColumn
            // 
            this.DeviceColumn.DisplayIndex = 0;
            this.DeviceColumn.Name = "DeviceColumn";
            this.DeviceColumn.Text = "Model";
            this.DeviceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DeviceColumn.Width = 63;
            // 
            // MACColumn
            // 
            this.MACColumn.DisplayIndex = 1;
            this.MACColumn.Name = "MACColumn";
            this.MACColumn.Text = "MAC Address";
            this.MACColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MACColumn.Width = 115;
            // 
            // CurrentIPColumn
            // 
            this.CurrentIPColumn.DisplayIndex = 2;
            this.CurrentIPColumn.Name = "CurrentIPColumn";
            this.CurrentIPColumn.Text = "IP(Old)";
            this.CurrentIPColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CurrentIPColumn.Width = 97;
            // 
            // CurrentSubnet
            // 
            this.CurrentSubnet.DisplayIndex = 3;
            this.CurrentSubnet.Name = "CurrentSubnet";
            this.CurrentSubnet.Text = "Subnet(Old)";
            this.CurrentSubnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CurrentSubnet.Width = 0;
            // 
            // CurrentGateway
            // 
            this.CurrentGateway.DisplayIndex = 4;
            this.CurrentGateway.Name = "CurrentGateway";
            this.CurrentGateway.Text = "Gateway(Old)";
            this.CurrentGateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CurrentGateway.Width = 0;
            // 
            // NewIPColumn
            // 
            this.NewIPColumn.DisplayIndex = 5;
            this.NewIPColumn.Name = "NewIPColumn";
            this.NewIPColumn.Text = "IP(New)";
            this.NewIPColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NewIPColumn.Width = 97;
            // 
            // NewSubnet
            // 
            this.NewSubnet.DisplayIndex = 6;
            this.NewSubnet.Name = "NewSubnet";
            this.NewSubnet.Text = "Subnet(New)";
            this.NewSubnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NewSubnet.Width = 95;
            // 
            // NewGateway
            // 
            this.NewGateway.DisplayIndex = 7;
            this.NewGateway.Name = "NewGateway";
            this.NewGateway.Text = "Gateway(New)";
            this.NewGateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NewGateway.Width = 95;
            // 
            // HttpPort
            // 
            this.HttpPort.DisplayIndex = 8;
            this.HttpPort.Name = "HttpPort";
            this.HttpPort.Text = "HTTP";
            this.HttpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HttpPort.Width = 40;
            // 
            // VNPPort
            // 
            this.VNPPort.DisplayIndex = 9;
            this.VNPPort.Name = "VNPPort";
            this.VNPPort.Text = "Device";
            this.VNPPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VNPPort.Width = 55;
            // 
            // RtspPort
            // 
            this.RtspPort.DisplayIndex = 10;
            this.RtspPort.Text = "RTSP";
            this.RtspPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RtspPort.Width = 40;
            // 
            // Result
            // 
            this.Result.DisplayIndex = 11;
            this.Result.Name = "Result";
            this.Result.Text = "Result";
            this.Result.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Result.Width = 50;
            // 
            // CustomTextBox_EndIP
            // 
            this.CustomTextBox_EndIP.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_EndIP.BackgroundImageSet = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_EndIP.BackgroundImageSet"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_EndIP.BackgroundImageSet1"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_EndIP.BackgroundImageSet2"))),
        null};
            this.CustomTextBox_EndIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_EndIP.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_EndIP.Location = new System.Drawing.Point(332, 83);
            this.CustomTextBox_EndIP.Name = "CustomTextBox_EndIP";
            this.CustomTextBox_EndIP.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_EndIP.Style = 0;
            this.CustomTextBox_EndIP.TabIndex = 4;
            this.CustomTextBox_EndIP.Text = "...";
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
            this.CustomTextBox_Gateway.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_Gateway.Location = new System.Drawing.Point(134, 149);
            this.CustomTextBox_Gateway.Name = "CustomTextBox_Gateway";
            this.CustomTextBox_Gateway.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_Gateway.Style = 0;
            this.CustomTextBox_Gateway.TabIndex = 6;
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
            this.CustomTextBox_Subnet.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_Subnet.Location = new System.Drawing.Point(134, 116);
            this.CustomTextBox_Subnet.Name = "CustomTextBox_Subnet";
            this.CustomTextBox_Subnet.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_Subnet.Style = 0;
            this.CustomTextBox_Subnet.TabIndex = 5;
            this.CustomTextBox_Subnet.Text = "...";
            // 
            // CustomTextBox_StartIP
            // 
            this.CustomTextBox_StartIP.BackColor = System.Drawing.SystemColors.Window;
            this.CustomTextBox_StartIP.BackgroundImageSet = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_StartIP.BackgroundImageSet"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_StartIP.BackgroundImageSet1"))),
        ((System.Drawing.Image)(resources.GetObject("CustomTextBox_StartIP.BackgroundImageSet2"))),
        null};
            this.CustomTextBox_StartIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomTextBox_StartIP.ForeColorSet = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))))};
            this.CustomTextBox_StartIP.Location = new System.Drawing.Point(134, 83);
            this.CustomTextBox_StartIP.Name = "CustomTextBox_StartIP";
            this.CustomTextBox_StartIP.Size = new System.Drawing.Size(173, 21);
            this.CustomTextBox_StartIP.Style = 0;
            this.CustomTextBox_StartIP.TabIndex = 3;
            this.CustomTextBox_StartIP.Text = "...";
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 12;
            this.columnHeader1.Width = 0;
            // 
            // Multi_AssignIPAddress_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 520);
            this.Controls.Add(this.TextBox_RTSP);
            this.Controls.Add(this.Label_RTSP);
            this.Controls.Add(this.Button_Simulate);
            this.Controls.Add(this.listViewMultiIP);
            this.Controls.Add(this.Label_VNP);
            this.Controls.Add(this.Label_HTTP);
            this.Controls.Add(this.TextBox_HTTP);
            this.Controls.Add(this.TextBox_VNP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CustomTextBox_EndIP);
            this.Controls.Add(this.CustomTextBox_Gateway);
            this.Controls.Add(this.CustomTextBox_Subnet);
            this.Controls.Add(this.CustomTextBox_StartIP);
            this.Controls.Add(this.Button_Start);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Label_Gateway);
            this.Controls.Add(this.Label_Subnetmask);
            this.Controls.Add(this.Label_IPAddress);
            this.Controls.Add(this.RadioButton_IPManual);
            this.Controls.Add(this.RadioButton_IPAuto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Multi_AssignIPAddress_Form";
            this.Text = "IP Assign - Multiple devices";
            this.Resize += new System.EventHandler(this.Multi_AssignIPAddress_Form_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomIPInputBoxEx CustomTextBox_Gateway;
        private CustomIPInputBoxEx CustomTextBox_Subnet;
        private CustomIPInputBoxEx CustomTextBox_StartIP;
        private CustomIPInputBoxEx CustomTextBox_EndIP;
        private System.Windows.Forms.Button Button_Start;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Label Label_Subnetmask;
        private System.Windows.Forms.Label Label_Gateway;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Label_HTTP;
        private System.Windows.Forms.Label Label_VNP;
        private System.Windows.Forms.Label Label_IPAddress;
        private System.Windows.Forms.RadioButton RadioButton_IPManual;
        private System.Windows.Forms.RadioButton RadioButton_IPAuto;
        private System.Windows.Forms.TextBox TextBox_VNP;
        private System.Windows.Forms.TextBox TextBox_HTTP;
        private System.Windows.Forms.Button Button_Simulate;
        private IP_Installer.userControl.ListViewEx listViewMultiIP;
        private System.Windows.Forms.ColumnHeader DeviceColumn;
        private System.Windows.Forms.ColumnHeader MACColumn;
        private System.Windows.Forms.ColumnHeader CurrentIPColumn;
        private System.Windows.Forms.ColumnHeader CurrentSubnet;
        private System.Windows.Forms.ColumnHeader CurrentGateway;
        private System.Windows.Forms.ColumnHeader NewIPColumn;
        private System.Windows.Forms.ColumnHeader NewSubnet;
        private System.Windows.Forms.ColumnHeader NewGateway;
        private System.Windows.Forms.ColumnHeader HttpPort;
        private System.Windows.Forms.ColumnHeader VNPPort;
        private System.Windows.Forms.ColumnHeader Result;
        private System.Windows.Forms.Label Label_RTSP;
        private System.Windows.Forms.TextBox TextBox_RTSP;
        private System.Windows.Forms.ColumnHeader RtspPort;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
