/*
 * Dialog that runs a CGI command, a profile-access query or a current-users query on each camera
 * the base class listed. Each button clears the reply box, then calls the device function on every
 * listed device with UpdateResult as the callback. The base class moves each result to the UI
 * thread, writes it into the device's row and then calls the ShowResult override here, which
 * appends to the reply box. Replies therefore appear in the order the results arrive.
 */
using System;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Advance Setup: sends a CGI command line to the checked Login OK cameras, or asks them for
    /// their profile access and current users, and shows each device's result and reply.
    /// </summary>
    public class AdvanceForm : CameraSetupForm
    {
        private System.Windows.Forms.TextBox TextBox_Command;
        private System.Windows.Forms.Button Button_Send;
        private System.Windows.Forms.Button Button_ProfileAccess;
        private System.Windows.Forms.Button Button_CurrentUsers;
        private System.Windows.Forms.TextBox TextBox_Reply;
        private System.Windows.Forms.Button Button_Close;

        public AdvanceForm(ListView listViewFromMain)
        {
            InitializeComponent();
            TranslateFormLanguage();
            ListCheckedCameras(listViewFromMain, Form_Type.ADVANCE);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.TextBox_Command = new System.Windows.Forms.TextBox();
            this.Button_Send = new System.Windows.Forms.Button();
            this.Button_ProfileAccess = new System.Windows.Forms.Button();
            this.Button_CurrentUsers = new System.Windows.Forms.Button();
            this.TextBox_Reply = new System.Windows.Forms.TextBox();
            this.Button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBox_Command
            // 
            this.TextBox_Command.Location = new System.Drawing.Point(12, 172);
            this.TextBox_Command.Name = "TextBox_Command";
            this.TextBox_Command.Size = new System.Drawing.Size(479, 21);
            this.TextBox_Command.Text = "/cgi-bin/";
            // 
            // Button_Send
            // 
            this.Button_Send.Location = new System.Drawing.Point(497, 170);
            this.Button_Send.Name = "Button_Send";
            this.Button_Send.Size = new System.Drawing.Size(75, 25);
            this.Button_Send.Text = "Send";
            this.Button_Send.Click += new System.EventHandler(this.Button_Send_Click);
            // 
            // Button_ProfileAccess
            // 
            this.Button_ProfileAccess.Location = new System.Drawing.Point(12, 202);
            this.Button_ProfileAccess.Name = "Button_ProfileAccess";
            this.Button_ProfileAccess.Size = new System.Drawing.Size(130, 25);
            this.Button_ProfileAccess.Text = "Profile Access";
            this.Button_ProfileAccess.Click += new System.EventHandler(this.Button_ProfileAccess_Click);
            // 
            // Button_CurrentUsers
            // 
            this.Button_CurrentUsers.Location = new System.Drawing.Point(148, 202);
            this.Button_CurrentUsers.Name = "Button_CurrentUsers";
            this.Button_CurrentUsers.Size = new System.Drawing.Size(130, 25);
            this.Button_CurrentUsers.Text = "Current Users";
            this.Button_CurrentUsers.Click += new System.EventHandler(this.Button_CurrentUsers_Click);
            // 
            // TextBox_Reply
            // 
            this.TextBox_Reply.Location = new System.Drawing.Point(12, 234);
            this.TextBox_Reply.Multiline = true;
            this.TextBox_Reply.Name = "TextBox_Reply";
            this.TextBox_Reply.ReadOnly = true;
            this.TextBox_Reply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Reply.Size = new System.Drawing.Size(560, 160);
            // 
            // Button_Close
            // 
            this.Button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Close.Location = new System.Drawing.Point(497, 402);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(75, 25);
            this.Button_Close.Text = "Close";
            // 
            // AdvanceForm
            // 
            this.AcceptButton = this.Button_Send;
            this.CancelButton = this.Button_Close;
            this.ClientSize = new System.Drawing.Size(584, 438);
            this.Controls.Add(this.TextBox_Command);
            this.Controls.Add(this.Button_Send);
            this.Controls.Add(this.Button_ProfileAccess);
            this.Controls.Add(this.Button_CurrentUsers);
            this.Controls.Add(this.TextBox_Reply);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advance Setup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void Button_Send_Click(object sender, EventArgs e)
        {
            TextBox_Reply.Clear();
            foreach (RemoteDevice device in Cameras)
            {
                // The box text is sent as typed; it starts as "/cgi-bin/" and is not checked here.
                device.SetCommandLine(TextBox_Command.Text, UpdateResult);
            }
        }

        private void Button_ProfileAccess_Click(object sender, EventArgs e)
        {
            TextBox_Reply.Clear();
            foreach (RemoteDevice device in Cameras)
            {
                device.GetProfileAccess(UpdateResult);
            }
        }

        private void Button_CurrentUsers_Click(object sender, EventArgs e)
        {
            TextBox_Reply.Clear();
            foreach (RemoteDevice device in Cameras)
            {
                device.GetCurrentUsers(UpdateResult);
            }
        }

        /// <summary>
        /// Each device's reply follows its result.
        /// </summary>
        protected override void ShowResult(RemoteDevice device, string resultMessage)
        {
            // The reply text is read from device.CommandResult, not passed by the callback; the
            // result message is translated, but the reply is shown as it is.
            TextBox_Reply.AppendText("[" + device.IpAddress + "] " + MultilingualOperation.GetTransText(resultMessage) + "\r\n"
                + device.CommandResult + "\r\n");
        }

        private void TranslateFormLanguage()
        {
            // Only the title and Close are translated; Send and the two query buttons keep their
            // English text.
            this.Text = MultilingualOperation.GetTransText("Advance Setup");
            Button_Close.Text = MultilingualOperation.GetTransText("Close");
        }
    }
}
