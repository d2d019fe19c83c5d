/*
 * Uploads firmware to several devices at once and tracks each one on its own list row. The
 * constructor keeps only the checked main rows whose device is found by MAC and is logged in.
 * AddRow pairs each of those devices with an embedded progress bar, so the index in _devices and
 * the row index match. Start connects each device, starts the SDK upload and counts it in
 * _uploading. The public callbacks then move each bar, and Finish ends a row, lowers the count and
 * re-enables the buttons when the count reaches zero. A non-null bar Tag marks a row that is still
 * in progress.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.userControl;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Uploads one firmware file to the checked Login OK devices through the SDK: each device is
    /// connected, its handle gets UploadSoftware, and the SDK's OnUploadSoftwareProgress events
    /// (routed here by MainForm) drive the row's progress bar. A finished or failed device is
    /// disconnected.
    /// </summary>
    public class FirmwareUpgrade_Form : Form
    {
        /// <summary>
        /// Column 3 is Status, which hosts the progress bar.
        /// </summary>
        private const int CONTROL_PROGRESS_INDEX = 3;
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        /// <summary>
        /// A device's position in this list is the row index of its progress bar, and the callbacks
        /// map a device back to its row with IndexOf.
        /// </summary>
        private List<RemoteDevice> _devices = new List<RemoteDevice>();
        /// <summary>
        /// Counts the devices that Start has begun and that have not yet gone through Finish.
        /// Closing the form asks for confirmation while this is above zero.
        /// </summary>
        private int _uploading;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Button_Start;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_FileOpen;
        private System.Windows.Forms.TextBox TextBox_FilePath;
        private System.Windows.Forms.ColumnHeader columnDevice;
        private System.Windows.Forms.ColumnHeader columnMacaddress;
        private System.Windows.Forms.ColumnHeader columnIpaddress;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.ColumnHeader columnVersion;
        private IP_Installer.userControl.ListViewEx _listview;

        public FirmwareUpgrade_Form(ListView listViewFromMain)
        {
            InitializeComponent();
            TranslateFormLanguage();
            RemoteDevice device;
            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                // The main list row is matched by its "MacAddress" subitem key. A device that is
                // not found, or is not logged in, is skipped.
                if (_deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device) == FunctionErrorCode.Success
                    && device.LoginStatus.Equals(DeviceLoginStatus.Ok))
                {
                    AddRow(device);
                }
            }
        }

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
            this.Button_Start = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_FileOpen = new System.Windows.Forms.Button();
            this.TextBox_FilePath = new System.Windows.Forms.TextBox();
            this._listview = new IP_Installer.userControl.ListViewEx();
            this.columnDevice = new System.Windows.Forms.ColumnHeader();
            this.columnMacaddress = new System.Windows.Forms.ColumnHeader();
            this.columnIpaddress = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnVersion = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // _listview
            // 
            this._listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDevice,
            this.columnMacaddress,
            this.columnIpaddress,
            this.columnStatus,
            this.columnVersion});
            this._listview.FullRowSelect = true;
            this._listview.GridLines = true;
            this._listview.Location = new System.Drawing.Point(12, 12);
            this._listview.Name = "_listview";
            this._listview.Size = new System.Drawing.Size(600, 220);
            this._listview.TabIndex = 0;
            this._listview.UseCompatibleStateImageBehavior = false;
            this._listview.View = System.Windows.Forms.View.Details;
            this.columnDevice.Text = "Device";
            this.columnDevice.Width = 120;
            this.columnMacaddress.Text = "MAC Address";
            this.columnMacaddress.Width = 120;
            this.columnIpaddress.Text = "IP Address";
            this.columnIpaddress.Width = 100;
            this.columnStatus.Text = "Status";
            this.columnStatus.Width = 150;
            this.columnVersion.Text = "F/W version";
            this.columnVersion.Width = 100;
            // 
            // TextBox_FilePath
            // 
            this.TextBox_FilePath.Location = new System.Drawing.Point(12, 242);
            this.TextBox_FilePath.Name = "TextBox_FilePath";
            this.TextBox_FilePath.ReadOnly = true;
            this.TextBox_FilePath.Size = new System.Drawing.Size(510, 21);
            this.TextBox_FilePath.TabIndex = 1;
            // 
            // Button_FileOpen
            // 
            this.Button_FileOpen.Location = new System.Drawing.Point(528, 241);
            this.Button_FileOpen.Name = "Button_FileOpen";
            this.Button_FileOpen.Size = new System.Drawing.Size(84, 23);
            this.Button_FileOpen.TabIndex = 2;
            this.Button_FileOpen.Text = "File Open";
            this.Button_FileOpen.Click += new System.EventHandler(this.Button_FileOpen_Click);
            // 
            // Button_Start
            // 
            this.Button_Start.Location = new System.Drawing.Point(446, 277);
            this.Button_Start.Name = "Button_Start";
            this.Button_Start.Size = new System.Drawing.Size(80, 25);
            this.Button_Start.TabIndex = 3;
            this.Button_Start.Text = "Start";
            this.Button_Start.Click += new System.EventHandler(this.Button_Start_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(532, 277);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(80, 25);
            this.Button_Cancel.TabIndex = 4;
            this.Button_Cancel.Text = "Close";
            // 
            // FirmwareUpgrade_Form
            // 
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(624, 314);
            this.Controls.Add(this._listview);
            this.Controls.Add(this.TextBox_FilePath);
            this.Controls.Add(this.Button_FileOpen);
            this.Controls.Add(this.Button_Start);
            this.Controls.Add(this.Button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpgrade_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FW Upgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpgrade_Form_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void AddRow(RemoteDevice device)
        {
            ListViewItem item = new ListViewItem(device.DeviceName);
            item.SubItems.Add(device.MacAddress);
            item.SubItems.Add(device.IpAddress);
            // The Status cell stays empty because the progress bar is embedded over column 3.
            item.SubItems.Add("");
            item.SubItems.Add(device.FirmwareVersion);
            _listview.Items.Add(item);
            TextProgressBar pb = new TextProgressBar();
            pb.ForeColor = System.Drawing.Color.Black;
            pb.Text = MultilingualOperation.GetTransText(device.LoginStatus.AsString());
            // The bar is placed on row _devices.Count before the device is appended, so both
            // indexes agree. For example, the third device gets row 2 and list index 2.
            _listview.AddEmbeddedControl(pb, CONTROL_PROGRESS_INDEX, _devices.Count);
            _devices.Add(device);
        }

        private void Button_FileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "All files(*.*)|*.*";
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                TextBox_FilePath.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Connects each listed device and hands the file to the SDK. A device that does not
        /// connect, or whose upload does not start, fails at once.
        /// </summary>
        private void Button_Start_Click(object sender, EventArgs e)
        {
            // With no file chosen, nothing starts and both buttons stay enabled.
            if (TextBox_FilePath.Text.Length == 0)
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Not found"), MultilingualOperation.GetTransText(""));
                return;
            }
            // File Open and Start stay disabled until Finish brings _uploading back to zero.
            Button_Start.Enabled = false;
            Button_FileOpen.Enabled = false;
            for (int i = 0; i < _devices.Count; i++)
            {
                RemoteDevice device = _devices[i];
                // The Tag now holds "Transfer", which marks the row as in progress for
                // ConnectStatusCallback.
                UpdateProgress(i, "Transfer", 0);
                // The device is counted before it connects, so each Finish on the failure paths
                // below has a matching increment. With two devices that both start, _uploading is
                // 2 and the buttons come back only after both finish.
                _uploading++;
                if (device.XNSConnectSync(CONNECT_TYPE.CONNECT) != FunctionErrorCode.Success)
                {
                    Finish(i, MultilingualOperation.GetTransText("Fail"), 0);
                    continue;
                }
                // Once the upload starts, the device stays connected and counted until
                // ProgressCallback or ConnectStatusCallback ends its row.
                int handle = _deviceManager.XnsSdkDevice.GetDeviceHandle(device.DeviceID);
                if (_deviceManager.XnsSdkDevice.UploadSoftware(handle, TextBox_FilePath.Text) != XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS)
                {
                    Finish(i, MultilingualOperation.GetTransText("Fail"), 0);
                    _deviceManager.Disconnect(handle);
                }
            }
        }

        /// <summary>
        /// Upload progress of one device: 84 (transferring) with a percentage, 0 when done, any
        /// other code a failure. The device is disconnected when it is done or has failed.
        /// </summary>
        public void ProgressCallback(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent e)
        {
            int handle;
            RemoteDevice device;
            // The handle is fetched together with the device so that the device can be
            // disconnected below.
            _deviceManager.GetDeviceByID(e.nDeviceID, out handle, out device);
            int row = _devices.IndexOf(device);
            // Events for devices that are not listed in this form are ignored.
            if (row < 0)
                return;
            if (e.nErrorCode == XNS_ACTIVEX_ERROR_CODE.ERR_FILE_TRANSFERRING)
            {
                // For example, a progress of 45 gives the text "45%" and a bar value of 45, and
                // the row stays in progress.
                UpdateProgress(row, e.nProgress + "%", e.nProgress);
                return;
            }
            if (e.nErrorCode == XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS)
            {
                Finish(row, MultilingualOperation.GetTransText("Success"), 100);
            }
            else
            {
                Finish(row, MultilingualOperation.GetTransText("Fail"), 0);
            }
            // This is reached for both success and failure, so the device is released once its
            // upload ends.
            _deviceManager.Disconnect(handle);
        }

        /// <summary>
        /// A device whose connection drops while its upload runs has failed.
        /// </summary>
        public void ConnectStatusCallback(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
        {
            RemoteDevice device;
            _deviceManager.GetDeviceByID(e.nDeviceID, out device);
            int row = _devices.IndexOf(device);
            TextProgressBar pb = row < 0 ? null : _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, row) as TextProgressBar;
            // A row fails only on a status other than 1 and only while its Tag is set. A finished
            // row has a null Tag, so a later drop does not run Finish a second time and lower
            // _uploading again.
            if (e.nDeviceStatus != 1 && pb != null && pb.Tag != null)
            {
                Finish(row, MultilingualOperation.GetTransText("Fail"), 0);
            }
        }

        private void UpdateProgress(int row, string text, int progress)
        {
            TextProgressBar pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, row) as TextProgressBar;
            // A non-null Tag is the in-progress marker. The text is translated here, whereas
            // callers of Finish pass text that is already translated.
            pb.Tag = text;
            pb.Value = progress;
            pb.Text = MultilingualOperation.GetTransText(text);
        }

        private void Finish(int row, string text, int progress)
        {
            TextProgressBar pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, row) as TextProgressBar;
            // Clearing the Tag ends the in-progress state before the count is lowered.
            pb.Tag = null;
            pb.Value = progress;
            pb.Text = text;
            _uploading--;
            if (_uploading == 0)
            {
                Button_Start.Enabled = true;
                Button_FileOpen.Enabled = true;
            }
        }

        private void FirmwareUpgrade_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while uploads are counted, and choosing Cancel keeps the
            // form open. This also covers the Close button, whose Cancel result closes the form.
            if (_uploading > 0 && MessageBox.Show(MultilingualOperation.GetTransText("Warning"), MultilingualOperation.GetTransText(""),
                MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void TranslateFormLanguage()
        {
            this.Text = MultilingualOperation.GetTransText("FW Upgrade");
            columnDevice.Text = MultilingualOperation.GetTransText("Device");
            columnMacaddress.Text = MultilingualOperation.GetTransText("MAC Address");
            columnIpaddress.Text = MultilingualOperation.GetTransText("IP Address");
            columnStatus.Text = MultilingualOperation.GetTransText("Status");
            columnVersion.Text = MultilingualOperation.GetTransText("F/W version");
            Button_FileOpen.Text = MultilingualOperation.GetTransText("File Open");
            Button_Start.Text = MultilingualOperation.GetTransText("Start");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Close");
        }
    }
}
