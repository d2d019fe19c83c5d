/*
 * Checks the diagnosis dialog and the per-device detail window. The first test checks three listed
 * devices, takes one off the network through StandInNetwork.Restart, adds a manual address, runs
 * Apply and reads each row's Ping, RTT, Http and Port cells. The second opens DiagnosisResult for
 * one camera and checks the trace route, the repeating pings and the Stop button.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.userControl;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class DiagnosisTests
    {
        [Fact]
        public void DevicesAnswerPingAndTheirPortsWhileADeviceOffTheNetworkShowsNg()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012", "SRN-1000", "QNO-7082");
                // QNO-7082 is restarted with 20000 just before the diagnosis, so its row must show
                // NG on both ports and a yellow background.
                StandInNetwork.Restart(StandInNetwork.Devices.First(d => d.Model == "QNO-7082"), 20000);
                ListViewItem[] rows = null;
                WithDialogs(() => Click(main.Form, "Button_Diagnosis"), dialog =>
                {
                    if (!(dialog is Diagnosis))
                        return;
                    Get<Control>(dialog, "CustomTextBox_StartIP").Text = "127.0.0.50";
                    Click(dialog, "Button_Add");
                    CoustomListViewEx list = Get<CoustomListViewEx>(dialog, "ListView_Device");
                    foreach (ListViewItem item in list.Items)
                        item.Checked = true;
                    Click(dialog, "Button_Apply");
                    // Apply's run is over when the button is enabled again and every row has a
                    // Ping text; one more second is pumped before the rows are copied.
                    PumpUntil(() => Get<Button>(dialog, "Button_Apply").Enabled && list.Items.Cast<ListViewItem>().All(i => i.SubItems["Ping"].Text != ""));
                    Pump(1000);
                    rows = list.Items.Cast<ListViewItem>().ToArray();
                });
                ListViewItem lobby = rows.First(r => r.SubItems["IpAddress"].Text == "127.0.0.11");
                Assert.Equal("OK", lobby.SubItems["Ping"].Text);
                Assert.NotEqual("-", lobby.SubItems["RTT"].Text);
                Assert.Equal("8080(OK)", lobby.SubItems["Http"].Text);
                Assert.Equal("4520(OK)", lobby.SubItems["Port"].Text);
                ListViewItem nvr = rows.First(r => r.SubItems["IpAddress"].Text == "127.0.0.14");
                // The NVR's Port cell strings several "port(OK)" entries together; splitting on
                // ')' and adding it back gives the three ports 4530 to 4532, sorted so their order
                // does not count.
                Assert.Equal(new[] { "4530(OK)", "4531(OK)", "4532(OK)" }, nvr.SubItems["Port"].Text.Split(')').Where(p => p != "").Select(p => p + ")").OrderBy(p => p));
                ListViewItem parking = rows.First(r => r.SubItems["IpAddress"].Text == "127.0.0.12");
                Assert.Equal("8080(NG)", parking.SubItems["Http"].Text);
                Assert.Equal("4520(NG)", parking.SubItems["Port"].Text);
                Assert.Equal(Color.Yellow, parking.BackColor);
                ListViewItem added = rows.First(r => r.SubItems["IpAddress"].Text == "127.0.0.50");
                // A manually added address matching no listed device is named "UnKnown".
                Assert.Equal("UnKnown", added.SubItems["DeviceName"].Text);
            }
        }

        [Fact]
        public void TheDetailTracesALoopbackAddressInOneHopAndPingsEverySecond()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                using (var detail = new DiagnosisResult("02:A4:C8:00:00:11", "127.0.0.11"))
                {
                    detail.Show();
                    ListView tracert = Get<ListView>(detail, "listViewTracert");
                    ListView pings = Get<ListView>(detail, "listViewPing");
                    Assert.True(PumpUntil(() => tracert.Items.Count > 0 && pings.Items.Count >= 2));
                    // Sub-item 1 holds the hop number and sub-item 3 the address: a loopback
                    // address is reached in a single hop.
                    Assert.Equal(new[] { "1", "127.0.0.11" }, new[] { tracert.Items[0].SubItems[1].Text, tracert.Items[0].SubItems[3].Text });
                    Assert.Single(tracert.Items);
                    Click(detail, "Button_Stop");
                    int count = pings.Items.Count;
                    Pump(2500);
                    // After Stop, 2.5 s of pumping may add at most one more ping row.
                    Assert.InRange(pings.Items.Count, count, count + 1);
                }
            }
        }
    }
}
