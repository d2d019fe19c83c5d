/*
 * Lets the user replace the stored password for the fixed, read-only ID and toggle auto login. The
 * constructor translates the texts and then loads the saved configuration into configLoad, whose
 * password and auto-login value serve as the baseline. An OK click and Enter in any of the three
 * password boxes all lead into SetPassword. It either writes a new configuration and closes the
 * form, or shows a warning tooltip anchored on the OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    public class ChangePasswordForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Label_Confirm;
        private System.Windows.Forms.TextBox TextBox_Confirm;
        private System.Windows.Forms.Label Label_New;
        private System.Windows.Forms.TextBox TextBox_New;
        private System.Windows.Forms.Label Label_ID;
        private System.Windows.Forms.TextBox TextBox_ID;
        private System.Windows.Forms.Label Label_Password;
        private System.Windows.Forms.TextBox TextBox_Current;
        private System.Windows.Forms.CheckBox CheckBox_AutoLogin;
        private System.Windows.Forms.GroupBox GroupBox_Changepassword;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.ToolTip toolTipInfo;
        /// <summary>
        /// Holds the configuration as loaded at construction; SetPassword checks the typed current
        /// password against its UserPassword.
        /// </summary>
        private IP_Installer.Device.DeviceConfig configLoad;
        MainForm _mainForm;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePasswordForm));
            this.Label_Confirm = new System.Windows.Forms.Label();
            this.TextBox_Confirm = new System.Windows.Forms.TextBox();
            this.Label_New = new System.Windows.Forms.Label();
            this.TextBox_New = new System.Windows.Forms.TextBox();
            this.Label_ID = new System.Windows.Forms.Label();
            this.TextBox_ID = new System.Windows.Forms.TextBox();
            this.Label_Password = new System.Windows.Forms.Label();
            this.TextBox_Current = new System.Windows.Forms.TextBox();
            this.CheckBox_AutoLogin = new System.Windows.Forms.CheckBox();
            this.GroupBox_Changepassword = new System.Windows.Forms.GroupBox();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.GroupBox_Changepassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_Confirm
            // 
            this.Label_Confirm.AutoSize = true;
            this.Label_Confirm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Confirm.Location = new System.Drawing.Point(15, 127);
            this.Label_Confirm.Name = "Label_Confirm";
            this.Label_Confirm.Size = new System.Drawing.Size(115, 14);
            this.Label_Confirm.TabIndex = 21;
            this.Label_Confirm.Text = "Confirm Password : ";
            // 
            // TextBox_Confirm
            // 
            this.TextBox_Confirm.Location = new System.Drawing.Point(145, 126);
            this.TextBox_Confirm.MaxLength = 12;
            this.TextBox_Confirm.Name = "TextBox_Confirm";
            this.TextBox_Confirm.PasswordChar = '4';
            this.TextBox_Confirm.Size = new System.Drawing.Size(156, 21);
            this.TextBox_Confirm.TabIndex = 3;
            this.TextBox_Confirm.UseSystemPasswordChar = true;
            this.TextBox_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_Confirm_KeyDown);
            // 
            // Label_New
            // 
            this.Label_New.AutoSize = true;
            this.Label_New.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_New.Location = new System.Drawing.Point(15, 95);
            this.Label_New.Name = "Label_New";
            this.Label_New.Size = new System.Drawing.Size(115, 14);
            this.Label_New.TabIndex = 20;
            this.Label_New.Text = "New Password     : ";
            // 
            // TextBox_New
            // 
            this.TextBox_New.Location = new System.Drawing.Point(145, 94);
            this.TextBox_New.MaxLength = 12;
            this.TextBox_New.Name = "TextBox_New";
            this.TextBox_New.PasswordChar = '4';
            this.TextBox_New.Size = new System.Drawing.Size(156, 21);
            this.TextBox_New.TabIndex = 2;
            this.TextBox_New.UseSystemPasswordChar = true;
            this.TextBox_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_New_KeyDown);
            // 
            // Label_ID
            // 
            this.Label_ID.AutoSize = true;
            this.Label_ID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_ID.Location = new System.Drawing.Point(15, 28);
            this.Label_ID.Name = "Label_ID";
            this.Label_ID.Size = new System.Drawing.Size(115, 14);
            this.Label_ID.TabIndex = 19;
            this.Label_ID.Text = "ID                      : ";
            // 
            // TextBox_ID
            // 
            this.TextBox_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBox_ID.Location = new System.Drawing.Point(145, 28);
            this.TextBox_ID.Name = "TextBox_ID";
            this.TextBox_ID.ReadOnly = true;
            this.TextBox_ID.Size = new System.Drawing.Size(156, 21);
            this.TextBox_ID.TabIndex = 10;
            this.TextBox_ID.Text = "ADMIN";
            // 
            // Label_Password
            // 
            this.Label_Password.AutoSize = true;
            this.Label_Password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Password.Location = new System.Drawing.Point(15, 62);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Size = new System.Drawing.Size(115, 14);
            this.Label_Password.TabIndex = 23;
            this.Label_Password.Text = "Current Password : ";
            // 
            // TextBox_Current
            // 
            this.TextBox_Current.Location = new System.Drawing.Point(145, 61);
            this.TextBox_Current.MaxLength = 12;
            this.TextBox_Current.Name = "TextBox_Current";
            this.TextBox_Current.PasswordChar = '4';
            this.TextBox_Current.Size = new System.Drawing.Size(156, 21);
            this.TextBox_Current.TabIndex = 1;
            this.TextBox_Current.UseSystemPasswordChar = true;
            this.TextBox_Current.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_Current_KeyDown);
            // 
            // CheckBox_AutoLogin
            // 
            this.CheckBox_AutoLogin.AutoSize = true;
            this.CheckBox_AutoLogin.Location = new System.Drawing.Point(18, 163);
            this.CheckBox_AutoLogin.Name = "CheckBox_AutoLogin";
            this.CheckBox_AutoLogin.Size = new System.Drawing.Size(84, 16);
            this.CheckBox_AutoLogin.TabIndex = 6;
            this.CheckBox_AutoLogin.Text = "Auto Login";
            this.CheckBox_AutoLogin.UseVisualStyleBackColor = true;
            // 
            // GroupBox_Changepassword
            // 
            this.GroupBox_Changepassword.Controls.Add(this.CheckBox_AutoLogin);
            this.GroupBox_Changepassword.Controls.Add(this.Label_Password);
            this.GroupBox_Changepassword.Controls.Add(this.TextBox_Current);
            this.GroupBox_Changepassword.Controls.Add(this.Label_Confirm);
            this.GroupBox_Changepassword.Controls.Add(this.TextBox_Confirm);
            this.GroupBox_Changepassword.Controls.Add(this.Label_New);
            this.GroupBox_Changepassword.Controls.Add(this.TextBox_New);
            this.GroupBox_Changepassword.Controls.Add(this.Label_ID);
            this.GroupBox_Changepassword.Controls.Add(this.TextBox_ID);
            this.GroupBox_Changepassword.Location = new System.Drawing.Point(17, 21);
            this.GroupBox_Changepassword.Name = "GroupBox_Changepassword";
            this.GroupBox_Changepassword.Size = new System.Drawing.Size(318, 194);
            this.GroupBox_Changepassword.TabIndex = 25;
            this.GroupBox_Changepassword.TabStop = false;
            this.GroupBox_Changepassword.Text = "Change Password";
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(260, 232);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(75, 30);
            this.Button_Cancel.TabIndex = 5;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(179, 232);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 30);
            this.Button_OK.TabIndex = 4;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipInfo.ToolTipTitle = "Warning !";
            // 
            // ChangePasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(347, 276);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.GroupBox_Changepassword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(363, 314);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(363, 314);
            this.Name = "ChangePasswordForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Setting";
            this.GroupBox_Changepassword.ResumeLayout(false);
            this.GroupBox_Changepassword.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Constructor
        public ChangePasswordForm(MainForm main)
        {
            InitializeComponent();
            
            // Runs after InitializeComponent because it overwrites the designer texts on controls
            // that must already exist.
            TranslateFormLanguage();

            _mainForm = main;

            configLoad = new DeviceConfig();
            configLoad.LoadConfiguration();

            // Auto login is stored as a string, so only the exact text "True" checks the box; that
            // is the value bool.ToString() writes back in SetPassword.
            if (configLoad.UserAutoLogin.Equals("True"))
            {
                CheckBox_AutoLogin.Checked = true;
            }
            else
            {
                CheckBox_AutoLogin.Checked = false;
            }
        }
        #endregion

        #region Event
        private void Button_OK_Click(object sender, EventArgs e)
        {
            SetPassword(sender);
        }

        private void TextBox_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // SetPassword casts sender to Button to anchor its tooltip, so the TextBox sender
                // is swapped for Button_OK; passing the TextBox would throw an
                // InvalidCastException.
                sender = Button_OK;
                SetPassword(sender);
            }
        }

        private void TextBox_Current_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                sender = Button_OK;
                SetPassword(sender);
            }
        }

        private void TextBox_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                sender = Button_OK;
                SetPassword(sender);
            }
        }
        #endregion

        /// <summary>
        /// The checks run in a fixed order: current password, then length, then confirmation. For
        /// example, with a correct current password and a new password of "abc", the length warning
        /// shows and the confirmation check is never reached.
        /// </summary>
        private void SetPassword(object sender)
        {
            if (configLoad.UserPassword.Equals(TextBox_Current.Text))
            {
                // The MaxLength of 12 on the boxes caps the upper end, so accepted lengths are 4
                // to 12.
                if(TextBox_New.Text != "" && TextBox_New.Text.Length >= 4)
                {
                    if (TextBox_New.Text.Equals(TextBox_Confirm.Text))
                    {
                        // Builds a new configuration from the ID box, the new password, the
                        // checkbox as "True" or "False" and the current language. The auto-login
                        // choice is saved only on this successful path.
                        DeviceConfig SaveConfig = new DeviceConfig(TextBox_ID.Text, TextBox_New.Text, CheckBox_AutoLogin.Checked.ToString(),
                              MultilingualOperation.Language);
                        SaveConfig.SaveConfiguration();

                        MessageBox.Show(MultilingualOperation.GetTransText("Change Password") + "!",
                            MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        this.Close();
                    }
                    else
                    {
                        // The tooltip sits 1 pixel right of and 10 pixels above the button's
                        // corner and disappears after 2000 ms.
                        toolTipInfo.Show(MultilingualOperation.GetTransText("The entered password does not match."),
                            (Button)sender, 1, -10, 2000);
                    }
                }
                else
                {
                    toolTipInfo.Show(MultilingualOperation.GetTransText("Try one with at least 4 characters."),
                        (Button)sender, 1, -10, 2000);
                }
            }
            else
            {
                toolTipInfo.Show(MultilingualOperation.GetTransText("Invalid Password"),
                    (Button)sender, 1, -10, 2000);
            }
            
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, so any change to the auto-login checkbox is dropped.
            this.Close();
        }

        private void TranslateFormLanguage()
        {
            this.Text = MultilingualOperation.GetTransText("Setting");

            Button_OK.Text = MultilingualOperation.GetTransText("OK");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");

            // The " : " suffix is added after translation so that every label keeps the designer's
            // "name : " form.
            Label_ID.Text = MultilingualOperation.GetTransText("ID") + " : ";
            Label_New.Text = MultilingualOperation.GetTransText("New Password") + " : ";
            Label_Confirm.Text = MultilingualOperation.GetTransText("Confirm Password") + " : ";
            Label_Password.Text = MultilingualOperation.GetTransText("Current Password") + " : ";

            GroupBox_Changepassword.Text = MultilingualOperation.GetTransText("Change Password");
            CheckBox_AutoLogin.Text = MultilingualOperation.GetTransText("Auto Login");

            toolTipInfo.ToolTipTitle = MultilingualOperation.GetTransText("Warning") + " !";
        }
    }
}
