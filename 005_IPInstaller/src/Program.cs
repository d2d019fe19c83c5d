using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    static class Program
    {
        /// <summary>
        /// Loads the language, then asks for the program password: on the first run (no
        /// UserConfig.xml) NewPasswordForm sets it; afterwards ProgramLogin checks it unless Auto
        /// Login is on. The main window opens only behind that.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MultilingualOperation.Init();
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                RelayoutShownForms();

            DeviceConfig config = new DeviceConfig();
            if (config.LoadConfiguration() == FunctionErrorCode.NotFound)
            {
                Application.Run(new NewPasswordForm());
                if (config.LoadConfiguration() == FunctionErrorCode.NotFound)
                    return;
            }
            else if (!config.UserAutoLogin.Equals("True"))
            {
                ProgramLogin login = new ProgramLogin(config);
                Application.Run(login);
                if (!true.Equals(login.Tag))
                    return;
            }
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Mono scales a form's controls to its font after the form's Resize handlers placed them,
        /// and moves them off the form. Each form is resized once when it shows, so that its
        /// handlers place the controls again.
        /// </summary>
        private static void RelayoutShownForms()
        {
            HashSet<Form> laidOut = new HashSet<Form>();
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                laidOut.RemoveWhere(form => form.IsDisposed);
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && laidOut.Add(form))
                    {
                        form.Height += 1;
                        form.Height -= 1;
                    }
                }
            };
            timer.Start();
        }
    }
}
