using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Video Setup: reads a video profile of one of the checked Login OK cameras into the fields,
    /// and applies, adds or deletes a profile, or changes the video select mode. Editing a field
    /// sets its flag in ProfileData.IsActivate, and only flagged fields are sent.
    /// </summary>
    public class VideoSetup_Form : Form
    {
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        private bool _loading;
        private bool _reading;

        private System.Windows.Forms.ComboBox ComboBox_Device;
        private System.Windows.Forms.NumericUpDown Numeric_ProfileNumber;
        private System.Windows.Forms.TextBox TextBox_ProfileName;
        private System.Windows.Forms.ComboBox ComboBox_Codec;
        private System.Windows.Forms.ComboBox ComboBox_Resolution;
        private System.Windows.Forms.NumericUpDown Numeric_Framerate;
        private System.Windows.Forms.NumericUpDown Numeric_Bitrate;
        private System.Windows.Forms.ComboBox ComboBox_BitControl;
        private System.Windows.Forms.NumericUpDown Numeric_Compression;
        private System.Windows.Forms.ComboBox ComboBox_Priority;
        private System.Windows.Forms.NumericUpDown Numeric_GopSize;
        private System.Windows.Forms.CheckBox CheckBox_DefaultProfile;
        private System.Windows.Forms.CheckBox CheckBox_EmailFtpProfile;
        private System.Windows.Forms.CheckBox CheckBox_RecordProfile;
        private System.Windows.Forms.ComboBox ComboBox_VideoSelect;
        private System.Windows.Forms.Button Button_Get;
        private System.Windows.Forms.Button Button_Apply;
        private System.Windows.Forms.Button Button_Add;
        private System.Windows.Forms.Button Button_Delete;
        private System.Windows.Forms.Button Button_Change;
        private System.Windows.Forms.Button Button_Close;
        private System.Windows.Forms.Label Label_Result;
        private int _fieldTop = 12;

        public VideoSetup_Form(ListView listViewFromMain)
        {
            InitializeComponent();
            RemoteDevice device;
            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                if (_deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, Form_Type.VIDEO_SETUP) == FunctionErrorCode.Success
                    && device.LoginStatus.Equals(DeviceLoginStatus.Ok) && device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
                {
                    ComboBox_Device.Items.Add(new DeviceItem(device));
                }
            }
            if (ComboBox_Device.Items.Count > 0)
                ComboBox_Device.SelectedIndex = 0;
        }

        private class DeviceItem
        {
            public readonly RemoteDevice Device;

            public DeviceItem(RemoteDevice device)
            {
                Device = device;
            }

            public override string ToString()
            {
                return Device.DeviceName + " (" + Device.IpAddress + ")";
            }
        }

        private RemoteDevice SelectedDevice
        {
            get { return ComboBox_Device.SelectedItem == null ? null : ((DeviceItem)ComboBox_Device.SelectedItem).Device; }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ComboBox_Device = new System.Windows.Forms.ComboBox();
            this.Numeric_ProfileNumber = new System.Windows.Forms.NumericUpDown();
            this.TextBox_ProfileName = new System.Windows.Forms.TextBox();
            this.ComboBox_Codec = new System.Windows.Forms.ComboBox();
            this.ComboBox_Resolution = new System.Windows.Forms.ComboBox();
            this.Numeric_Framerate = new System.Windows.Forms.NumericUpDown();
            this.Numeric_Bitrate = new System.Windows.Forms.NumericUpDown();
            this.ComboBox_BitControl = new System.Windows.Forms.ComboBox();
            this.Numeric_Compression = new System.Windows.Forms.NumericUpDown();
            this.ComboBox_Priority = new System.Windows.Forms.ComboBox();
            this.Numeric_GopSize = new System.Windows.Forms.NumericUpDown();
            this.CheckBox_DefaultProfile = new System.Windows.Forms.CheckBox();
            this.CheckBox_EmailFtpProfile = new System.Windows.Forms.CheckBox();
            this.CheckBox_RecordProfile = new System.Windows.Forms.CheckBox();
            this.ComboBox_VideoSelect = new System.Windows.Forms.ComboBox();
            this.Button_Get = new System.Windows.Forms.Button();
            this.Button_Apply = new System.Windows.Forms.Button();
            this.Button_Add = new System.Windows.Forms.Button();
            this.Button_Delete = new System.Windows.Forms.Button();
            this.Button_Change = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Button();
            this.Label_Result = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.ComboBox_Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Numeric_ProfileNumber.Minimum = 1;
            this.Numeric_ProfileNumber.Maximum = 10;
            this.ComboBox_Codec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Codec.Items.AddRange(Enum.GetNames(typeof(ENCODING_TYPE)));
            this.Numeric_Framerate.Maximum = 60;
            this.Numeric_Bitrate.Maximum = 100000;
            this.ComboBox_BitControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_BitControl.Items.AddRange(Enum.GetNames(typeof(BITRATE_CONTROL)));
            this.Numeric_Compression.Maximum = 100;
            this.ComboBox_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Priority.Items.AddRange(Enum.GetNames(typeof(ENCODING_PRIORITY)));
            this.Numeric_GopSize.Maximum = 1000;
            this.ComboBox_VideoSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_VideoSelect.Items.AddRange(Enum.GetNames(typeof(VIDEO_SELECT)));

            AddField("Device", this.ComboBox_Device, EnumVideoSetupActivate.None);
            AddField("Profile", this.Numeric_ProfileNumber, EnumVideoSetupActivate.None);
            AddField("Profile Name", this.TextBox_ProfileName, EnumVideoSetupActivate.PROFILE_NAME);
            AddField("Codec", this.ComboBox_Codec, EnumVideoSetupActivate.CODEC);
            AddField("Resolution", this.ComboBox_Resolution, EnumVideoSetupActivate.RESOLUTION);
            AddField("Frame Rate", this.Numeric_Framerate, EnumVideoSetupActivate.FRAMERATE);
            AddField("Bit Rate", this.Numeric_Bitrate, EnumVideoSetupActivate.BITRATE);
            AddField("Bit Rate Control", this.ComboBox_BitControl, EnumVideoSetupActivate.BITRATECONTROL);
            AddField("Compression", this.Numeric_Compression, EnumVideoSetupActivate.COMPRESSION);
            AddField("Priority", this.ComboBox_Priority, EnumVideoSetupActivate.ENCODIGN_PRIORITY);
            AddField("GOP Size", this.Numeric_GopSize, EnumVideoSetupActivate.GOP_SIZE);
            AddField("Default Profile", this.CheckBox_DefaultProfile, EnumVideoSetupActivate.DEFAULT_PROFILE);
            AddField("E-mail/FTP Profile", this.CheckBox_EmailFtpProfile, EnumVideoSetupActivate.EMAIL_FTP_PROFILE);
            AddField("Record Profile", this.CheckBox_RecordProfile, EnumVideoSetupActivate.RECORD_PROFILE);
            AddField("Video Select", this.ComboBox_VideoSelect, EnumVideoSetupActivate.VIDEO_SELECT);

            AddButton(this.Button_Get, "Button_Get", "Get", 0, this.Button_Get_Click);
            AddButton(this.Button_Apply, "Button_Apply", "Apply", 1, this.Button_Apply_Click);
            AddButton(this.Button_Add, "Button_Add", "Add", 2, this.Button_Add_Click);
            AddButton(this.Button_Delete, "Button_Delete", "Delete", 3, this.Button_Delete_Click);
            AddButton(this.Button_Change, "Button_Change", "Change", 4, this.Button_Change_Click);
            AddButton(this.Button_Close, "Button_Close", "Close", 5, null);
            this.Button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Label_Result.Location = new System.Drawing.Point(12, _fieldTop + 36);
            this.Label_Result.Name = "Label_Result";
            this.Label_Result.Size = new System.Drawing.Size(400, 18);
            this.Label_Result.Text = "-";
            this.Controls.Add(this.Label_Result);

            this.CancelButton = this.Button_Close;
            this.ClientSize = new System.Drawing.Size(460, _fieldTop + 60);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoSetup_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = MultilingualOperation.GetTransText("Video Setup");
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Lays a field out under the previous one with its label, and flags it when the user
        /// changes it.
        /// </summary>
        private void AddField(string label, Control control, EnumVideoSetupActivate flag)
        {
            Label caption = new Label();
            caption.Location = new System.Drawing.Point(12, _fieldTop + 3);
            caption.Size = new System.Drawing.Size(140, 18);
            caption.Text = MultilingualOperation.GetTransText(label);
            control.Location = new System.Drawing.Point(160, _fieldTop);
            control.Size = new System.Drawing.Size(280, 21);
            control.Name = control.GetType().Name + "_" + label.Replace(" ", "").Replace("/", "").Replace("-", "");
            control.Tag = flag;
            if (flag != EnumVideoSetupActivate.None)
            {
                if (control is NumericUpDown)
                    ((NumericUpDown)control).ValueChanged += Field_Changed;
                else if (control is CheckBox)
                    ((CheckBox)control).CheckedChanged += Field_Changed;
                else
                    control.TextChanged += Field_Changed;
            }
            this.Controls.Add(caption);
            this.Controls.Add(control);
            _fieldTop += 27;
        }

        private void AddButton(Button button, string name, string text, int index, EventHandler click)
        {
            button.Location = new System.Drawing.Point(12 + index * 73, _fieldTop + 6);
            button.Name = name;
            button.Size = new System.Drawing.Size(70, 25);
            button.Text = MultilingualOperation.GetTransText(text);
            if (click != null)
                button.Click += click;
            this.Controls.Add(button);
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            RemoteDevice device = SelectedDevice;
            if (_loading || device == null)
                return;
            StoreFields(device.ProfileData);
            device.ProfileData.IsActivate |= (EnumVideoSetupActivate)((Control)sender).Tag;
        }

        /// <summary>
        /// Writes the fields into the profile data; only the flagged ones are sent.
        /// </summary>
        private void StoreFields(VideoData data)
        {
            data.ProfileNumber = (int)Numeric_ProfileNumber.Value;
            data.ProfileName = TextBox_ProfileName.Text;
            data.CodecType = (ENCODING_TYPE)Math.Max(ComboBox_Codec.SelectedIndex, 0);
            data.Resoultion = ComboBox_Resolution.Text;
            data.Framerate = (int)Numeric_Framerate.Value;
            data.Bitrate = (int)Numeric_Bitrate.Value;
            data.BitControl = (BITRATE_CONTROL)Math.Max(ComboBox_BitControl.SelectedIndex, 0);
            data.Compression = (int)Numeric_Compression.Value;
            data.EncodingPriority = (ENCODING_PRIORITY)Math.Max(ComboBox_Priority.SelectedIndex, 0);
            data.GopSize = (int)Numeric_GopSize.Value;
            data.IsDefaultProfile = CheckBox_DefaultProfile.Checked;
            data.IsEmailFTPProfile = CheckBox_EmailFtpProfile.Checked;
            data.IsRecordProfile = CheckBox_RecordProfile.Checked;
            if (ComboBox_VideoSelect.SelectedIndex >= 0)
                data.VideoSelect = (VIDEO_SELECT)Enum.Parse(typeof(VIDEO_SELECT), ComboBox_VideoSelect.Text);
        }

        private void ShowFields(RemoteDevice device)
        {
            VideoData data = device.ProfileData;
            _loading = true;
            TextBox_ProfileName.Text = data.ProfileName;
            ComboBox_Codec.SelectedIndex = (int)data.CodecType;
            ComboBox_Resolution.Items.Clear();
            foreach (string resolution in device.DeviceSpec.GetResolutions(data.VideoSelect, device.DeviceSpec.DeviceFormat))
                ComboBox_Resolution.Items.Add(resolution);
            ComboBox_Resolution.Text = data.Resoultion;
            Numeric_Framerate.Value = Math.Min(data.Framerate, Numeric_Framerate.Maximum);
            Numeric_Bitrate.Value = Math.Min(data.Bitrate, Numeric_Bitrate.Maximum);
            ComboBox_BitControl.SelectedIndex = (int)data.BitControl;
            Numeric_Compression.Value = Math.Min(data.Compression, Numeric_Compression.Maximum);
            ComboBox_Priority.SelectedIndex = (int)data.EncodingPriority;
            Numeric_GopSize.Value = Math.Min(data.GopSize, Numeric_GopSize.Maximum);
            CheckBox_DefaultProfile.Checked = data.IsDefaultProfile;
            CheckBox_EmailFtpProfile.Checked = data.IsEmailFTPProfile;
            CheckBox_RecordProfile.Checked = data.IsRecordProfile;
            ComboBox_VideoSelect.Text = data.VideoSelect.ToString();
            data.IsActivate = EnumVideoSetupActivate.None;
            _loading = false;
        }

        private void Button_Get_Click(object sender, EventArgs e)
        {
            RemoteDevice device = SelectedDevice;
            if (device == null)
                return;
            Label_Result.Text = "-";
            FunctionErrorCode result = device.RequestDeviceSpec();
            if (result != FunctionErrorCode.Success)
            {
                Label_Result.Text = MultilingualOperation.GetTransText(result.ToString());
                return;
            }
            _reading = true;
            device.GetVideoInfo((int)Numeric_ProfileNumber.Value, UpdateResult);
        }

        private void Button_Apply_Click(object sender, EventArgs e)
        {
            RemoteDevice device = SelectedDevice;
            if (device == null)
                return;
            device.SetVideoInfo((int)Numeric_ProfileNumber.Value, UpdateResult);
        }

        /// <summary>
        /// A new profile is sent with every field of the form that its codec has: MJPEG has no
        /// bit-rate control, encoding priority or GOP size.
        /// </summary>
        private void Button_Add_Click(object sender, EventArgs e)
        {
            RemoteDevice device = SelectedDevice;
            if (device == null)
                return;
            StoreFields(device.ProfileData);
            device.ProfileData.IsActivate = EnumVideoSetupActivate.PROFILE_NAME | EnumVideoSetupActivate.CODEC
                | EnumVideoSetupActivate.RESOLUTION | EnumVideoSetupActivate.FRAMERATE | EnumVideoSetupActivate.BITRATE
                | EnumVideoSetupActivate.COMPRESSION | EnumVideoSetupActivate.DEFAULT_PROFILE
                | EnumVideoSetupActivate.EMAIL_FTP_PROFILE | EnumVideoSetupActivate.RECORD_PROFILE;
            if (device.ProfileData.CodecType != ENCODING_TYPE.MJPEG)
                device.ProfileData.IsActivate |= EnumVideoSetupActivate.BITRATECONTROL | EnumVideoSetupActivate.ENCODIGN_PRIORITY
                    | EnumVideoSetupActivate.GOP_SIZE;
            device.AddVideoInfo((int)Numeric_ProfileNumber.Value, TextBox_ProfileName.Text, (int)device.ProfileData.CodecType, UpdateResult);
        }

        private void Button_Delete_Click(object sender, EventArgs e)
        {
            RemoteDevice device = SelectedDevice;
            if (device == null)
                return;
            device.DeleteVideoInfo((int)Numeric_ProfileNumber.Value, UpdateResult);
        }

        private void Button_Change_Click(object sender, EventArgs e)
        {
            RemoteDevice device = SelectedDevice;
            if (device == null)
                return;
            StoreFields(device.ProfileData);
            device.ChangeVideoSelectInfo(UpdateResult);
        }

        /// <summary>
        /// The device functions call back on pool threads; a successful read fills the fields.
        /// </summary>
        private void UpdateResult(RemoteDevice device, string resultMessage, object arg)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new IDeviceFunction.DeviceStatusCallback(UpdateResult), device, resultMessage, arg);
                return;
            }
            if (_reading && resultMessage.Equals("Success"))
                ShowFields(device);
            _reading = false;
            Label_Result.Text = MultilingualOperation.GetTransText(resultMessage);
        }
    }
}
