/*
 * Exercises the register dialog: the Register helper fills in model, start and end address, HTTP
 * and device ports and the credentials admin/4321, then presses Register, and each test checks
 * which rows the main list holds afterwards. Since the dialog stays open until the awaited rows
 * appear, each dialog callback pumps until the expected login or for a fixed time before
 * returning. WithDialogs also returns the texts of the dialogs it met, which lets a refused range
 * be checked by its message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class DeviceRegisterTests
    {
        /// <summary>
        /// Fills the register dialog and presses Register; the dialog stays open until the
        /// awaited rows are listed. The start address is typed into the empty box with the caret
        /// behind its dots, the end address over the one the start address put there.
        /// </summary>
        private static void Register(DeviceRegister dialog, string model, string start, string end, string httpPort, string devicePort)
        {
            ComboBox models = Get<ComboBox>(dialog, "comboBoxModelName");
            models.SelectedItem = model;
            TextBox startIP = Get<CustomControls.CustomIPInputBox>(dialog, "CustomTextBox_IP").TxtIPBox;
            TextBox endIP = Get<CustomControls.CustomIPInputBox>(dialog, "CustomTextBox_IPEnd").TxtIPBox;
            // The caret goes to the end of the start box, so the typed address lands behind the
            // dots already there.
            startIP.Select(startIP.TextLength, 0);
            Type(startIP, start);
            endIP.SelectAll();
            Type(endIP, end);
            // Ports are typed as plain text; the device port typed here is the one checked later
            // on the registered device.
            Get<TextBox>(dialog, "textBoxHttpPort").Text = httpPort;
            Get<TextBox>(dialog, "textBoxDevicePort").Text = devicePort;
            Get<TextBox>(dialog, "textBoxID").Text = "admin";
            Get<TextBox>(dialog, "textBoxPassword").Text = "4321";
            Click(dialog, "Button_Register");
        }

        [Fact]
        public void RegisteringARangeAddsTheCameraThatAnswersAndNothingForTheEmptyAddress()
        {
            using (var main = new MainWindow())
            {
                WithDialogs(() => Click(main.Form, "buttonDeviceRegister"), dialog =>
                {
                    // The range .10 to .11 covers one empty address and the camera at .11.
                    Register((DeviceRegister)dialog, "Quavilor Network Camera/Encoder", "127.0.0.10", "127.0.0.11", "8080", "4520");
                    PumpUntil(() => main.Status("QNV-6012") == "Login OK");
                    // After the login, a further 1.5 s of pumping gives the empty address time to
                    // add a row, so the single-row check that follows covers it too.
                    Pump(1500);
                });
                Assert.Equal(new[] { "QNV-6012" }, main.List.Items.Cast<ListViewItem>().Select(i => i.SubItems["Device"].Text));
                ListViewItem row = main.Row("QNV-6012");
                Assert.Equal("Login OK", row.SubItems["Status"].Text);
                Assert.Equal("02:A4:C8:00:00:11", row.SubItems["MacAddress"].Text);
                IP_Installer.Device.RemoteDevice camera;
                IP_Installer.Device.DeviceManagerSingleton.Instance.GetDevice("02:A4:C8:00:00:11", out camera);
                // Gateway, subnet mask and the device port 4520 are all read back from the
                // registered device, not from the row.
                Assert.Equal("127.0.0.1", camera.Gateway);
                Assert.Equal("255.255.255.0", camera.SubnetMask);
                Assert.Equal(4520, camera.Port);
            }
        }

        [Fact]
        public void RegisteringOverListedCamerasKeepsThemAndTheNextSearchFindsThemAgain()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                // Each row is flattened to its sub-item texts joined by '|', so any changed cell
                // or extra row breaks the equality.
                Func<string[]> rows = () => main.List.Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                string[] listed = rows();
                WithDialogs(() => Click(main.Form, "buttonDeviceRegister"), dialog =>
                {
                    // Registering .10 to .12 over cameras already found by the search must leave
                    // every row as it was, and so must a second Search.
                    Register((DeviceRegister)dialog, "Quavilor Network Camera/Encoder", "127.0.0.10", "127.0.0.12", "8080", "4520");
                    Pump(2500);
                });
                Assert.Equal(listed, rows());
                main.Search();
                Assert.Equal(listed, rows());
            }
        }

        [Fact]
        public void RegisteringAnNvrAddsItThroughTheSdk()
        {
            using (var main = new MainWindow())
            {
                WithDialogs(() => Click(main.Form, "buttonDeviceRegister"), dialog =>
                {
                    // An NVR model with device port 4530 over .14 to .15 must add exactly the one
                    // NVR row, logged in and with its firmware version read.
                    Register((DeviceRegister)dialog, "Quavilor NVR", "127.0.0.14", "127.0.0.15", "8080", "4530");
                    PumpUntil(() => main.Status("SRN-1000") == "Login OK");
                    Pump(500);
                });
                Assert.Single(main.List.Items);
                Assert.Equal("Login OK", main.Status("SRN-1000"));
                Assert.Equal("1.50_170620", main.Row("SRN-1000").SubItems["FirmwareVersion"].Text);
            }
        }

        [Fact]
        public void AnEmptyRangeIsRefusedWithItsMessage()
        {
            using (var main = new MainWindow())
            {
                var texts = WithDialogs(() => Click(main.Form, "buttonDeviceRegister"), dialog =>
                {
                    if (dialog is DeviceRegister)
                        Register((DeviceRegister)dialog, "Quavilor NVR", "...", "...", "8080", "4530");
                });
                // The refusal is found among the returned dialog texts, and no row is added.
                Assert.Contains(texts, t => t.Contains("Please Input Start IP Address"));
                Assert.Empty(main.List.Items);
            }
        }
    }
}
