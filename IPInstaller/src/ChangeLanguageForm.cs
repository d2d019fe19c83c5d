/*
 * Lets the user pick the interface language, store it in the device configuration and retranslate
 * both this dialog and the main form. The constructor builds the controls, translates them,
 * preselects the current language and loads the stored configuration. OK writes the chosen
 * language into the global language setting and a new saved configuration, then refreshes the text
 * of both forms. Cancel closes without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IP_Installer.MultiLanguage;
using IP_Installer.Device;

namespace IP_Installer
{
    public class ChangeLanguageForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GroupBox_Language;
        private System.Windows.Forms.ComboBox ComboBox_Language;
        private System.Windows.Forms.Label Label_Language;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.ToolTip toolTipInfo;
        /// <summary>
        /// Configuration read at construction; its user name, password and auto-login values are
        /// copied into the saved configuration so that only the language changes.
        /// </summary>
        private DeviceConfig configLoad;
        /// <summary>
        /// Main form whose text is refreshed after a language change.
        /// </summary>
        private MainForm _mainForm;
    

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeLanguageForm));
            this.GroupBox_Language = new System.Windows.Forms.GroupBox();
            this.ComboBox_Language = new System.Windows.Forms.ComboBox();
            this.Label_Language = new System.Windows.Forms.Label();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.GroupBox_Language.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox_Language
            // 
            this.GroupBox_Language.Controls.Add(this.ComboBox_Language);
            this.GroupBox_Language.Controls.Add(this.Label_Language);
            this.GroupBox_Language.Location = new System.Drawing.Point(17, 14);
            this.GroupBox_Language.Name = "GroupBox_Language";
            this.GroupBox_Language.Size = new System.Drawing.Size(317, 65);
            this.GroupBox_Language.TabIndex = 26;
            this.GroupBox_Language.TabStop = false;
            this.GroupBox_Language.Text = "Language";
            // 
            // ComboBox_Language
            // 
            this.ComboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Language.FormattingEnabled = true;
            this.ComboBox_Language.Items.AddRange(new object[] {
            "English",
            "Korean",
            "Japanese",
            "Chinese"});
            this.ComboBox_Language.Location = new System.Drawing.Point(139, 28);
            this.ComboBox_Language.Name = "ComboBox_Language";
            this.ComboBox_Language.Size = new System.Drawing.Size(155, 20);
            this.ComboBox_Language.TabIndex = 6;
            this.ComboBox_Language.SelectedIndex = 0;
            // 
            // Label_Language
            // 
            this.Label_Language.AutoSize = true;
            this.Label_Language.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Language.Location = new System.Drawing.Point(18, 29);
            this.Label_Language.Name = "Label_Language";
            this.Label_Language.Size = new System.Drawing.Size(112, 14);
            this.Label_Language.TabIndex = 25;
            this.Label_Language.Text = "Language           : ";
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(260, 105);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(75, 30);
            this.Button_Cancel.TabIndex = 8;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(179, 105);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 30);
            this.Button_OK.TabIndex = 7;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipInfo.ToolTipTitle = "Warning !";
            // 
            // ChangeLanguageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(347, 149);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.GroupBox_Language);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(363, 187);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(363, 187);
            this.Name = "ChangeLanguageForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Language Setting";
            this.GroupBox_Language.ResumeLayout(false);
            this.GroupBox_Language.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Translation and preselection run right after InitializeComponent, so the dialog opens in
        /// the current language with its item already chosen.
        /// </summary>
        public ChangeLanguageForm(MainForm main)
        {
            InitializeComponent();
            TranslateFormLanguage();
            SetLoadComboBox();
            _mainForm = main;

            configLoad = new DeviceConfig();
            configLoad.LoadConfiguration();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            // The global language must be set before the TranslateFormLanguage calls below,
            // because both forms look up their text through it.
            MultilingualOperation.Language = Get_ComboBoxLanguage();
            // Get_ComboBoxLanguage is called again here; it returns the same name as above, since
            // the selection cannot change in between.
            DeviceConfig configSave = new DeviceConfig(configLoad.UserName, configLoad.UserPassword, configLoad.UserAutoLogin, Get_ComboBoxLanguage());
            configSave.SaveConfiguration();

            // Refreshes this dialog as well as the main form, so the confirmation shows while both
            // already use the new language.
            TranslateFormLanguage();
            _mainForm.TranslateFormLanguage();

            MessageBox.Show(MultilingualOperation.GetTransText("Language Changed"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        /// <summary>
        /// Selects the first item equal to the current language and stops there. If nothing
        /// matches, index 0 from InitializeComponent stays selected.
        /// </summary>
        private void SetLoadComboBox()
        {
            for (int nCnt = 0; nCnt < ComboBox_Language.Items.Count; nCnt++)
            {
                if (ComboBox_Language.Items[nCnt].Equals(MultilingualOperation.Language))
                {
                    ComboBox_Language.SelectedIndex = nCnt;
                    return;
                }
            }
        }

        /// <summary>
        /// Maps the selected position to a language name, so the case order must match the item
        /// order in InitializeComponent. For example, index 2 gives "Japanese".
        /// </summary>
        private string Get_ComboBoxLanguage()
        {
            string result = "";

            switch (ComboBox_Language.SelectedIndex)
            {
                case 0:
                    result = "English";
                    break;
                case 1:
                    result = "Korean";
                    break;
                case 2:
                    result = "Japanese";
                    break;
                case 3:
                    result = "Chinese";
                    break;
                case 4:
                    result = "French";
                    break;
                case 5:
                    result = "German";
                    break;
                case 6:
                    result = "Italian";
                    break;
                case 7:
                    result = "Russian";
                    break;
                case 8:
                    result = "Spanish";
                    break;
                case 9:
                    result = "Turkish";
                    break;
                case 10:
                    result = "Polish";
                    break;
                case 11:
                    result = "Czech";
                    break;
                case 12:
                    result = "Serbian";
                    break;
                case 13:
                    result = "Romanian";
                    break;
                case 14:
                    result = "Portuguese";
                    break;
                case 15:
                    result = "Croatian";
                    break;
                case 16:
                    result = "Hungarian";
                    break;
                case 17:
                    result = "Greek";
                    break;
                // Also covers index -1, when nothing is selected, which gives an empty name.
                default:
                    result = "";
                    break;

            }
            return result;
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Language

        /// <summary>
        /// Reapplies every visible caption from the current language. It is called once at
        /// construction and again after OK.
        /// </summary>
        private void TranslateFormLanguage()
        {
            //Form Title
            this.Text = MultilingualOperation.GetTransText("Setting");

            //Button
            this.Button_OK.Text = MultilingualOperation.GetTransText("OK");
            this.Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");

            //Label
            this.Label_Language.Text = MultilingualOperation.GetTransText("Language") + "           : ";
            this.GroupBox_Language.Text = MultilingualOperation.GetTransText("Language");
            // Only the tooltip title is set; the " !" suffix is appended after translation, so it
            // is the same in every language.
            this.toolTipInfo.ToolTipTitle = MultilingualOperation.GetTransText("Warning") + " !";
        }

        #endregion

    }
}
