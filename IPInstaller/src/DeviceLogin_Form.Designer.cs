namespace IP_Installer
{
    partial class DeviceLogin_Form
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceLogin_Form));
            this.listViewLoginDevice = new System.Windows.Forms.ListView();
            this.columnCheckBox = new System.Windows.Forms.ColumnHeader();
            this.columnDevice = new System.Windows.Forms.ColumnHeader();
            this.columnMacAddress = new System.Windows.Forms.ColumnHeader();
            this.columnIpAddress = new System.Windows.Forms.ColumnHeader();
            this.columnUserID = new System.Windows.Forms.ColumnHeader();
            this.imageListCheckBox = new System.Windows.Forms.ImageList(this.components);
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTipApply = new System.Windows.Forms.ToolTip(this.components);
            this.labelID = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listViewLoginDevice
            // 
            this.listViewLoginDevice.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewLoginDevice.CheckBoxes = true;
            this.listViewLoginDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCheckBox,
            this.columnDevice,
            this.columnMacAddress,
            this.columnIpAddress,
            this.columnUserID});
            this.listViewLoginDevice.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.listViewLoginDevice.FullRowSelect = true;
            this.listViewLoginDevice.GridLines = true;
            this.listViewLoginDevice.Location = new System.Drawing.Point(12, 12);
            this.listViewLoginDevice.MultiSelect = false;
            this.listViewLoginDevice.Name = "listViewLoginDevice";
            this.listViewLoginDevice.Size = new System.Drawing.Size(510, 248);
            this.listViewLoginDevice.SmallImageList = this.imageListCheckBox;
            this.listViewLoginDevice.StateImageList = this.imageList;
            this.listViewLoginDevice.TabIndex = 0;
            this.listViewLoginDevice.UseCompatibleStateImageBehavior = false;
            this.listViewLoginDevice.View = System.Windows.Forms.View.Details;
            this.listViewLoginDevice.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewLoginDevice_ColumnClick);
            this.listViewLoginDevice.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewLoginDevice_ColumnWidthChanging);
            this.listViewLoginDevice.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewLoginDevice_ItemChecked);
            // 
            // columnCheckBox
            // 
            this.columnCheckBox.Text = "";
            this.columnCheckBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCheckBox.Width = 40;
            // 
            // columnDevice
            // 
            this.columnDevice.Text = "Device";
            this.columnDevice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDevice.Width = 108;
            // 
            // columnMacAddress
            // 
            this.columnMacAddress.Text = "MAC Address";
            this.columnMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMacAddress.Width = 125;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.Text = "IP Address";
            this.columnIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIpAddress.Width = 122;
            // 
            // columnUserID
            // 
            this.columnUserID.Text = "User ID";
            this.columnUserID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnUserID.Width = 98;
            // 
            // imageListCheckBox
            // 
            this.imageListCheckBox.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListCheckBox.ImageSize = new System.Drawing.Size(13, 17);
            this.imageListCheckBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelPassword.Location = new System.Drawing.Point(12, 315);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(58, 13);
            this.labelPassword.TabIndex = 1;
            this.labelPassword.Text = "User PW : ";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxPassword.Location = new System.Drawing.Point(124, 312);
            this.textBoxPassword.MaxLength = 32;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(144, 21);
            this.textBoxPassword.TabIndex = 2;
            // 
            // buttonApply
            // 
            this.buttonApply.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonApply.Location = new System.Drawing.Point(356, 308);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(80, 30);
            this.buttonApply.TabIndex = 8;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            this.buttonApply.MouseHover += new System.EventHandler(this.buttonApply_MouseHover);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonCancel.Location = new System.Drawing.Point(442, 308);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // toolTipApply
            // 
            this.toolTipApply.IsBalloon = true;
            this.toolTipApply.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipApply.ToolTipTitle = "Password is not entered";
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelID.Location = new System.Drawing.Point(12, 284);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(53, 13);
            this.labelID.TabIndex = 9;
            this.labelID.Text = "User ID : ";
            // 
            // textBoxID
            // 
            this.textBoxID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxID.Location = new System.Drawing.Point(124, 281);
            this.textBoxID.MaxLength = 32;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(144, 21);
            this.textBoxID.TabIndex = 10;
            this.textBoxID.Text = "admin";
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(13, 17);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DeviceLogin_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 350);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.listViewLoginDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeviceLogin_Form";
            this.Text = "Device Credential";
            this.Resize += new System.EventHandler(this.DeviceLogin_Form_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listViewLoginDevice;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColumnHeader columnDevice;
        private System.Windows.Forms.ColumnHeader columnMacAddress;
        private System.Windows.Forms.ColumnHeader columnIpAddress;
        private System.Windows.Forms.ColumnHeader columnCheckBox;
        private System.Windows.Forms.ColumnHeader columnUserID;
        private System.Windows.Forms.ToolTip toolTipApply;
        private System.Windows.Forms.ImageList imageListCheckBox;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView _listViewFromMain;
    }
}
