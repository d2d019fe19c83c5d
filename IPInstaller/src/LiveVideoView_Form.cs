/*
 * Shows one device's live video in an SDK window control, with its frame details underneath. The
 * form looks up the device by MAC and assigns its window control to the shared device manager.
 * Load initializes the control and starts an asynchronous connect. The status callback then opens
 * the media using the handle it reads at that moment. _mediaOpened and _hDevice carry that state
 * to the closing handler, which closes the media before disconnecting.
 */
using System;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// One-channel live view. The form hosts the SDK's window control and hands it to the device
    /// manager, connects the device, opens its live media once the SDK reports it connected
    /// (status 1), and shows the frame information the SDK sends. Closing stops the media and
    /// disconnects.
    /// </summary>
    public class LiveVideoView_Form : Form
    {
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        private RemoteDevice _device;
        private int _hDevice;
        /// <summary>
        /// This is set only when OpenMedia succeeds. While it is true, later status events are
        /// ignored and closing knows the media must be closed.
        /// </summary>
        private bool _mediaOpened;

        private System.ComponentModel.IContainer components = null;
        private AxXNSSDKWINDOWLib.AxXnsSdkWindow axXnsSdkWindow;
        private System.Windows.Forms.Label Label_Status;
        private System.Windows.Forms.Label Label_FrameInfo;

        public LiveVideoView_Form(string mac)
        {
            InitializeComponent();
            _deviceManager.GetDevice(mac, out _device);
            this.Text = MultilingualOperation.GetTransText("1Ch Live Viewer") + " - " + _device.DeviceName + " (" + _device.IpAddress + ")";
            // This is assigned on every construction, so the control of the viewer constructed
            // last is the one the manager holds.
            _deviceManager.XnsSdkWindow = this.axXnsSdkWindow;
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
            this.axXnsSdkWindow = new AxXNSSDKWINDOWLib.AxXnsSdkWindow();
            this.Label_Status = new System.Windows.Forms.Label();
            this.Label_FrameInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.axXnsSdkWindow)).BeginInit();
            this.SuspendLayout();
            // 
            // axXnsSdkWindow
            // 
            this.axXnsSdkWindow.Enabled = true;
            this.axXnsSdkWindow.Location = new System.Drawing.Point(0, 0);
            this.axXnsSdkWindow.Name = "axXnsSdkWindow";
            this.axXnsSdkWindow.Size = new System.Drawing.Size(640, 480);
            this.axXnsSdkWindow.TabIndex = 0;
            // 
            // Label_Status
            // 
            this.Label_Status.Location = new System.Drawing.Point(8, 486);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.Size = new System.Drawing.Size(200, 18);
            this.Label_Status.Text = "-";
            // 
            // Label_FrameInfo
            // 
            this.Label_FrameInfo.Location = new System.Drawing.Point(210, 486);
            this.Label_FrameInfo.Name = "Label_FrameInfo";
            this.Label_FrameInfo.Size = new System.Drawing.Size(424, 18);
            this.Label_FrameInfo.Text = "-";
            this.Label_FrameInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LiveVideoView_Form
            // 
            this.ClientSize = new System.Drawing.Size(640, 508);
            this.Controls.Add(this.axXnsSdkWindow);
            this.Controls.Add(this.Label_Status);
            this.Controls.Add(this.Label_FrameInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LiveVideoView_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.LiveVideoView_Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LiveVideoView_Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.axXnsSdkWindow)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void LiveVideoView_Form_Load(object sender, EventArgs e)
        {
            // The control is initialized with its own window handle before the connect starts, so
            // it is ready when the status event opens the media.
            this.axXnsSdkWindow.Initialize(this.axXnsSdkWindow.Handle.ToInt32(), 0);
            Label_Status.Text = MultilingualOperation.GetTransText("Ready");
            _device.XNSConnectAsync();
        }

        /// <summary>
        /// Status 1 of this device opens its live media on the window control; any other status is
        /// shown as a failed connection.
        /// </summary>
        public void ConnectStatusCallback(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
        {
            // Events for other devices are ignored, and so are all events after the media has
            // opened.
            if (e.nDeviceID != _device.DeviceID || _mediaOpened)
                return;
            if (e.nDeviceStatus != 1)
            {
                Label_Status.Text = MultilingualOperation.GetTransText("Connect Fail");
                return;
            }
            // The handle is read here, after the connect, and kept in _hDevice for closing the
            // media.
            _hDevice = _deviceManager.XnsSdkDevice.GetDeviceHandle(_device.DeviceID);
            FunctionErrorCode result = _device.XnsWindowOpenMedia(_hDevice, 0);
            _mediaOpened = result == FunctionErrorCode.Success;
            // On failure, the label shows the error code's name passed through translation.
            Label_Status.Text = MultilingualOperation.GetTransText(_mediaOpened ? "Success" : result.ToString());
        }

        public void VideoFrameInfoCallback(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent e)
        {
            if (e.nDeviceID != _device.DeviceID)
                return;
            // Produces, for example, "1280x720  30 fps  2048 kbps" followed by the codec. A code
            // that is not defined in ENCODING_TYPE prints as its number.
            Label_FrameInfo.Text = string.Format("{0}x{1}  {2} fps  {3} kbps  {4}", e.nVideoWidth, e.nVideoHeight, e.nFps, e.nKbps,
                Enum.IsDefined(typeof(ENCODING_TYPE), e.nCodecType) ? ((ENCODING_TYPE)e.nCodecType).ToString() : e.nCodecType.ToString());
        }

        private void LiveVideoView_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_mediaOpened)
            {
                // The media is closed with the stored handle before the device is disconnected.
                _device.XnsWindowCloseMedia(_hDevice);
                _mediaOpened = false;
            }
            int handle = _deviceManager.XnsSdkDevice.GetDeviceHandle(_device.DeviceID);
            // A zero handle is treated as no connection, so Disconnect is skipped.
            if (handle != 0)
            {
                _deviceManager.Disconnect(handle);
            }
        }
    }
}
