/*
 * Fixed-size About dialog. The constructor builds the controls, then sets the translated title,
 * the product name and the executing assembly's version. The product name is the first open form's
 * title, or Application.ProductName when no form is open.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Help → About: the program's name and its assembly version.
    /// </summary>
    public class AboutBox : Form
    {
        private System.Windows.Forms.Label Label_ProductName;
        private System.Windows.Forms.Label Label_Version;
        private System.Windows.Forms.Button Button_OK;

        public AboutBox()
        {
            // Must run before the label texts are set, since it creates the labels.
            InitializeComponent();
            this.Text = MultilingualOperation.GetTransText("About");
            // The program's name is the main window's title.
            Label_ProductName.Text = Application.OpenForms.Count > 0 ? Application.OpenForms[0].Text : Application.ProductName;
            Label_Version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Label_ProductName = new System.Windows.Forms.Label();
            this.Label_Version = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_ProductName
            // 
            this.Label_ProductName.AutoSize = true;
            this.Label_ProductName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.Label_ProductName.Location = new System.Drawing.Point(20, 20);
            this.Label_ProductName.Name = "Label_ProductName";
            // 
            // Label_Version
            // 
            this.Label_Version.AutoSize = true;
            this.Label_Version.Location = new System.Drawing.Point(20, 48);
            this.Label_Version.Name = "Label_Version";
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(197, 80);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 23);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_OK;
            this.ClientSize = new System.Drawing.Size(292, 118);
            this.Controls.Add(this.Label_ProductName);
            this.Controls.Add(this.Label_Version);
            this.Controls.Add(this.Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
