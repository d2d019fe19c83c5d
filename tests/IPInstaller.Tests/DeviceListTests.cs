/*
 * Drives the main window's device list: a search fills the rows and the device tree, logins made
 * through the refresh button, the login dialog and a row double-click change each row's status,
 * and the tree, column headers and Delete key filter, sort, check and remove rows. Each window
 * test opens a fresh MainWindow in a using block and works it through the ProgramHarness helpers:
 * clicking named controls, calling private handlers by name, handling each dialog that opens in a
 * callback, and polling with PumpUntil because logins finish asynchronously. The last test has no
 * window and calls RemoteDevice directly.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.Device;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class DeviceListTests
    {
        [Fact]
        public void SearchListsTheDevicesAndLogsTheCamerasIn()
        {
            using (var main = new MainWindow())
            {
                // Right after Search the three cameras read "Login OK" while the NVR SRN-1000 is
                // still "Ready"; the next test shows that a forced refresh logs it in.
                main.Search();
                Assert.Equal("Login OK", main.Status("QNV-6012"));
                Assert.Equal("Login OK", main.Status("QNO-7082"));
                Assert.Equal("Login OK", main.Status("QNC-1100"));
                Assert.Equal("Ready", main.Status("SRN-1000"));
                ListViewItem camera = main.Row("QNV-6012");
                // Sub-items are read by column key, so the checks hold whatever order the columns
                // are in.
                Assert.Equal("127.0.0.11", camera.SubItems["IpAddress"].Text);
                Assert.Equal("02:A4:C8:00:00:11", camera.SubItems["MacAddress"].Text);
                Assert.Equal("2.10_180412", camera.SubItems["FirmwareVersion"].Text);
                Assert.Equal("QA11C0011", camera.SubItems["SerialNumber"].Text);
                TreeView tree = Get<TreeView>(main.Form, "treeViewDevice");
                // The tree's counts are polled, not read once: the root node must show all five
                // devices and the first child under its first group must count the three logged-in
                // cameras.
                Assert.True(PumpUntil(() => tree.Nodes[0].Text == "All Devices(5)" && tree.Nodes[0].Nodes[0].Nodes[0].Text == "Login OK(3)"));
            }
        }

        [Fact]
        public void ForcedStatusUpdateLogsTheNvrInThroughTheSdk()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("SRN-1000");
                // The refresh button opens a question, answered "Yes"; the test then polls until
                // the checked NVR reaches "Login OK".
                WithDialogs(() => Click(main.Form, "buttonRefresh"), dialog => Answer(dialog, "Yes"));
                Assert.True(PumpUntil(() => main.Status("SRN-1000") == "Login OK"));
                // The NVR's firmware version only shows once that login has succeeded.
                Assert.Equal("1.50_170620", main.Row("SRN-1000").SubItems["FirmwareVersion"].Text);
            }
        }

        [Fact]
        public void WrongCredentialsFailTheLoginAndTheRightOnesRestoreIt()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                // The callback receives every dialog, so only the login dialog is filled; a wrong
                // password must turn the row to "Login Fail".
                WithDialogs(() => Click(main.Form, "buttonDeviceLogin"), dialog =>
                {
                    if (dialog is DeviceLogin_Form)
                    {
                        Get<TextBox>(dialog, "textBoxPassword").Text = "wrong";
                        Click(dialog, "buttonApply");
                    }
                });
                Assert.True(PumpUntil(() => main.Status("QNV-6012") == "Login Fail"), "wrong password: " + main.Status("QNV-6012"));

                // The double-click handler is called directly with null event args, so the row is
                // focused both on the item and through the list, and the list's _itemCheck is set,
                // before the call that should open the login dialog for this row.
                ListViewItem row = main.Row("QNV-6012");
                row.Focused = true;
                main.List.FocusedItem = row;
                Get<IP_Installer.userControl.MainCoustomListViewEx>(main.Form, "listViewDevice")._itemCheck = true;
                WithDialogs(() => Call(main.Form, "listViewDevice_MouseDoubleClick", main.List, null), dialog =>
                {
                    if (dialog is DeviceLogin_Form)
                    {
                        Get<TextBox>(dialog, "textBoxPassword").Text = "4321";
                        Click(dialog, "buttonApply");
                    }
                });
                RemoteDevice camera;
                DeviceManagerSingleton.Instance.GetDevice("02:A4:C8:00:00:11", out camera);
                // The device found by its MAC address already holds the new password as soon as
                // the dialog is applied, before any refresh.
                Assert.Equal("4321", camera.Password);
                main.Check("QNV-6012");
                // This second refresh is clicked without a dialog callback, and the row must still
                // return to "Login OK" with the restored password; the failure message carries
                // status, user name and password to help tell why it did not.
                Click(main.Form, "buttonRefresh");
                Assert.True(PumpUntil(() => main.Status("QNV-6012") == "Login OK"), "right password: " + main.Status("QNV-6012") + " " + camera.LoginStatus + " " + camera.UserName + " " + camera.Password);
            }
        }

        [Fact]
        public void AnEmptyIdIsRefused()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                RemoteDevice device;
                DeviceManagerSingleton.Instance.GetDevice("02:A4:C8:00:00:11", out device);
                WithDialogs(() => Click(main.Form, "buttonDeviceLogin"), dialog =>
                {
                    if (dialog is DeviceLogin_Form)
                    {
                        // With an empty ID, Apply must leave the dialog open.
                        Get<TextBox>(dialog, "textBoxID").Text = "";
                        Get<TextBox>(dialog, "textBoxPassword").Text = "other";
                        Click(dialog, "buttonApply");
                        Assert.True(dialog.Visible);
                    }
                });
                // The password typed into the refused dialog was never stored: the device keeps
                // "4321".
                Assert.Equal("4321", device.Password);
            }
        }

        [Fact]
        public void TheTreeFiltersTheListColumnsSortAndSelectAllAndDeleteRemovesRows()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                TreeView tree = Get<TreeView>(main.Form, "treeViewDevice");
                // The root's second child is the NVR group; clicking it narrows the list to the
                // two NVR models, compared in sorted order so row order does not matter.
                TreeNode nvr = tree.Nodes[0].Nodes[1];
                Call(main.Form, "treeViewDevice_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(nvr, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(new[] { "QRN-410", "SRN-1000" }, main.List.Items.Cast<ListViewItem>().Select(i => i.SubItems["Device"].Text).OrderBy(m => m));

                Call(main.Form, "treeViewDevice_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0], MouseButtons.Left, 1, 0, 0));
                // Clicking the root again lists all devices; clicking header 0 then checks all
                // five rows.
                Call(main.Form, "listViewDevice_ColumnClick", main.List, new ColumnClickEventArgs(0));
                Assert.Equal(5, main.List.CheckedItems.Count);
                // The IP column's index is looked up by key, and after its header is clicked the
                // listed addresses must equal their own ordinal sort.
                int ipColumn = main.List.Items[0].SubItems.IndexOfKey("IpAddress");
                Call(main.Form, "listViewDevice_ColumnClick", main.List, new ColumnClickEventArgs(ipColumn));
                string[] ips = main.List.Items.Cast<ListViewItem>().Select(i => i.SubItems["IpAddress"].Text).ToArray();
                Assert.Equal(ips.OrderBy(ip => ip).ToArray(), ips);

                main.Row("QNO-7082").Selected = true;
                // Delete acts on the selected row: the row goes, the manager reports
                // DeviceNotFound for that MAC, and the root count drops from 5 to 4.
                Call(main.Form, "listViewDevice_KeyDown", main.List, new KeyEventArgs(Keys.Delete));
                Assert.Null(main.Row("QNO-7082"));
                RemoteDevice removed;
                Assert.Equal(FunctionErrorCode.DeviceNotFound, DeviceManagerSingleton.Instance.GetDevice("02:A4:C8:00:00:12", out removed));
                Assert.Equal("All Devices(4)", tree.Nodes[0].Text);
            }
        }

        [Fact]
        public void CameraLoginReadsNothingFromAnNgReplyAndFailsOnRefusedCredentials()
        {
            // With no MainWindow here, Reset is called directly before the devices are used.
            Reset();
            StandInDevice firstGeneration = StandInNetwork.Devices.First(d => d.Kind == "device_ipcam");
            // A second-generation device object is pointed at a first-generation camera's address
            // and HTTP port.
            RemoteDevice asSecondGeneration = RemoteDevice.DeviceFactory("device_ipcam2.dll");
            asSecondGeneration.IpAddress = firstGeneration.Ip;
            asSecondGeneration.HttpPort = firstGeneration.HttpPort;
            string result = null;
            asSecondGeneration.LoginAsync((device, message, arg) => result = message);
            // After 1.5 s the callback must still not have run and the status must still be Ready,
            // so nothing was read from the camera's reply.
            Thread.Sleep(1500);
            Assert.Null(result);
            Assert.Equal(DeviceLoginStatus.Ready, asSecondGeneration.LoginStatus);

            // A second-generation device with the right address and a wrong password gets the
            // callback message "LoginFail", status LoginFail and firmware "None".
            RemoteDevice refused = RemoteDevice.DeviceFactory("device_ipcam2.dll");
            refused.IpAddress = "127.0.0.11";
            refused.HttpPort = 8080;
            refused.Password = "wrong";
            refused.LoginAsync((device, message, arg) => result = message);
            Assert.True(PumpUntil(() => result != null));
            Assert.Equal("LoginFail", result);
            Assert.Equal(DeviceLoginStatus.LoginFail, refused.LoginStatus);
            Assert.Equal("None", refused.FirmwareVersion);
        }
    }
}
