using System;
using System.Drawing;
using System.Windows.Forms;

using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Asks for the project password, to encrypt a project on save and to decrypt it on open. OK
    /// returns DialogResult.OK with the password in Password; an empty password is refused.
    /// </summary>
    public class ProjectPasswordForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Label_Password;
        private System.Windows.Forms.TextBox TextBox_Password;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.ToolTip toolTipInfo;

        public ProjectPasswordForm()
        {
            InitializeComponent();
            TranslateFormLanguage();
        }

        public string Password
        {
            get { return TextBox_Password.Text; }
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
            this.Label_Password = new System.Windows.Forms.Label();
            this.TextBox_Password = new System.Windows.Forms.TextBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Label_Password
            // 
            this.Label_Password.AutoSize = true;
            this.Label_Password.Location = new System.Drawing.Point(20, 23);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Text = "Password";
            // 
            // TextBox_Password
            // 
            this.TextBox_Password.Location = new System.Drawing.Point(110, 20);
            this.TextBox_Password.MaxLength = 12;
            this.TextBox_Password.Name = "TextBox_Password";
            this.TextBox_Password.PasswordChar = '*';
            this.TextBox_Password.Size = new System.Drawing.Size(150, 21);
            this.TextBox_Password.TabIndex = 0;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(104, 60);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 23);
            this.Button_OK.TabIndex = 1;
            this.Button_OK.Text = "OK";
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = new System.Drawing.Point(185, 60);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Button_Cancel.TabIndex = 2;
            this.Button_Cancel.Text = "Cancel";
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipInfo.ToolTipTitle = "Warning !";
            // 
            // ProjectPasswordForm
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 100);
            this.Controls.Add(this.Label_Password);
            this.Controls.Add(this.TextBox_Password);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectPasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void Button_OK_Click(object sender, EventArgs e)
        {
            if (TextBox_Password.Text.Length == 0)
            {
                toolTipInfo.Show(MultilingualOperation.GetTransText("Password is not entered"), Button_OK, 1, -10, 2000);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void TranslateFormLanguage()
        {
            this.Text = MultilingualOperation.GetTransText("Password");
            Label_Password.Text = MultilingualOperation.GetTransText("Password");
            Button_OK.Text = MultilingualOperation.GetTransText("OK");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");
            toolTipInfo.ToolTipTitle = MultilingualOperation.GetTransText("Warning") + " !";
        }
    }
}
