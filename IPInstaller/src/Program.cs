using System;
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
    }
}
