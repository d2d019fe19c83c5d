/*
 * Shows the checked, logged-in devices of a main list grouped by model, lets the user pick one
 * backup file (.bin or .dat) per model, and sends that file to each device of the model through
 * ConfigExportAsync, either right away or at a scheduled time. The constructor builds one header
 * row per model, which holds a File Open button, followed by one row per device, which holds a
 * progress bar; SetFilePath stores the chosen file on the header row. Start computes _reserveTime
 * and arms a one-second timer, and the tick runs StartConfigExport once that time is reached. Each
 * pass claims slots through GetaAvailable: at most sixteen at once, or one in Sequence mode.
 * Results arriving through UpdateExportCallback or ProgressCallback go through UpdateListView,
 * which frees the slot on a final result, and another pass follows for devices still waiting. Rows
 * are addressed by position and by progress-bar text, so the row layout and the status text carry
 * the state between passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.IO;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.userControl;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// CongifExport_Form 클래스
    /// </summary>
    public class ConfigExport_Form : Form
    {
        /// <summary>
        /// Upper bound on exports holding a slot at once in Parallel mode; GetaAvailable refuses a
        /// seventeenth claim.
        /// </summary>
        private const int MAX_DEVICE_COUNT = 16;  
        /// <summary>
        /// Column of a model header row that holds the embedded File Open button; header rows leave
        /// that MAC cell empty, so the button covers no data.
        /// </summary>
        private const int CONTROL_BUTTON_INDEX = 1;
        /// <summary>
        /// Column of a device row that holds its TextProgressBar; the bar's text doubles as the
        /// row's state, and only a row still reading 'Login OK' is started by a pass.
        /// </summary>
        private const int CONTROL_PROGRESS_INDEX = 3; 
        /// <summary>
        /// Subitem index of the hidden Path column; a non-empty value marks a header row whose file
        /// was chosen, and that subitem's Tag holds the ExportFileData.
        /// </summary>
        private const int FILEPATH_INDEX = 4;
        private const int DAY = 24 * 60 * 60;
        private const int HOUR = 60 * 60;
        private const int MIN = 60;
        private const int SEC = 1;
        /// <summary>
        /// Given to the list view as its small-image list; Set_ImageList only sets its image size.
        /// </summary>
        private ImageList _imageList = new ImageList(); 
        /// <summary>
        /// Shared device registry; every lookup in this form passes Form_Type.CONFIG_EXPORT.
        /// </summary>
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Button_Start;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.ColumnHeader columnDevice;
        private System.Windows.Forms.ColumnHeader columnMacaddress;
        private System.Windows.Forms.ColumnHeader columnIpaddress;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label Label_StatusAlarm;
        private System.Windows.Forms.ColumnHeader columnPath;
        private System.Windows.Forms.ColumnHeader columnFileData;
        private System.Windows.Forms.GroupBox GroupBox_Schedule;
        private System.Windows.Forms.DateTimePicker dateTimePickerManualTime;
        private System.Windows.Forms.ComboBox ComboBox_Relative;
        private System.Windows.Forms.RadioButton RadioButton_Absolute;
        private System.Windows.Forms.RadioButton RadioButton_Realative;
        private System.Windows.Forms.Timer timerTick;
        private System.ComponentModel.BackgroundWorker BackgroundWorker;
        private System.Windows.Forms.RadioButton RadioButton_Sequence;
        private System.Windows.Forms.RadioButton RadioButton_parallel;
        private System.Windows.Forms.Label Label_upgradedevice;
        private System.Windows.Forms.DateTimePicker dateTimePickerManualDate;
        /// <summary>
        /// Row layout: for each model, one header row with the model name, then that model's device
        /// rows. Embedded controls are placed by row index, so rows must keep this order.
        /// </summary>
        private IP_Installer.userControl.ListViewEx _listview;

        /// <summary>
        /// Its checked items are read again on every pass and matched to device rows by position,
        /// so they must still give the same devices in the same order as when this form was built.
        /// </summary>
        private ListView _listViewFromMain;
        /// <summary>
        /// Number of exports holding a slot; GetaAvailable raises and lowers it, and reaching zero
        /// unlocks the controls.
        /// </summary>
        private int _parallel;

        /// <summary>
        /// Field order follows the Win32 SYSTEMTIME layout that GetLocalTime fills, so it must not
        /// be reordered.
        /// </summary>
        public struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// Reads the local wall-clock time from kernel32; the managed overload below wraps it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.DLL", EntryPoint = "GetLocalTime")]
        public static extern uint GetLocalTime(out SYSTEMTIME st);
        /// <summary>
        /// Builds a DateTime from the SYSTEMTIME fields, skipping wDayOfWeek; every comparison
        /// against _reserveTime in this form uses this value as "now".
        /// </summary>
        public static DateTime GetLocalTime()
        {
            //Get Kernel Current Time 
            SYSTEMTIME systemCurrentTime;
            GetLocalTime(out systemCurrentTime);
            DateTime currentTime = new DateTime(systemCurrentTime.wYear, systemCurrentTime.wMonth,
                systemCurrentTime.wDay, systemCurrentTime.wHour, systemCurrentTime.wMinute, systemCurrentTime.wSecond, systemCurrentTime.wMilliseconds);
            return currentTime;
        }

        /// <summary>
        /// Disposing the designer container also disposes the image list and timer that were
        /// created with it.
        /// </summary>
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
        /// Designer layout. Relative time with 'Now' and Parallel start out selected, the date
        /// pickers start disabled, and the Path and FileData columns get zero width so they carry
        /// data without showing. TranslateFormLanguage later replaces the combo items by position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigExport_Form));
            this.Button_Start = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.Label_StatusAlarm = new System.Windows.Forms.Label();
            this.GroupBox_Schedule = new System.Windows.Forms.GroupBox();
            this.dateTimePickerManualDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerManualTime = new System.Windows.Forms.DateTimePicker();
            this.ComboBox_Relative = new System.Windows.Forms.ComboBox();
            this.RadioButton_Absolute = new System.Windows.Forms.RadioButton();
            this.RadioButton_Realative = new System.Windows.Forms.RadioButton();
            this.timerTick = new System.Windows.Forms.Timer(this.components);
            this.BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.RadioButton_Sequence = new System.Windows.Forms.RadioButton();
            this.RadioButton_parallel = new System.Windows.Forms.RadioButton();
            this.Label_upgradedevice = new System.Windows.Forms.Label();
            this._listview = new IP_Installer.userControl.ListViewEx();
            this.columnDevice = new System.Windows.Forms.ColumnHeader();
            this.columnMacaddress = new System.Windows.Forms.ColumnHeader();
            this.columnIpaddress = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnPath = new System.Windows.Forms.ColumnHeader();
            this.columnFileData = new System.Windows.Forms.ColumnHeader();
            this.GroupBox_Schedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Start
            // 
            this.Button_Start.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Start.Location = new System.Drawing.Point(603, 380);
            this.Button_Start.Name = "Button_Start";
            this.Button_Start.Size = new System.Drawing.Size(80, 30);
            this.Button_Start.TabIndex = 18;
            this.Button_Start.Text = "Start";
            this.Button_Start.UseVisualStyleBackColor = true;
            this.Button_Start.Click += new System.EventHandler(this.Button_Start_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Cancel.Location = new System.Drawing.Point(689, 380);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(80, 30);
            this.Button_Cancel.TabIndex = 17;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "minus.png");
            this.imageList.Images.SetKeyName(1, "plus.png");
            // 
            // Label_StatusAlarm
            // 
            this.Label_StatusAlarm.AutoSize = true;
            this.Label_StatusAlarm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_StatusAlarm.ForeColor = System.Drawing.Color.Red;
            this.Label_StatusAlarm.Location = new System.Drawing.Point(12, 257);
            this.Label_StatusAlarm.Name = "Label_StatusAlarm";
            this.Label_StatusAlarm.Size = new System.Drawing.Size(429, 13);
            this.Label_StatusAlarm.TabIndex = 23;
            this.Label_StatusAlarm.Text = "*  Above list excludes the devices that are in 'connection failed' or in 'login failed' status.";
            // 
            // GroupBox_Schedule
            // 
            this.GroupBox_Schedule.Controls.Add(this.dateTimePickerManualDate);
            this.GroupBox_Schedule.Controls.Add(this.dateTimePickerManualTime);
            this.GroupBox_Schedule.Controls.Add(this.ComboBox_Relative);
            this.GroupBox_Schedule.Controls.Add(this.RadioButton_Absolute);
            this.GroupBox_Schedule.Controls.Add(this.RadioButton_Realative);
            this.GroupBox_Schedule.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox_Schedule.Location = new System.Drawing.Point(220, 299);
            this.GroupBox_Schedule.Name = "GroupBox_Schedule";
            this.GroupBox_Schedule.Size = new System.Drawing.Size(365, 111);
            this.GroupBox_Schedule.TabIndex = 25;
            this.GroupBox_Schedule.TabStop = false;
            this.GroupBox_Schedule.Text = "Schedule";
            // 
            // dateTimePickerManualDate
            // 
            this.dateTimePickerManualDate.Enabled = false;
            this.dateTimePickerManualDate.Location = new System.Drawing.Point(185, 56);
            this.dateTimePickerManualDate.MinDate = new System.DateTime(2012, 6, 7, 0, 0, 0, 0);
            this.dateTimePickerManualDate.Name = "dateTimePickerManualDate";
            this.dateTimePickerManualDate.Size = new System.Drawing.Size(174, 21);
            this.dateTimePickerManualDate.TabIndex = 9;
            // 
            // dateTimePickerManualTime
            // 
            this.dateTimePickerManualTime.Enabled = false;
            this.dateTimePickerManualTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerManualTime.Location = new System.Drawing.Point(185, 83);
            this.dateTimePickerManualTime.Name = "dateTimePickerManualTime";
            this.dateTimePickerManualTime.ShowUpDown = true;
            this.dateTimePickerManualTime.Size = new System.Drawing.Size(174, 21);
            this.dateTimePickerManualTime.TabIndex = 7;
            // 
            // ComboBox_Relative
            // 
            this.ComboBox_Relative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Relative.FormattingEnabled = true;
            this.ComboBox_Relative.Items.AddRange(new object[] {
            "Now",
            "5 min",
            "10 min",
            "30 min",
            "1 hour",
            "2 hour",
            "4 hour",
            "8 hour",
            "12 hour",
            "1 day",
            "2 day",
            "3 day",
            "4 day",
            "5 day",
            "6 day",
            "7 day"});
            this.ComboBox_Relative.Location = new System.Drawing.Point(184, 25);
            this.ComboBox_Relative.Name = "ComboBox_Relative";
            this.ComboBox_Relative.Size = new System.Drawing.Size(174, 21);
            this.ComboBox_Relative.TabIndex = 2;
            this.ComboBox_Relative.SelectedIndex = 0;
            // 
            // RadioButton_Absolute
            // 
            this.RadioButton_Absolute.AutoSize = true;
            this.RadioButton_Absolute.Location = new System.Drawing.Point(12, 56);
            this.RadioButton_Absolute.Name = "RadioButton_Absolute";
            this.RadioButton_Absolute.Size = new System.Drawing.Size(100, 17);
            this.RadioButton_Absolute.TabIndex = 1;
            this.RadioButton_Absolute.Text = "Absolute time : ";
            this.RadioButton_Absolute.UseVisualStyleBackColor = true;
            this.RadioButton_Absolute.CheckedChanged += new System.EventHandler(this.RadioButton_Absolute_CheckedChanged);
            // 
            // RadioButton_Realative
            // 
            this.RadioButton_Realative.AutoSize = true;
            this.RadioButton_Realative.Checked = true;
            this.RadioButton_Realative.Location = new System.Drawing.Point(12, 27);
            this.RadioButton_Realative.Name = "RadioButton_Realative";
            this.RadioButton_Realative.Size = new System.Drawing.Size(97, 17);
            this.RadioButton_Realative.TabIndex = 0;
            this.RadioButton_Realative.TabStop = true;
            this.RadioButton_Realative.Text = "Relative time : ";
            this.RadioButton_Realative.UseVisualStyleBackColor = true;
            this.RadioButton_Realative.CheckedChanged += new System.EventHandler(this.RadioButton_Realative_CheckedChanged);
            // 
            // timerTick
            // 
            this.timerTick.Interval = 1000;
            this.timerTick.Tick += new System.EventHandler(this.timerTick_Tick);
            // 
            // RadioButton_Sequence
            // 
            this.RadioButton_Sequence.AutoSize = true;
            this.RadioButton_Sequence.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.RadioButton_Sequence.Location = new System.Drawing.Point(48, 355);
            this.RadioButton_Sequence.Name = "RadioButton_Sequence";
            this.RadioButton_Sequence.Size = new System.Drawing.Size(72, 17);
            this.RadioButton_Sequence.TabIndex = 28;
            this.RadioButton_Sequence.Text = "Sequence";
            this.RadioButton_Sequence.UseVisualStyleBackColor = true;
            // 
            // RadioButton_parallel
            // 
            this.RadioButton_parallel.AutoSize = true;
            this.RadioButton_parallel.Checked = true;
            this.RadioButton_parallel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.RadioButton_parallel.Location = new System.Drawing.Point(48, 325);
            this.RadioButton_parallel.Name = "RadioButton_parallel";
            this.RadioButton_parallel.Size = new System.Drawing.Size(59, 17);
            this.RadioButton_parallel.TabIndex = 27;
            this.RadioButton_parallel.TabStop = true;
            this.RadioButton_parallel.Text = "Parallel";
            this.RadioButton_parallel.UseVisualStyleBackColor = true;
            // 
            // Label_upgradedevice
            // 
            this.Label_upgradedevice.AutoSize = true;
            this.Label_upgradedevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_upgradedevice.Location = new System.Drawing.Point(11, 299);
            this.Label_upgradedevice.Name = "Label_upgradedevice";
            this.Label_upgradedevice.Size = new System.Drawing.Size(138, 13);
            this.Label_upgradedevice.TabIndex = 26;
            this.Label_upgradedevice.Text = "Export multiple devices in : ";
            // 
            // _listview
            // 
            this._listview.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this._listview.AllowColumnReorder = true;
            this._listview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDevice,
            this.columnMacaddress,
            this.columnIpaddress,
            this.columnStatus,
            this.columnPath,
            this.columnFileData});
            this._listview.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._listview.FullRowSelect = true;
            this._listview.GridLines = true;
            this._listview.LabelEdit = true;
            this._listview.Location = new System.Drawing.Point(14, 14);
            this._listview.Name = "_listview";
            this._listview.Size = new System.Drawing.Size(755, 240);
            this._listview.TabIndex = 0;
            this._listview.UseCompatibleStateImageBehavior = false;
            this._listview.View = System.Windows.Forms.View.Details;
            // 
            // columnDevice
            // 
            this.columnDevice.Text = "Device";
            this.columnDevice.Width = 155;
            // 
            // columnMacaddress
            // 
            this.columnMacaddress.Text = "MAC Address";
            this.columnMacaddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMacaddress.Width = 199;
            // 
            // columnIpaddress
            // 
            this.columnIpaddress.Text = "IP Address";
            this.columnIpaddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIpaddress.Width = 175;
            // 
            // columnStatus
            // 
            this.columnStatus.Text = "Status";
            this.columnStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnStatus.Width = 205;
            // 
            // columnPath
            // 
            this.columnPath.Text = "columnPath";
            this.columnPath.Width = 0;
            // 
            // columnFileData
            // 
            this.columnFileData.Text = "columnFileData";
            this.columnFileData.Width = 0;
            // 
            // ConfigExport_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 422);
            this.Controls.Add(this.RadioButton_Sequence);
            this.Controls.Add(this.RadioButton_parallel);
            this.Controls.Add(this.Label_upgradedevice);
            this.Controls.Add(this.GroupBox_Schedule);
            this.Controls.Add(this.Label_StatusAlarm);
            this.Controls.Add(this.Button_Start);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this._listview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigExport_Form";
            this.Text = "Config Restore";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigExport_Form_FormClosing);
            this.Resize += new System.EventHandler(this.ConfigExport_Form_Resize);
            this.GroupBox_Schedule.ResumeLayout(false);
            this.GroupBox_Schedule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// CongifExport_Form 생성자
        /// </summary>
        public ConfigExport_Form(ListView listViewFromMain)
        {
            InitializeComponent();
            TranslateFormLanguage();
            _listViewFromMain = listViewFromMain;
            _parallel = 0;
            // Until Start is pressed the schedule is "now", so OnFormClosing sees no pending
            // schedule.
            _reserveTime = GetLocalTime();
            try
            {
                List<string> modelList;
                GetModelList(listViewFromMain, out modelList);
                List<string> deviceInfo;
                // Running row index: each model's header row is added at count, then its device
                // rows at the next indexes, which is the layout the start passes read back by
                // position. Example: model A with two devices and model B with one give A at row
                // 0, A's devices at 1 and 2, B at 3 and B's device at 4.
                int count = 0;
                foreach (string model in modelList)
                {
                    SetListView(model, count);
                    count++;
                    GetDeviceInfo(listViewFromMain, model, out deviceInfo);
                    foreach (string info in deviceInfo)
                    {
                        SetListView(model, info, count, false, null);
                        count++;
                    }
                }
            }
            catch(Exception e)
            {
                // Any failure while building rows is shown, and the form stays open with the rows
                // made so far.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Collects the distinct DeviceName values of checked devices that are found and logged in,
        /// in order of first appearance; devices failing either test get no row.
        /// </summary>
        private void GetModelList(ListView listViewFromMain, out List<string> modelList)
        {
            modelList = new List<string>();
            RemoteDevice device;
            FunctionErrorCode result;
            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                result = _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, Common.Form_Type.CONFIG_EXPORT);
                if (result == FunctionErrorCode.SUCCESS && device.LoginStatus.Equals(DeviceLoginStatus.Ok))
                {
                    if (modelList.Contains(device.DeviceName) == false)
                    {
                        modelList.Add(device.DeviceName);
                    }
                }
            }        
        }
        /// <summary>
        /// Returns, in checked-item order, the MAC addresses of the logged-in devices of one model.
        /// It is used both while building rows and on every start pass, so both see the same order
        /// while the main list is unchanged.
        /// </summary>
        private void GetDeviceInfo(ListView listViewFromMain, string modelName, out List<string> macAddressList)
        {
            macAddressList = new List<string>();
            RemoteDevice device;
            FunctionErrorCode result;
            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                result = _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, Common.Form_Type.CONFIG_EXPORT);
                if ((result == FunctionErrorCode.SUCCESS && device.LoginStatus.Equals(DeviceLoginStatus.Ok)) && modelName.Equals(device.DeviceName))
                {
                    macAddressList.Add(device.MacAddress);
                }
            }
        }
        /// <summary>
        /// The Tag carries the model name, which Button_FileOpen_Click passes to SetFilePath to
        /// find the header row.
        /// </summary>
        private void MakeButton(string model, out Button buttonFileOpen)
        {
            buttonFileOpen = new Button();
            buttonFileOpen.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            buttonFileOpen.Text = MultilingualOperation.GetTransText("File Open");
            buttonFileOpen.Tag = model;
            buttonFileOpen.UseVisualStyleBackColor = true;
            buttonFileOpen.Click += new System.EventHandler(Button_FileOpen_Click);
        }
        /// <summary>
        /// The bar starts at zero and shows the translated login status unless a progress text is
        /// given; that status text is what the start passes compare with 'Login OK'.
        /// </summary>
        private void MakeProgressBar(string model, DeviceLoginStatus status, out TextProgressBar pb, string progress = null)
        {
            pb = new TextProgressBar();
            pb.Value = 0;
            pb.ForeColor = System.Drawing.Color.Black;
            pb.Tag = model;
            if (progress == null)
            {
                pb.Text = MultilingualOperation.GetTransText(status.AsString());
            }
            else
            {
                pb.Text = progress;
            }
        }
        /// <summary>
        /// Adds one device row: MAC and IP from the registry; empty Device, Status, Path and
        /// FileData texts; then a progress bar over the Status cell. The row argument must equal
        /// the index the item ends up at, because the bar is placed by that number.
        /// </summary>
        private void SetListView(string model, string mac, int row, bool bInsert = false, string progress = null)
        {
            RemoteDevice device;
            _deviceManager.GetDevice(mac, out device, Common.Form_Type.CONFIG_EXPORT);

            TextProgressBar tp;

            ListViewItem item = new ListViewItem();
            item.SubItems[0].Name = "Device";
            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "MACaddress",
                Text = device.MacAddress
            });

            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "IPaddress",
                Text = device.IpAddress
            });

            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "Status",
                Text = ""
            });

            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "Path",
                Text = ""
            });


            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "FileData",
                Text = ""
            });

            // Insert places the item at row, while Add appends it, in which case row must already
            // equal the item count.
            if (bInsert)
            {
                _listview.Items.Insert(row, item);
            }
            else
            {
                _listview.Items.Add(item);
            }
            MakeProgressBar(model, device.LoginStatus, out tp, progress);
            _listview.AddEmbeddedControl(tp, CONTROL_PROGRESS_INDEX, row);
        }

        /// <summary>
        /// Adds a model header row: the model name with image 0, all other cells empty, and a File
        /// Open button over the MAC cell. The empty MAC cell is how UpdateListView and SetFilePath
        /// tell header rows from device rows.
        /// </summary>
        private void SetListView(string model, int row)
        {
            Button button;
            MakeButton(model, out button);

            ListViewItem item = new ListViewItem(model, 0);
            item.SubItems[0].Name = "Device";
            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "MACaddress",
                Text = ""
            });

            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "IPaddress",
                Text = ""
            });
            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "Status",
                Text = ""
            });

            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "Path",
                Text = ""
            });


            item.SubItems.Add(new ListViewItem.ListViewSubItem()
            {
                Name = "FileData",
                Text = ""
            });

            // Reassigned for every header row; Set_ImageList returns the same instance each time.
            _listview.SmallImageList = Set_ImageList();
            _listview.Items.Add(item);
            _listview.AddEmbeddedControl(button, CONTROL_BUTTON_INDEX, row);
        }
        /// <summary>
        /// 이미지 리스트 설정하는 함수
        /// </summary>
        /// <returns>imagelist</returns>
        private ImageList Set_ImageList()
        {
            // Every image in the list is drawn at 20 by 20 pixels.
            Size tmpSize = new Size();
            tmpSize.Height = 20;
            tmpSize.Width = 20;
            _imageList.ImageSize = tmpSize;

            return _imageList;
        }

        /// <summary>
        /// Only an OK result changes anything: the button then shows the file name without its
        /// folder, and the full path goes to SetFilePath for the model in the button's Tag.
        /// </summary>
        private void Button_FileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Config Backup File(*.bin,*.dat)|*.bin;*.dat";
            DialogResult result = openDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                Button button = (Button)sender;
                button.Text = openDialog.SafeFileName;
                SetFilePath(button.Tag.ToString(), openDialog.FileName);
            }
        }

        /// <summary>
        /// Close goes through OnFormClosing, which may ask for confirmation while exports run or a
        /// schedule is armed.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form 크기를 변경했을 때 발생되는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigExport_Form_Resize(object sender, EventArgs e)
        {
            // Keeps the layout tied to the client area. Example: at the designed 784x422 client
            // size the list becomes 757x257, Start sits at (604, 372) and Cancel at (694, 372).
            int height, pheight;
            Size size;
            height = ClientSize.Height;
            pheight = ClientSize.Width - 27;
            size = _listview.Size;
            size.Height = height - 165;
            size.Width = pheight;
            _listview.Size = size;
            Label_StatusAlarm.Location = new Point(13, ClientSize.Height - 150);
            Label_upgradedevice.Location = new Point(13, ClientSize.Height - 125);
            RadioButton_Sequence.Location = new Point(59, ClientSize.Height - 100);
            RadioButton_parallel.Location = new Point(59, ClientSize.Height - 75);
            Button_Start.Location = new System.Drawing.Point(ClientSize.Width - 180, ClientSize.Height - 50);
            Button_Cancel.Location = new System.Drawing.Point(ClientSize.Width - 90, ClientSize.Height - 50);
            GroupBox_Schedule.Location = new Point(220, ClientSize.Height - 125);
        }

        /// <summary>
        /// Start 버튼을 누르면 발생되는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Start_Click(object sender, EventArgs e)
        {
            // The schedule is read from the controls at the moment of the press, so a relative
            // choice is measured from now.
            Reservation();
            if (RadioButton_Absolute.Checked)
            {
                // Only an absolute time is checked, since every listed relative choice lands at
                // least one second ahead.
                if(_reserveTime <= GetLocalTime())
                {
                    MessageBox.Show(MultilingualOperation.GetTransText("Schedule must be set later than now."),
                                    MultilingualOperation.GetTransText("Warning"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }
            }
            //Login이 불가능한 Device일 경우 수행하지 않음
            List<string> deviceInfo;
            // Nothing is exported here. The loop only checks that some chosen file has a device
            // still showing 'Login OK', and if so arms the timer and locks the controls; with no
            // such device, the press does nothing.
            for (int i = 0; i < _listview.Items.Count; i++)
            {
                if (_listview.Items[i].SubItems[FILEPATH_INDEX].Text.Equals("") == false)
                {
                    GetDeviceInfo(_listViewFromMain, _listview.Items[i].SubItems["Device"].Text, out deviceInfo);
                    int j;
                    TextProgressBar pb;
                    for (j = 0; j < deviceInfo.Count; j++)
                    {
                        // Device rows follow their header, so device j of the model at row i sits
                        // at row i + j + 1.
                        pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, i + j + 1) as TextProgressBar;
                        if (MultilingualOperation.GetTransText(pb.Text).Equals(MultilingualOperation.GetTransText("Login OK")))
                        {
                            timerTick.Start();
                            AllControlEnable(false);
                        } 
                    }
                    // Skips this model's device rows, so with the loop's i++ the next index is the
                    // next header row. Example: a header at 0 with two devices gives j = 2 and i =
                    // 2, then 3.
                    i += j;
                }
            }
        }
        /// <summary>
        /// Config export가 시작되면 발생하는 이벤트
        /// </summary>
        /// <param name="device"></param>
        /// <param name="resultMessage"></param>
        /// <param name="arg"></param>
        public void UpdateExportCallback(RemoteDevice device, string resultMessage, object arg)
        {
            // The device's answer is the result: it releases the slot, and a pass starts the
            // devices still waiting, unless the dialog is closed.
            UpdateListView(device, resultMessage);
            if (Visible)
                StartConfigExport();
            if (_parallel == 0)
            {
                AllControlEnable(true);
            }
        }

        private delegate void delegateStartConfigExport();
        /// <summary>
        /// One export pass over all rows. It can run from the timer, a result callback or a
        /// progress event, and each time it starts only rows that are still waiting, up to the free
        /// slots.
        /// </summary>
        private void StartConfigExport()
        {
            // A call from another thread is marshalled to the UI thread with Invoke, which waits
            // for the pass to finish.
            if(_listview.InvokeRequired)
            {
                delegateStartConfigExport d = StartConfigExport;
                Invoke(d);
                return;
            }
            List<string> deviceInfo;
            for (int i = 0; i < _listview.Items.Count; i++)
            {
                if (_listview.Items[i].SubItems[FILEPATH_INDEX].Text.Equals("") == false)
                {
                    // Header row i names the model whose devices sit in the following rows,
                    // matched by position to deviceInfo.
                    GetDeviceInfo(_listViewFromMain, _listview.Items[i].SubItems["Device"].Text, out deviceInfo);
                    int j;
                    for (j = 0; j < deviceInfo.Count; j++)
                    {
                        TextProgressBar pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, i + j + 1) as TextProgressBar;
                        // Only rows still showing the login-OK text are started, so a later pass
                        // skips the rows that are running or done.
                        if (MultilingualOperation.GetTransText(pb.Text).Equals(MultilingualOperation.GetTransText("Login OK")) == false)
                            continue;
                        RemoteDevice device;
                        if (_deviceManager.GetDevice(deviceInfo[j], out device, Common.Form_Type.CONFIG_EXPORT) == FunctionErrorCode.SUCCESS)
                        {
                            // A slot is claimed before the async call. On false, the break leaves
                            // the rest of this model's devices to the pass that a result starts.
                            // i += j then lands on one of its device rows, which the empty-path
                            // check skips.
                            if(GetaAvailable() == false)
                                break;
                            // A started export keeps its slot until its result comes back; only a
                            // start that fails is a result here.
                            pb.Text = MultilingualOperation.GetTransText("Transfer");
                            // The header row's Tag holds the ExportFileData built when its file
                            // was chosen.
                            FunctionErrorCode result = StartConfigExport(device, (ExportFileData)_listview.Items[i].SubItems[FILEPATH_INDEX].Tag);
                            if (result != FunctionErrorCode.Success)
                                UpdateListView(device, MultilingualOperation.GetTransText(result.ToString()));
                        }
                    }
                    i += j;
                }
            }
            // Controls stay locked while any slot is held and unlock once none is.
            if (_parallel != 0)
            {
                AllControlEnable(false);
            }
            else
                AllControlEnable(true);
        }

        /// <summary>
        /// Hands the file data to the device's asynchronous export and registers
        /// UpdateExportCallback to receive its result.
        /// </summary>
        private FunctionErrorCode StartConfigExport(RemoteDevice device, ExportFileData fileData)
        {
            IDeviceFunction.DeviceStatusCallback callback = this.UpdateExportCallback;
            FunctionErrorCode result = device.ConfigExportAsync(fileData, callback);
            return result;
        }

        /// <summary>
        /// Slot counter. With down set, it frees one slot, never going below zero, and always
        /// returns true. Otherwise it claims a slot: Sequence mode refuses while any slot is held,
        /// and both modes refuse at MAX_DEVICE_COUNT. Example in Parallel mode: with 15 held, the
        /// next claim makes 16 and succeeds, and the one after fails until a result frees a slot.
        /// </summary>
        private bool GetaAvailable(bool down = false)
        {
            if (down)
            {
                if (_parallel != 0)
                {
                    _parallel--;
                }
                return true;
            }
            //seq인 경우에만 동작
            if (RadioButton_Sequence.Checked && _parallel != 0 && down == false)
            {
                return false;
            }
            if (_parallel < MAX_DEVICE_COUNT)
            {
                _parallel++;
                return true;
            }
            return false;
        }
        private delegate bool delegateUpdateListView(RemoteDevice device, string resultMessage, int nProgress = 0);
        /// <summary>
        /// Writes a result or progress value into the device's row, found by MAC in column 1, and
        /// frees the slot for a final result. When called off the UI thread, it invokes itself
        /// there and returns false to that caller whatever the inner call returned.
        /// </summary>
        private bool UpdateListView(RemoteDevice device, string resultMessage, int nProgress = 0)
        {
            // 비동기 폼 갱신 부분 ( 파일 전송 시 진행율 폼에 반영 )
            if (_listview.InvokeRequired)
            {
                delegateUpdateListView d = UpdateListView;
                Invoke(d, new object[] { device, resultMessage, nProgress });
            }
            else
            {
                for (int i = 0; i < _listview.Items.Count; i++)
                {
                    // Devices on the device_ipcam2 protocol have no progress step: any message
                    // ends the export, Success fills the bar, anything else empties it, and both
                    // free the slot.
                    if (_listview.Items[i].SubItems[1].Text.Equals(device.MacAddress) /*해당되는 mac Address와 비교해서 */
                            && DeviceProtocolType.device_ipcam2.Equals(device.DeviceProtocol))
                    {
                        TextProgressBar pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, i) as TextProgressBar; // 변경할 control
                        if (MultilingualOperation.GetTransText(resultMessage).Equals(MultilingualOperation.GetTransText("Success")))
                        {
                            pb.Text = MultilingualOperation.GetTransText("Success");
                            pb.Value = 100;
                            GetaAvailable(true);
                            return true;
                        }
                        else
                        {
                            pb.Text = MultilingualOperation.GetTransText(resultMessage);
                            pb.Value = 0;
                            GetaAvailable(true);
                            return false;
                        }
                    }
                    else if (_listview.Items[i].SubItems[1].Text.Equals(device.MacAddress))
                    {
                        TextProgressBar pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, i) as TextProgressBar; // 변경할 control
                        // For other protocols, 'Transfer' only shows the percentage and keeps the
                        // slot. Example: nProgress 42 shows '42%' with the bar at 42.
                        if (MultilingualOperation.GetTransText(resultMessage).Equals(MultilingualOperation.GetTransText("Transfer"))) // 파일 전송 중일 때
                        {
                            pb.Text = nProgress.ToString() + "%";// 진행률 
                            pb.Value = nProgress;
                            return false;
                        }
                        else if (MultilingualOperation.GetTransText(resultMessage).Equals(MultilingualOperation.GetTransText("Success")) && pb.Value == 100)
                        {
                            // Success counts only once the bar already reads 100; a Success
                            // arriving earlier matches no branch, leaves the row unchanged and
                            // frees no slot.
                            pb.Text = MultilingualOperation.GetTransText("Success");
                            pb.Value = 100;
                            GetaAvailable(true);
                            return true;
                        }
                        else if (!(MultilingualOperation.GetTransText(resultMessage).Equals(MultilingualOperation.GetTransText("Success")) ) )
                        {
                            // Any other message is shown as received, with an empty bar, and frees
                            // the slot.
                            pb.Text = resultMessage;
                            pb.Value = 0;
                            GetaAvailable(true);
                            return true;
                        }
                    }
                }

                // No row carries this MAC, so nothing changes and no slot is freed.
                return false;
            }

            return false;
        }

        /// <summary>
        /// Locks or unlocks Start and all the mode and schedule inputs together.
        /// </summary>
        private void AllControlEnable(bool check)
        {
            Button_Start.Enabled = check;
            RadioButton_parallel.Enabled = check;
            RadioButton_Sequence.Enabled= check;
            RadioButton_Realative.Enabled = check;
            RadioButton_Absolute.Enabled = check;
            ComboBox_Relative.Enabled = check;
            dateTimePickerManualTime.Enabled = check;
            dateTimePickerManualDate.Enabled = check;
        }
        /// <summary>
        /// Stores the chosen file on the model's header row: the path in the hidden Path cell and
        /// the built ExportFileData in its Tag. It then resets that model's device rows to an empty
        /// bar showing the translated login status, the same text the rows were built with.
        /// </summary>
        private void SetFilePath(string model, string path)
        {
            int i;
            for (i = 0; i < _listview.Items.Count; i++)
            {
                if (_listview.Items[i].SubItems["Device"].Text.Equals(model))
                {
                    ExportFileData fileData = new ExportFileData();
                    fileData.MakeFileData(path);
                    _listview.Items[i].SubItems[FILEPATH_INDEX].Text = path;
                    _listview.Items[i].SubItems[FILEPATH_INDEX].Tag = fileData;
                    break;
                }
            }
            // Continues from the header row. Header rows have an empty MAC and are passed over,
            // and the first device of another model ends the loop; if the model was not found, i
            // already equals the count and nothing runs.
            for (; i < _listview.Items.Count; i++)
            {
                if (_listview.Items[i].SubItems[1].Text.Equals("") == false)
                {
                    RemoteDevice device;
                    _deviceManager.GetDevice(_listview.Items[i].SubItems[1].Text, out device, Common.Form_Type.CONFIG_EXPORT);
                    if (device.DeviceName.Equals(model) == false)
                        break;
                    _listview.Items[i].SubItems[FILEPATH_INDEX].Text = "";
                    TextProgressBar pb = _listview.GetEmbeddedControl(CONTROL_PROGRESS_INDEX, i) as TextProgressBar;
                    pb.Value = 0;
                    pb.Text = MultilingualOperation.GetTransText(device.LoginStatus.AsString());
                }     
            }
        }

        
        /// <summary>
        /// Closing Event handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call raises FormClosing first, so ConfigExport_Form_FormClosing has already
            // stopped the timer before the checks below.
            base.OnFormClosing(e);
            // A Windows shutdown closes without asking.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            timerTick.Stop();
            // Both prompts can appear in turn, and each CloseDialog call sets e.Cancel, so the
            // last answer given decides the close.
            if (_parallel > 0)
            {
                CloseDialog("[Config Export Processing..]\nAre you sure you want to close?", e);
            }

            if (_reserveTime > GetLocalTime())
            {
                // Together with a future _reserveTime, a disabled Start means the timer was armed
                // and has not fired yet.
                if (Button_Start.Enabled == false)
                {
                    // 종료 전 Message 박스
                    string message = "[Config Export Processing..]\n" + _reserveTime.ToShortDateString() + " " + _reserveTime.ToShortTimeString() + " will be start Config Export." + "\nAre you sure you want to close?";
                    CloseDialog(message, e);
                }
            }
        }
        /// <summary>
        /// Answering No cancels the close and, when a schedule was still pending, restarts the
        /// timer that OnFormClosing stopped. Yes lets the close go ahead.
        /// </summary>
        private void CloseDialog(string CloseMsg, FormClosingEventArgs e)
        {
            // Taken before the prompt waits for an answer, so the choice restores the timer
            // according to the schedule state at the time of asking.
            bool schedulePending = _reserveTime > GetLocalTime();
            DialogResult result = MessageBox.Show(this, CloseMsg, "Closing", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                if (schedulePending)
                    timerTick.Start();
                e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Moment from which the export pass may start; set to now by the constructor and by
        /// Reservation on each Start press.
        /// </summary>
        private DateTime _reserveTime;

        /// <summary>
        /// Relative mode enables only the combo and disables both pickers.
        /// </summary>
        private void RadioButton_Realative_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton_Realative.Checked == true)
            {
                dateTimePickerManualTime.Enabled = false;
                dateTimePickerManualDate.Enabled = false;
                ComboBox_Relative.Enabled = true;
            }
        }

        /// <summary>
        /// Absolute mode enables both pickers and disables the combo.
        /// </summary>
        private void RadioButton_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton_Absolute.Checked == true)
            {
                dateTimePickerManualTime.Enabled = true;
                dateTimePickerManualDate.Enabled = true;
                ComboBox_Relative.Enabled = false;
            }
        }

        /// <summary>
        /// Fires every 1000 ms while armed, so a pass starts up to about a second after
        /// _reserveTime.
        /// </summary>
        private void timerTick_Tick(object sender, EventArgs e)
        {
            UpdateCurrentTime();
        }

        private void UpdateCurrentTime()
        {
            // The timer is stopped once the export pass has run, so each Start runs the pass a
            // single time; later passes are started by the results.
            if (GetLocalTime() >= _reserveTime)
            {
                StartConfigExport();
                timerTick.Stop();
            }
        }

        /// <summary>
        /// 선택된 예약 방식에 따라 예약 시간을 설정하는 함수
        /// </summary>
        public void Reservation()
        {
            // Called on each Start press; it overwrites any earlier schedule.
            if (RadioButton_Realative.Checked)
            {
                GetComboBoxTime();
            }
            else
            {
                GetTimePickerManualTime();
            }
        }

        public delegate void delegateGetComboBoxTime();
        /// <summary>
        /// 예약된 시간을 얻어오는 함수
        /// </summary>
        public void GetComboBoxTime()
        {   
            // A call from another thread is marshalled to the UI thread and returns after it.
            if (ComboBox_Relative.InvokeRequired)
            {
                delegateGetComboBoxTime d = GetComboBoxTime;
                Invoke(d);                  
                return;
            }
            // Seconds to add to now, chosen by combo position, whose items TranslateFormLanguage
            // fills in this same order; 'Now' maps to one second. Example: position 4 gives 3600,
            // so a press at 10:00:00 schedules 11:00:00.
            int index = 0;
            switch (ComboBox_Relative.SelectedIndex)
            {
                case 0:
                    index = 1;
                    break;
                case 1:
                    index = 5 * 60;
                    break;
                case 2:
                    index = 10 * 60;
                    break;
                case 3:
                    index = 30 * 60;
                    break;
                case 4:
                    index = 1 * 60 * 60;
                    break;
                case 5:
                    index = 2 * 60 * 60;
                    break;
                case 6:
                    index = 4 * 60 * 60;
                    break;
                case 7:
                    index = 8 * 60 * 60;
                    break;
                case 8:
                    index = 12 * 60 * 60;
                    break;
                case 9:
                    index = 1 * 24 * 60 * 60;
                    break;
                case 10:
                    index = 2 * 24 * 60 * 60;
                    break;
                case 11:
                    index = 3 * 24 * 60 * 60;
                    break;
                case 12:
                    index = 4 * 24 * 60 * 60;
                    break;
                case 13:
                    index = 5 * 24 * 60 * 60;
                    break;
                case 14:
                    index = 6 * 24 * 60 * 60;
                    break;
                case 15:
                    index = 7*24 * 60 * 60;
                    break;
                // With no selection nothing is added, which schedules the current moment.
                default:
                    break;
            }
            _reserveTime = GetLocalTime().AddSeconds(index);
        }

        public void GetTimePickerManualTime()
        {
            // Joins the date picker's day with the time picker's hour, minute and second;
            // milliseconds are zero, and the date picker's own time of day is ignored.
            _reserveTime = new DateTime(dateTimePickerManualDate.Value.Year, dateTimePickerManualDate.Value.Month, dateTimePickerManualDate.Value.Day,
                                        dateTimePickerManualTime.Value.Hour, dateTimePickerManualTime.Value.Minute, dateTimePickerManualTime.Value.Second);
        }

        /// <summary>
        /// Also runs from base.OnFormClosing, before its prompts.
        /// </summary>
        private void ConfigExport_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerTick.Stop();
        }


        /// <summary>
        /// 프로그레스바 갱신 콜백함수
        /// </summary>
        /// <param name="e"></param>
        public void ProgressCallback(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnImportConfigProgressEvent e)
        {
            // The device is found by the event's ID. A success code maps to 'Success' and a
            // transferring code to 'Transfer', both with the reported percentage; any other code
            // maps to 'Fail' at zero.
            int index;
            RemoteDevice device;
            _deviceManager.GetDeviceByID(e.nDeviceID, out index, out device);
            if (e.nErrorCode == Common.XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS)
            {
                UpdateListView(device, "Success", e.nProgress);
            }
            else if (e.nErrorCode == Common.XNS_ACTIVEX_ERROR_CODE.ERR_FILE_TRANSFERRING)
            {
                UpdateListView(device, "Transfer", e.nProgress);
            }
            else
            {
                UpdateListView(device, "Fail", 0);
            }
            // A released slot goes to the next device still waiting.
            StartConfigExport();
            if (_parallel == 0)
            {
                AllControlEnable(true);
            }
        }

        public void ConnectStatusCallback(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
        {
            
        }      
        /// <summary>
        /// Replaces the combo items by position; the positions must stay aligned with the switch in
        /// GetComboBoxTime, which reads only SelectedIndex.
        /// </summary>
        private void TranslateFormLanguage()
        {
            ComboBox_Relative.Items[0] = MultilingualOperation.GetTransText("Now");
            ComboBox_Relative.Items[1] = "5 " + MultilingualOperation.GetTransText("min");
            ComboBox_Relative.Items[2] = "10 " + MultilingualOperation.GetTransText("min");
            ComboBox_Relative.Items[3] = "30 " + MultilingualOperation.GetTransText("min");
            ComboBox_Relative.Items[4] = "1 " + MultilingualOperation.GetTransText("hour");
            ComboBox_Relative.Items[5] = "2 " + MultilingualOperation.GetTransText("hour");
            ComboBox_Relative.Items[6] = "4 " + MultilingualOperation.GetTransText("hour");
            ComboBox_Relative.Items[7] = "8 " + MultilingualOperation.GetTransText("hour");
            ComboBox_Relative.Items[8] = "12 " + MultilingualOperation.GetTransText("hour");
            ComboBox_Relative.Items[9] = "1 " + MultilingualOperation.GetTransText("day");
            ComboBox_Relative.Items[10] = "2 " + MultilingualOperation.GetTransText("day");
            ComboBox_Relative.Items[11] = "3 " + MultilingualOperation.GetTransText("day");
            ComboBox_Relative.Items[12] = "4 " + MultilingualOperation.GetTransText("day");
            ComboBox_Relative.Items[13] = "5 " + MultilingualOperation.GetTransText("day");
            ComboBox_Relative.Items[14] = "6 " + MultilingualOperation.GetTransText("day");
            ComboBox_Relative.Items[15] = "7 " + MultilingualOperation.GetTransText("day");

            Button_Start.Text = MultilingualOperation.GetTransText("Start");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");
            Label_StatusAlarm.Text = MultilingualOperation.GetTransText("*  Above list excludes the devices that are in 'connection failed' or in 'login failed' status.");
            GroupBox_Schedule.Text = MultilingualOperation.GetTransText("Schedule");
            RadioButton_Absolute.Text = MultilingualOperation.GetTransText("Absolute time") + " : ";
            RadioButton_Realative.Text = MultilingualOperation.GetTransText("Relative time") + " : ";
            RadioButton_parallel.Text = MultilingualOperation.GetTransText("Parallel");
            RadioButton_Sequence.Text = MultilingualOperation.GetTransText("Sequence");
            Label_upgradedevice.Text = MultilingualOperation.GetTransText("Export multiple devices in") + " : ";
            columnDevice.Text = MultilingualOperation.GetTransText("Model");
            columnMacaddress.Text = MultilingualOperation.GetTransText("MAC Address");
            columnIpaddress.Text = MultilingualOperation.GetTransText("IP Address");
            columnStatus.Text = MultilingualOperation.GetTransText("Status");

            this.Text = MultilingualOperation.GetTransText("Config Restore ");
        }
    }
}
