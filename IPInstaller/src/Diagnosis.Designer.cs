namespace IP_Installer
{
    partial class Diagnosis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ColumnHeader columnMac;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis));
            this.Button_Apply = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.imageListCheckBox = new System.Windows.Forms.ImageList(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.comboBox_pcIPList = new System.Windows.Forms.ComboBox();
            this.Button_Add = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Label_InputRange = new System.Windows.Forms.Label();
            this.Button_DetailResult = new System.Windows.Forms.Button();
            this.comboBox_pingCount = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CustomTextBox_StartIP = new CustomIPInputBoxEx();
            this.CustomTextBox_EndIP = new CustomIPInputBoxEx();
            this.ListView_Device = new IP_Installer.userControl.CoustomListViewEx();
            this.columnCheckBox = new System.Windows.Forms.ColumnHeader();
            this.columnModel = new System.Windows.Forms.ColumnHeader();
            this.columnIpAddress = new System.Windows.Forms.ColumnHeader();
            this.columnPing = new System.Windows.Forms.ColumnHeader();
            this.columnRTT = new System.Windows.Forms.ColumnHeader();
            this.columnHTTP = new System.Windows.Forms.ColumnHeader();
            this.columnDevicePort = new System.Windows.Forms.ColumnHeader();
            this.columnUpdateTime = new System.Windows.Forms.ColumnHeader();
            this.columnPortNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHttpNumber = new System.Windows.Forms.ColumnHeader();
            this.columnType = new System.Windows.Forms.ColumnHeader();
            this.columnDetail = new System.Windows.Forms.ColumnHeader();
            columnMac = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // columnMac
            // 
            columnMac.Text = "MAC";
            columnMac.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnMac.Width = 0;
            // 
            // Button_Apply
            // 
            this.Button_Apply.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Apply.Location = new System.Drawing.Point(606, 376);
            this.Button_Apply.Name = "Button_Apply";
            this.Button_Apply.Size = new System.Drawing.Size(80, 30);
            this.Button_Apply.TabIndex = 27;
            this.Button_Apply.Text = "Diagonis";
            this.Button_Apply.UseVisualStyleBackColor = true;
            this.Button_Apply.Click += new System.EventHandler(this.Button_Apply_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Cancel.Location = new System.Drawing.Point(692, 376);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(80, 30);
            this.Button_Cancel.TabIndex = 26;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // imageListCheckBox
            // 
            this.imageListCheckBox.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListCheckBox.ImageSize = new System.Drawing.Size(13, 17);
            this.imageListCheckBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(13, 17);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // comboBox_pcIPList
            // 
            this.comboBox_pcIPList.FormattingEnabled = true;
            this.comboBox_pcIPList.Location = new System.Drawing.Point(169, 382);
            this.comboBox_pcIPList.Name = "comboBox_pcIPList";
            this.comboBox_pcIPList.Size = new System.Drawing.Size(202, 20);
            this.comboBox_pcIPList.TabIndex = 77;
            this.comboBox_pcIPList.Visible = false;
            // 
            // Button_Add
            // 
            this.Button_Add.Location = new System.Drawing.Point(603, 12);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new System.Drawing.Size(75, 23);
            this.Button_Add.TabIndex = 76;
            this.Button_Add.Text = "Add";
            this.Button_Add.UseVisualStyleBackColor = true;
            this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(355, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 75;
            this.label6.Text = "-";
            // 
            // Label_InputRange
            // 
            this.Label_InputRange.AutoSize = true;
            this.Label_InputRange.Location = new System.Drawing.Point(13, 14);
            this.Label_InputRange.Name = "Label_InputRange";
            this.Label_InputRange.Size = new System.Drawing.Size(72, 12);
            this.Label_InputRange.TabIndex = 88;
            this.Label_InputRange.Text = "Input Range";
            // 
            // Button_DetailResult
            // 
            this.Button_DetailResult.Location = new System.Drawing.Point(12, 382);
            this.Button_DetailResult.Name = "Button_DetailResult";
            this.Button_DetailResult.Size = new System.Drawing.Size(87, 23);
            this.Button_DetailResult.TabIndex = 90;
            this.Button_DetailResult.Text = "Detail Result";
            this.Button_DetailResult.UseVisualStyleBackColor = true;
            this.Button_DetailResult.Visible = false;
            // 
            // comboBox_pingCount
            // 
            this.comboBox_pingCount.FormattingEnabled = true;
            this.comboBox_pingCount.Items.AddRange(new object[] {
            "1",
            "4",
            "10",
            "30",
            "60",
            "Eternal"});
            this.comboBox_pingCount.Location = new System.Drawing.Point(506, 379);
            this.comboBox_pingCount.Name = "comboBox_pingCount";
            this.comboBox_pingCount.Size = new System.Drawing.Size(85, 20);
            this.comboBox_pingCount.TabIndex = 89;
            this.comboBox_pingCount.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(409, 381);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 81;
            this.label3.Text = "Ping Count";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(92, 384);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 78;
            this.label2.Text = "PC IP List";
            this.label2.Visible = false;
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
            System.Drawing.Color.FromArgb(120, 120, 120),
            System.Drawing.Color.FromArgb(120, 120, 120),
            System.Drawing.Color.FromArgb(120, 120, 120),
            System.Drawing.Color.FromArgb(201, 201, 201)};
            this.CustomTextBox_StartIP.Location = new System.Drawing.Point(121, 11);
            this.CustomTextBox_StartIP.Name = "CustomTextBox_StartIP";
            this.CustomTextBox_StartIP.Size = new System.Drawing.Size(228, 21);
            this.CustomTextBox_StartIP.Style = 0;
            this.CustomTextBox_StartIP.TabIndex = 72;
            this.CustomTextBox_StartIP.Text = "...";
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
            System.Drawing.Color.FromArgb(120, 120, 120),
            System.Drawing.Color.FromArgb(120, 120, 120),
            System.Drawing.Color.FromArgb(120, 120, 120),
            System.Drawing.Color.FromArgb(201, 201, 201)};
            this.CustomTextBox_EndIP.Location = new System.Drawing.Point(373, 12);
            this.CustomTextBox_EndIP.Name = "CustomTextBox_EndIP";
            this.CustomTextBox_EndIP.Size = new System.Drawing.Size(213, 21);
            this.CustomTextBox_EndIP.Style = 0;
            this.CustomTextBox_EndIP.TabIndex = 73;
            this.CustomTextBox_EndIP.Text = "...";
            // 
            // ListView_Device
            // 
            this.ListView_Device.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.ListView_Device.AllowColumnReorder = true;
            this.ListView_Device.CheckBoxes = true;
            this.ListView_Device.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCheckBox,
            columnMac,
            this.columnModel,
            this.columnIpAddress,
            this.columnPing,
            this.columnRTT,
            this.columnHTTP,
            this.columnDevicePort,
            this.columnUpdateTime,
            this.columnPortNumber,
            this.columnHttpNumber,
            this.columnType,
            this.columnDetail});
            this.ListView_Device.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.ListView_Device.FullRowSelect = true;
            this.ListView_Device.GridLines = true;
            this.ListView_Device.Location = new System.Drawing.Point(12, 41);
            this.ListView_Device.MultiSelect = false;
            this.ListView_Device.Name = "ListView_Device";
            this.ListView_Device.Size = new System.Drawing.Size(760, 329);
            this.ListView_Device.SmallImageList = this.imageListCheckBox;
            this.ListView_Device.StateImageList = this.imageList;
            this.ListView_Device.TabIndex = 71;
            this.ListView_Device.UseCompatibleStateImageBehavior = false;
            this.ListView_Device.View = System.Windows.Forms.View.Details;
            this.ListView_Device.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_Device_ColumnClick);
            // 
            // columnCheckBox
            // 
            this.columnCheckBox.Text = "";
            this.columnCheckBox.Width = 25;
            // 
            // columnModel
            // 
            this.columnModel.Text = "Model";
            this.columnModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnModel.Width = 75;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.Text = "IP Address";
            this.columnIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIpAddress.Width = 115;
            // 
            // columnPing
            // 
            this.columnPing.Text = "Ping";
            this.columnPing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnPing.Width = 50;
            // 
            // columnRTT
            // 
            this.columnRTT.Text = "RTT";
            this.columnRTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnRTT.Width = 50;
            // 
            // columnHTTP
            // 
            this.columnHTTP.Text = "Http";
            this.columnHTTP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHTTP.Width = 65;
            // 
            // columnDevicePort
            // 
            this.columnDevicePort.Text = "Device Port";
            this.columnDevicePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDevicePort.Width = 165;
            // 
            // columnUpdateTime
            // 
            this.columnUpdateTime.Text = "Update Time";
            this.columnUpdateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnUpdateTime.Width = 100;
            // 
            // columnPortNumber
            // 
            this.columnPortNumber.Text = "PortNumber";
            this.columnPortNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnPortNumber.Width = 0;
            // 
            // columnHttpNumber
            // 
            this.columnHttpNumber.Text = "HttpNumber";
            this.columnHttpNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHttpNumber.Width = 0;
            // 
            // columnType
            // 
            this.columnType.Text = "Type";
            this.columnType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnType.Width = 0;
            // 
            // columnDetail
            // 
            this.columnDetail.Text = "Detail";
            this.columnDetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDetail.Width = 100;
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 422);
            this.Controls.Add(this.Button_DetailResult);
            this.Controls.Add(this.comboBox_pingCount);
            this.Controls.Add(this.Label_InputRange);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_pcIPList);
            this.Controls.Add(this.Button_Add);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CustomTextBox_StartIP);
            this.Controls.Add(this.CustomTextBox_EndIP);
            this.Controls.Add(this.ListView_Device);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Apply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Diagnosis";
            this.Text = "Network Diagnosis";
            this.Resize += new System.EventHandler(this.Diagnosis_Form_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Button_Apply;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.ImageList imageListCheckBox;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ComboBox comboBox_pcIPList;
        private System.Windows.Forms.Button Button_Add;
        private System.Windows.Forms.Label label6;
        private CustomIPInputBoxEx CustomTextBox_StartIP;
        private CustomIPInputBoxEx CustomTextBox_EndIP;
        private IP_Installer.userControl.CoustomListViewEx ListView_Device;
        private System.Windows.Forms.ColumnHeader columnCheckBox;
        private System.Windows.Forms.ColumnHeader columnIpAddress;
        private System.Windows.Forms.ColumnHeader columnPing;
        private System.Windows.Forms.ColumnHeader columnRTT;
        private System.Windows.Forms.ColumnHeader columnPortNumber;
        private System.Windows.Forms.ColumnHeader columnHTTP;
        private System.Windows.Forms.ColumnHeader columnModel;
        private System.Windows.Forms.Label Label_InputRange;
        private System.Windows.Forms.Button Button_DetailResult;
        private System.Windows.Forms.ComboBox comboBox_pingCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnType;
        private System.Windows.Forms.ColumnHeader columnDevicePort;
        private System.Windows.Forms.ColumnHeader columnHttpNumber;
        private System.Windows.Forms.ColumnHeader columnUpdateTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnDetail;
    }
}
