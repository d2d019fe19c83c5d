/*
 * Dialog for setting a new password for the fixed, read-only ID, with a confirmation field and an
 * auto-login option. On open it loads the stored configuration only to preset the auto-login
 * checkbox. On OK it checks the length and that both entries match, then saves the ID, the
 * password and the auto-login flag through DeviceConfig and closes. If a check fails, a warning
 * tooltip appears beside the OK button and the form stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

using IP_Installer.MultiLanguage;
using IP_Installer.Device;

namespace IP_Installer
{
    public class NewPasswordForm : Form
    {
        private IContainer components;
        private Button Button_OK;
        private Label Label_ID;
        private TextBox TextBox_ID;
        private Label Label_New;
        private TextBox TextBox_New;
        private Label Label_Confirm;
        private TextBox TextBox_Confirm;
        private Button Button_Cancel;
        private LineShape lineShape1;
        private ShapeContainer shapeContainer1;
        private CheckBox CheckBox_AutoLogin;
        private ToolTip toolTipInfo;

        public NewPasswordForm()
        {
            InitializeComponent();
            
            // A fresh DeviceConfig is loaded only to read the saved auto-login flag; the ID and
            // password boxes are not prefilled from it.
            DeviceConfig conf = new DeviceConfig();
            conf.LoadConfiguration();

            // The flag is stored as text, so only the exact string "True" checks the box; this
            // matches what bool.ToString() writes in Button_OK_Click.
            if (conf.UserAutoLogin.Equals("True")) CheckBox_AutoLogin.Checked = true;
            else CheckBox_AutoLogin.Checked = false;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewPasswordForm));
            Button_OK = new Button();
            Label_ID = new Label();
            TextBox_ID = new TextBox();
            Label_New = new Label();
            TextBox_New = new TextBox();
            Label_Confirm = new Label();
            TextBox_Confirm = new TextBox();
            Button_Cancel = new Button();
            lineShape1 = new LineShape();
            shapeContainer1 = new ShapeContainer();
            CheckBox_AutoLogin = new CheckBox();
            toolTipInfo = new ToolTip(components);
            this.SuspendLayout();
            // 
            // Button_OK
            // 
            Button_OK.Location = new Point(179, 208);
            Button_OK.Name = "Button_OK";
            Button_OK.Size = new Size(75, 30);
            Button_OK.TabIndex = 5;
            Button_OK.Text = "OK";
            Button_OK.UseVisualStyleBackColor = true;
            Button_OK.Click += new EventHandler(Button_OK_Click);
            // 
            // Label_ID
            // 
            Label_ID.AutoSize = true;
            Label_ID.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_ID.Location = new Point(29, 38);
            Label_ID.Name = "Label_ID";
            Label_ID.Size = new Size(115, 14);
            Label_ID.TabIndex = 9;
            Label_ID.Text = "ID                      : ";
            // 
            // TextBox_ID
            // 
            TextBox_ID.CharacterCasing = CharacterCasing.Upper;
            TextBox_ID.Location = new Point(150, 38);
            TextBox_ID.Name = "TextBox_ID";
            TextBox_ID.ReadOnly = true;
            TextBox_ID.Size = new Size(156, 21);
            TextBox_ID.TabIndex = 1;
            TextBox_ID.Text = "ADMIN";
            // 
            // Label_New
            // 
            Label_New.AutoSize = true;
            Label_New.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_New.Location = new Point(29, 74);
            Label_New.Name = "Label_New";
            Label_New.Size = new Size(115, 14);
            Label_New.TabIndex = 13;
            Label_New.Text = "New Password     : ";
            // 
            // TextBox_New
            // 
            TextBox_New.Location = new Point(150, 73);
            TextBox_New.MaxLength = 12;
            TextBox_New.Name = "TextBox_New";
            TextBox_New.PasswordChar = '4';
            TextBox_New.Size = new Size(156, 21);
            TextBox_New.TabIndex = 2;
            TextBox_New.UseSystemPasswordChar = true;
            // 
            // Label_Confirm
            // 
            Label_Confirm.AutoSize = true;
            Label_Confirm.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_Confirm.Location = new Point(29, 106);
            Label_Confirm.Name = "Label_Confirm";
            Label_Confirm.Size = new Size(115, 14);
            Label_Confirm.TabIndex = 15;
            Label_Confirm.Text = "Confirm Password : ";
            // 
            // TextBox_Confirm
            // 
            TextBox_Confirm.Location = new Point(150, 105);
            TextBox_Confirm.MaxLength = 12;
            TextBox_Confirm.Name = "TextBox_Confirm";
            TextBox_Confirm.PasswordChar = '4';
            TextBox_Confirm.Size = new Size(156, 21);
            TextBox_Confirm.TabIndex = 3;
            TextBox_Confirm.UseSystemPasswordChar = true;
            // 
            // Button_Cancel
            // 
            Button_Cancel.Location = new Point(260, 208);
            Button_Cancel.Name = "Button_Cancel";
            Button_Cancel.Size = new Size(75, 30);
            Button_Cancel.TabIndex = 6;
            Button_Cancel.Text = "Cancel";
            Button_Cancel.UseVisualStyleBackColor = true;
            Button_Cancel.Click += new EventHandler(Button_Cancel_Click);
            // 
            // lineShape1
            // 
            lineShape1.Name = "lineShape1";
            lineShape1.X1 = 26;
            lineShape1.X2 = 311;
            lineShape1.Y1 = 150;
            lineShape1.Y2 = 150;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Shape[] { lineShape1 });
            shapeContainer1.Size = new Size(347, 250);
            shapeContainer1.TabIndex = 17;
            shapeContainer1.TabStop = false;
            // 
            // CheckBox_AutoLogin
            // 
            CheckBox_AutoLogin.AutoSize = true;
            CheckBox_AutoLogin.Location = new Point(32, 169);
            CheckBox_AutoLogin.Name = "CheckBox_AutoLogin";
            CheckBox_AutoLogin.Size = new Size(84, 16);
            CheckBox_AutoLogin.TabIndex = 4;
            CheckBox_AutoLogin.Tag = "Auto Login";
            CheckBox_AutoLogin.Text = "Auto Login";
            CheckBox_AutoLogin.UseVisualStyleBackColor = true;
            // 
            // toolTipInfo
            // 
            toolTipInfo.Tag = "Warning !";
            toolTipInfo.ToolTipIcon = ToolTipIcon.Warning;
            toolTipInfo.ToolTipTitle = "Warning !";
            // 
            // NewPasswordForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(347, 250);
            this.Controls.Add(CheckBox_AutoLogin);
            this.Controls.Add(Button_Cancel);
            this.Controls.Add(Label_Confirm);
            this.Controls.Add(TextBox_Confirm);
            this.Controls.Add(Label_New);
            this.Controls.Add(TextBox_New);
            this.Controls.Add(Button_OK);
            this.Controls.Add(Label_ID);
            this.Controls.Add(TextBox_ID);
            this.Controls.Add(shapeContainer1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "NewPasswordForm";
            this.Text = "Setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private void Button_OK_Click(object sender, EventArgs e)
        {
            // The lower bound is four characters, and MaxLength caps both boxes at 12, so accepted
            // passwords are 4 to 12 characters long; the empty-string test is already covered by
            // the length test.
            if (TextBox_New.Text != "" && TextBox_New.Text.Length >= 4)
            {
                if (TextBox_New.Text.Equals(TextBox_Confirm.Text))
                {
                    // The checkbox state becomes "True" or "False" through bool.ToString(), which
                    // is the form the constructor compares against on the next open.
                    DeviceConfig conf = new DeviceConfig(TextBox_ID.Text, TextBox_New.Text, CheckBox_AutoLogin.Checked.ToString());
                    conf.SaveConfiguration();

                    MessageBox.Show(MultilingualOperation.GetTransText("Password Changed") + "!", MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else toolTipInfo.Show(MultilingualOperation.GetTransText("The entered password does not match."), (Button)sender, 1, -10, 2000);
            }
            else toolTipInfo.Show(MultilingualOperation.GetTransText("Try one with at least 4 characters."), (Button)sender, 1, -10, 2000);
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TranslateFormLanguage()
        {
            this.Text = MultilingualOperation.GetTransText(this.Tag.ToString());

            Button_OK.Text = MultilingualOperation.GetTransText(Button_OK.Tag.ToString());
            Button_Cancel.Text = MultilingualOperation.GetTransText(Button_Cancel.Tag.ToString());

            Label_ID.Text = MultilingualOperation.GetTransText(Label_ID.Tag.ToString());
            Label_New.Text = MultilingualOperation.GetTransText(Label_New.Tag.ToString());
            Label_Confirm.Text = MultilingualOperation.GetTransText(Label_Confirm.Tag.ToString());
            CheckBox_AutoLogin.Text = MultilingualOperation.GetTransText(CheckBox_AutoLogin.Tag.ToString());

            toolTipInfo.ToolTipTitle = MultilingualOperation.GetTransText(toolTipInfo.Tag.ToString());
        }
    }
}
