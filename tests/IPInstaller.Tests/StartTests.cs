/*
 * Checks the program's start without the MainWindow harness. The login form must refuse a wrong
 * password and accept the saved one. A fresh main window must list one entry per network adapter
 * of this machine and no devices.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.Device;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginChecksThePasswordAndTheMainWindowListsThisMachinesAdapters()
        {
            // Calls Reset directly, since no MainWindow is created here to do it.
            Reset();
            new DeviceConfig("ADMIN", "secret1", "False", "English").SaveConfiguration();
            DeviceConfig config = new DeviceConfig();
            Assert.Equal(FunctionErrorCode.Success, config.LoadConfiguration());

            using (ProgramLogin login = new ProgramLogin(config))
            {
                login.Show();
                Get<TextBox>(login, "TextBox_PW").Text = "wrong";
                Click(login, "Button_OK");
                // A refused login leaves Tag null; an accepted one sets it to true.
                Assert.Null(login.Tag);
                Get<TextBox>(login, "TextBox_PW").Text = "secret1";
                Click(login, "Button_OK");
                Assert.Equal(true, login.Tag);
            }

            using (MainForm main = new MainForm())
            {
                ListBox networkState = Get<ListBox>(main, "ListBox_NetworkState");
                string[] adapters = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.Name).ToArray();
                Assert.Equal(adapters.Length, networkState.Items.Count);
                // Each entry begins with an adapter name followed by " : ", so names are matched
                // by prefix.
                Assert.All(adapters, name => Assert.Contains(networkState.Items.Cast<string>(), item => item.StartsWith(name + " : ")));
                Assert.Empty(Get<ListView>(main, "listViewDevice").Items);
            }
        }
    }
}
