/*
 * Reads and sets the BNC output flag, and sends a restart or a factory reset, for every camera
 * collected by the base form. Each request is one call per device, with the base's UpdateResult as
 * the callback that reports that device's outcome. The constructor builds the controls, translates
 * the captions, and then has CameraSetupForm fill Cameras from the checked rows of the main list.
 * Every button handler loops over that collection.
 */
using System;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Device Setup: the BNC video output of the checked Login OK cameras (read and set), and their
    /// restart and factory resets. Each device's result is shown on its row.
    /// </summary>
    public class DeviceSetupAdvance_Form : CameraSetupForm
    {
        private System.Windows.Forms.GroupBox GroupBox_Camera;
        private System.Windows.Forms.CheckBox CheckBox_BNC;
        private System.Windows.Forms.Button Button_GetCamera;
        private System.Windows.Forms.Button Button_SetCamera;
        private System.Windows.Forms.GroupBox GroupBox_Reset;
        private System.Windows.Forms.Button Button_Restart;
        private System.Windows.Forms.Button Button_FactoryResetExceptNetwork;
        private System.Windows.Forms.Button Button_FactoryResetAll;
        private System.Windows.Forms.Button Button_Close;

        public DeviceSetupAdvance_Form(ListView listViewFromMain)
        {
            // The controls must exist before TranslateFormLanguage writes their captions.
            InitializeComponent();
            TranslateFormLanguage();
            ListCheckedCameras(listViewFromMain, Form_Type.VIDEO_SETUP);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GroupBox_Camera = new System.Windows.Forms.GroupBox();
            this.CheckBox_BNC = new System.Windows.Forms.CheckBox();
            this.Button_GetCamera = new System.Windows.Forms.Button();
            this.Button_SetCamera = new System.Windows.Forms.Button();
            this.GroupBox_Reset = new System.Windows.Forms.GroupBox();
            this.Button_Restart = new System.Windows.Forms.Button();
            this.Button_FactoryResetExceptNetwork = new System.Windows.Forms.Button();
            this.Button_FactoryResetAll = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Button();
            this.GroupBox_Camera.SuspendLayout();
            this.GroupBox_Reset.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox_Camera
            // 
            this.GroupBox_Camera.Controls.Add(this.CheckBox_BNC);
            this.GroupBox_Camera.Controls.Add(this.Button_GetCamera);
            this.GroupBox_Camera.Controls.Add(this.Button_SetCamera);
            this.GroupBox_Camera.Location = new System.Drawing.Point(12, 200);
            this.GroupBox_Camera.Name = "GroupBox_Camera";
            this.GroupBox_Camera.Size = new System.Drawing.Size(275, 60);
            this.GroupBox_Camera.Text = "Camera";
            this.CheckBox_BNC.AutoSize = true;
            this.CheckBox_BNC.Location = new System.Drawing.Point(12, 25);
            this.CheckBox_BNC.Name = "CheckBox_BNC";
            this.CheckBox_BNC.Text = "BNC On";
            this.Button_GetCamera.Location = new System.Drawing.Point(110, 21);
            this.Button_GetCamera.Name = "Button_GetCamera";
            this.Button_GetCamera.Size = new System.Drawing.Size(75, 25);
            this.Button_GetCamera.Text = "Get";
            this.Button_GetCamera.Click += new System.EventHandler(this.Button_GetCamera_Click);
            this.Button_SetCamera.Location = new System.Drawing.Point(190, 21);
            this.Button_SetCamera.Name = "Button_SetCamera";
            this.Button_SetCamera.Size = new System.Drawing.Size(75, 25);
            this.Button_SetCamera.Text = "Apply";
            this.Button_SetCamera.Click += new System.EventHandler(this.Button_SetCamera_Click);
            // 
            // GroupBox_Reset
            // 
            this.GroupBox_Reset.Controls.Add(this.Button_Restart);
            this.GroupBox_Reset.Controls.Add(this.Button_FactoryResetExceptNetwork);
            this.GroupBox_Reset.Controls.Add(this.Button_FactoryResetAll);
            this.GroupBox_Reset.Location = new System.Drawing.Point(297, 200);
            this.GroupBox_Reset.Name = "GroupBox_Reset";
            this.GroupBox_Reset.Size = new System.Drawing.Size(275, 120);
            this.GroupBox_Reset.Text = "Reset";
            this.Button_Restart.Location = new System.Drawing.Point(12, 20);
            this.Button_Restart.Name = "Button_Restart";
            this.Button_Restart.Size = new System.Drawing.Size(250, 25);
            this.Button_Restart.Text = "Restart";
            this.Button_Restart.Click += new System.EventHandler(this.Button_Reset_Click);
            this.Button_FactoryResetExceptNetwork.Location = new System.Drawing.Point(12, 52);
            this.Button_FactoryResetExceptNetwork.Name = "Button_FactoryResetExceptNetwork";
            this.Button_FactoryResetExceptNetwork.Size = new System.Drawing.Size(250, 25);
            this.Button_FactoryResetExceptNetwork.Text = "Factory Reset Except Network";
            this.Button_FactoryResetExceptNetwork.Click += new System.EventHandler(this.Button_Reset_Click);
            this.Button_FactoryResetAll.Location = new System.Drawing.Point(12, 84);
            this.Button_FactoryResetAll.Name = "Button_FactoryResetAll";
            this.Button_FactoryResetAll.Size = new System.Drawing.Size(250, 25);
            this.Button_FactoryResetAll.Text = "Factory Reset All";
            this.Button_FactoryResetAll.Click += new System.EventHandler(this.Button_Reset_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Close.Location = new System.Drawing.Point(497, 330);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(75, 25);
            this.Button_Close.Text = "Close";
            // 
            // DeviceSetupAdvance_Form
            // 
            this.CancelButton = this.Button_Close;
            this.ClientSize = new System.Drawing.Size(584, 366);
            this.Controls.Add(this.GroupBox_Camera);
            this.Controls.Add(this.GroupBox_Reset);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceSetupAdvance_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Setup";
            this.GroupBox_Camera.ResumeLayout(false);
            this.GroupBox_Camera.PerformLayout();
            this.GroupBox_Reset.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private void Button_GetCamera_Click(object sender, EventArgs e)
        {
            foreach (RemoteDevice device in Cameras)
            {
                device.GetAdjustCamera(UpdateResult);
            }
        }

        private void Button_SetCamera_Click(object sender, EventArgs e)
        {
            foreach (RemoteDevice device in Cameras)
            {
                // The single checkbox value is applied to every listed device.
                device.ProfileData.IsBNCOn = CheckBox_BNC.Checked;
                // The OR adds the BNC flag to IsActivate and keeps any other flag already set on
                // the profile.
                device.ProfileData.IsActivate |= EnumVideoSetupActivate.BNC_ON_OFF;
                device.SetAdjustCamera(UpdateResult);
            }
        }

        /// <summary>
        /// Restart and the two factory resets, each confirmed by the user first.
        /// </summary>
        private void Button_Reset_Click(object sender, EventArgs e)
        {
            // All three reset buttons share this handler, so the sender decides the action, and
            // one confirmation covers every listed device.
            Button button = (Button)sender;
            if (MessageBox.Show(button.Text + "?", MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            foreach (RemoteDevice device in Cameras)
            {
                // Any sender other than Restart and the except-network reset falls through to the
                // full factory reset.
                if (button == Button_Restart)
                    device.SetRestart(UpdateResult);
                else if (button == Button_FactoryResetExceptNetwork)
                    device.SetFactoryResetExceptNetwork(UpdateResult);
                else
                    device.SetFactoryResetAll(UpdateResult);
            }
        }

        private void TranslateFormLanguage()
        {
            // Only the title, Apply and Close are translated here, and the other captions keep
            // their designer text.
            this.Text = MultilingualOperation.GetTransText("Device Setup");
            Button_SetCamera.Text = MultilingualOperation.GetTransText("Apply");
            Button_Close.Text = MultilingualOperation.GetTransText("Close");
        }
    }
}
