/*
 * Checks IP assignment from the main window through the single and multiple assign dialogs.
 * Results are checked on the StandInNetwork devices themselves, looked up by model, as well as on
 * the list rows and the message texts that WithDialogs returns. Invalid input is shown to be
 * refused: an empty port, a gateway outside the subnet, and the same value for HTTP and VNP port.
 */
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.Device;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class IpAssignTests
    {
        /// <summary>
        /// Finds the network device by model, so a test can see its actual address and port rather
        /// than what the list shows.
        /// </summary>
        private static StandInDevice StandIn(string model)
        {
            return StandInNetwork.Devices.First(d => d.Model == model);
        }

        [Fact]
        public void SingleAssignMovesTheCameraToItsNewStaticAddress()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                var texts = WithDialogs(() => Click(main.Form, "buttonIpAssign"), dialog =>
                {
                    if (dialog is Single_AssignIPAddress_Form)
                    {
                        Get<Control>(dialog, "CustomTextBox_IP").Text = "127.0.0.21";
                        Click(dialog, "Button_OK");
                        // The callback waits until the single dialog has closed, so the success
                        // message is among the returned texts.
                        PumpUntil(() => !dialog.Visible);
                    }
                });
                Assert.Contains(texts, t => t.Contains("Success"));
                Assert.Equal("127.0.0.21", StandIn("QNV-6012").Ip);
                // The row must take the new address and log in again there.
                Assert.True(PumpUntil(() => main.Row("QNV-6012").SubItems["IpAddress"].Text == "127.0.0.21"
                    && main.Status("QNV-6012") == "Login OK"));
            }
        }

        [Fact]
        public void MultiAssignSimulatesAndAssignsAndReportsAWrongPassword()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                RemoteDevice parking;
                DeviceManagerSingleton.Instance.GetDevice("02:A4:C8:00:00:12", out parking);
                // The second camera's stored password is set wrong before the dialog opens, so
                // only its assignment should be refused.
                parking.Password = "wrong";
                main.Check("QNV-6012", "QNO-7082");
                ListView rows = null;
                WithDialogs(() => Click(main.Form, "buttonIpAssign"), dialog =>
                {
                    if (dialog is Multi_AssignIPAddress_Form)
                    {
                        Get<RadioButton>(dialog, "RadioButton_IPAuto").PerformClick();
                        Get<TextBox>(dialog, "TextBox_HTTP").Text = "";
                        // In automatic mode an empty HTTP port makes Start raise "Invalid Port" at
                        // once.
                        Assert.Contains(WithDialogs(() => Click(dialog, "Button_Start")), t => t.Contains("Invalid Port"));
                        Get<RadioButton>(dialog, "RadioButton_IPManual").PerformClick();
                        TextBox startIP = Get<CustomControls.CustomIPInputBox>(dialog, "CustomTextBox_StartIP").TxtIPBox;
                        startIP.SelectAll();
                        // In manual mode the start address .31 is typed over the whole box;
                        // Simulate must plan .31 and .32 for the two checked cameras in row order.
                        Type(startIP, "127.0.0.31");
                        Click(dialog, "Button_Simulate");
                        rows = Get<ListView>(dialog, "listViewMultiIP");
                        Assert.Equal(new[] { "127.0.0.31", "127.0.0.32" }, rows.Items.Cast<ListViewItem>().Select(i => i.SubItems["NewIpAddress"].Text));
                        Click(dialog, "Button_Start");
                        // Start runs until every row has a Result; the first camera moves to .31
                        // and the one with the wrong password stays at .12.
                        PumpUntil(() => rows.Items.Cast<ListViewItem>().All(i => i.SubItems["Result"].Text != ""));
                    }
                });
                Assert.Equal(new[] { "OK", "Invalid Password" }, rows.Items.Cast<ListViewItem>().Select(i => i.SubItems["Result"].Text));
                Assert.Equal("127.0.0.31", StandIn("QNV-6012").Ip);
                Assert.Equal("127.0.0.12", StandIn("QNO-7082").Ip);
            }
        }

        [Fact]
        public void AGatewayOutsideTheSubnetIsRefused()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                var texts = WithDialogs(() => Click(main.Form, "buttonIpAssign"), dialog =>
                {
                    if (dialog is Single_AssignIPAddress_Form)
                    {
                        Get<Control>(dialog, "CustomTextBox_IP").Text = "127.0.0.21";
                        Get<Control>(dialog, "CustomTextBox_Gateway").Text = "10.1.1.1";
                        Click(dialog, "Button_OK");
                    }
                });
                Assert.Contains(texts, t => t.Contains("IP Address and Gateway have to be on the same"));
                Assert.Equal("127.0.0.11", StandIn("QNV-6012").Ip);

                texts = WithDialogs(() => Click(main.Form, "buttonIpAssign"), dialog =>
                {
                    if (dialog is Single_AssignIPAddress_Form)
                    {
                        Get<RadioButton>(dialog, "RadioButton_IPAuto").PerformClick();
                        // Copying the VNP port into the HTTP box makes both ports equal, which is
                        // refused, and the camera's HTTP port stays 8080.
                        Get<TextBox>(dialog, "TextBox_HTTP").Text = Get<TextBox>(dialog, "TextBox_VNP").Text;
                        Click(dialog, "Button_OK");
                    }
                });
                Assert.Contains(texts, t => t.Contains("Invalid HTTP Port & VNP Port"));
                Assert.Equal(8080, StandIn("QNV-6012").HttpPort);
            }
        }
    }
}
