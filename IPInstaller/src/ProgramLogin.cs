/*
 * Login dialog that checks the entered ID and password against a DeviceConfig supplied by the
 * caller. Pressing Enter in the password box runs the same check as the Login button. On success
 * it may save the auto-login flag, then sets Tag to true and closes. The caller reads Tag to learn
 * the result. A failed attempt leaves Tag unset and shows a two-second warning tooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IP_Installer.MultiLanguage;
using IP_Installer.Device;

namespace IP_Installer
{
    public class ProgramLogin : Form
    {
        private IContainer components;
        private TextBox TextBox_ID;
        private TextBox TextBox_PW;
        private Label Label_ID;
        private Label Label_PW;
        private Button Button_OK;
        private ToolTip toolTipInfo;
        private CheckBox CheckBox_AutoLogin;

        /// <summary>
        /// The caller owns this config object. It holds the expected credentials, and this form
        /// writes the auto-login flag back into it.
        /// </summary>
        private DeviceConfig _userInfo;
        
        public ProgramLogin(DeviceConfig userInfo)
        {
            InitializeComponent();

            _userInfo = userInfo;

            TranslateFormLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgramLogin));
            TextBox_ID = new TextBox();
            TextBox_PW = new TextBox();
            Label_ID = new Label();
            Label_PW = new Label();
            Button_OK = new Button();
            toolTipInfo = new ToolTip(components);
            CheckBox_AutoLogin = new CheckBox();
            this.SuspendLayout();
            // 
            // TextBox_ID
            // 
            TextBox_ID.CharacterCasing = CharacterCasing.Upper;
            TextBox_ID.Enabled = false;
            TextBox_ID.Location = new Point(115, 49);
            TextBox_ID.MaxLength = 12;
            TextBox_ID.Name = "TextBox_ID";
            TextBox_ID.Size = new Size(146, 21);
            TextBox_ID.TabIndex = 0;
            TextBox_ID.Text = "ADMIN";
            // 
            // TextBox_PW
            // 
            TextBox_PW.Location = new Point(115, 87);
            TextBox_PW.MaxLength = 12;
            TextBox_PW.Name = "TextBox_PW";
            TextBox_PW.PasswordChar = '4';
            TextBox_PW.Size = new Size(146, 21);
            TextBox_PW.TabIndex = 1;
            TextBox_PW.UseSystemPasswordChar = true;
            TextBox_PW.KeyDown += new KeyEventHandler(TextBox_PW_KeyDown);
            // 
            // Label_ID
            // 
            Label_ID.AutoSize = true;
            Label_ID.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_ID.Location = new Point(37, 51);
            Label_ID.Name = "Label_ID";
            Label_ID.Size = new Size(31, 14);
            Label_ID.TabIndex = 2;
            Label_ID.Text = "ID : ";
            // 
            // Label_PW
            // 
            Label_PW.AutoSize = true;
            Label_PW.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_PW.Location = new Point(30, 90);
            Label_PW.Name = "Label_PW";
            Label_PW.Size = new Size(38, 14);
            Label_PW.TabIndex = 3;
            Label_PW.Text = "PW : ";
            // 
            // Button_OK
            // 
            Button_OK.Location = new Point(276, 49);
            Button_OK.Name = "Button_OK";
            Button_OK.Size = new Size(62, 59);
            Button_OK.TabIndex = 4;
            Button_OK.Text = "Login";
            Button_OK.UseVisualStyleBackColor = true;
            Button_OK.Click += new EventHandler(Button_OK_Click);
            // 
            // toolTipInfo
            // 
            toolTipInfo.ToolTipIcon = ToolTipIcon.Warning;
            toolTipInfo.ToolTipTitle = "Warning !";
            // 
            // CheckBox_AutoLogin
            // 
            CheckBox_AutoLogin.AutoSize = true;
            CheckBox_AutoLogin.Location = new Point(33, 127);
            CheckBox_AutoLogin.Name = "CheckBox_AutoLogin";
            CheckBox_AutoLogin.Size = new Size(84, 16);
            CheckBox_AutoLogin.TabIndex = 6;
            CheckBox_AutoLogin.Text = "Auto Login";
            CheckBox_AutoLogin.UseVisualStyleBackColor = true;
            // 
            // ProgramLogin
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(372, 185);
            this.Controls.Add(CheckBox_AutoLogin);
            this.Controls.Add(Button_OK);
            this.Controls.Add(Label_PW);
            this.Controls.Add(Label_ID);
            this.Controls.Add(TextBox_PW);
            this.Controls.Add(TextBox_ID);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramLogin";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "dalbeRex Device Manager";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            Login(sender);
        }

        private void Login(object sender)
        {
            // The comparison is exact and case-sensitive. The ID box is disabled and uppercased,
            // so the stored user name must match "ADMIN" exactly.
            if (TextBox_ID.Text.Equals(_userInfo.UserName) &&
                TextBox_PW.Text.Equals(_userInfo.UserPassword))
            {
                SaveAutoLogin();

                // The caller checks Tag after the form closes; only a successful login sets it.
                Tag = true; //OK
                Close();
            }
            else toolTipInfo.Show(MultilingualOperation.GetTransText("Please, enter a valid Password or ID"), (Button)sender, 1, -10, 2000);
        }

        private void SaveAutoLogin()
        {
            // This only turns the flag on. Leaving the box unchecked keeps whatever value was
            // saved before.
            if (CheckBox_AutoLogin.Checked)
            {
                _userInfo.UserAutoLogin = "True";
                _userInfo.SaveConfiguration();
            }
        }

        private void TextBox_PW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Login casts sender to Button to anchor its tooltip, so the key handler passes
                // the OK button instead of the text box.
                sender = Button_OK;
                Login(sender);
            }
        }

        private void TranslateFormLanguage()
        {
            this.Text = MultilingualOperation.GetTransText("dalbeRex Device Manager");

            CheckBox_AutoLogin.Text = MultilingualOperation.GetTransText("Auto Login");

            // The " : " suffix is added outside translation, so the translation keys stay bare
            // words.
            Label_PW.Text = MultilingualOperation.GetTransText("PW") + " : ";
            Label_ID.Text = MultilingualOperation.GetTransText("ID") + " : ";

            Button_OK.Text = MultilingualOperation.GetTransText("Login");

            CheckBox_AutoLogin.Text = MultilingualOperation.GetTransText("Auto Login");
        }
    }
}
