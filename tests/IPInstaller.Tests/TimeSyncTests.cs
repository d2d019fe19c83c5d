using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using IP_Installer;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class TimeSyncTests
    {
        /// <summary>
        /// Time Sync of the checked cameras as the dialog is set up by the step; the results of
        /// the rows.
        /// </summary>
        private static string[] Sync(MainWindow main, Action<Form> setUp)
        {
            string[] results = null;
            // setUp runs before Start, and the run counts as finished once no row's Status is
            // empty. results stays null if the dialog never opens.
            WithDialogs(() => Click(main.Form, "buttonTimeSync"), dialog =>
            {
                if (dialog is SystemTimeSetup_Form)
                {
                    ListView rows = Get<ListView>(dialog, "listViewDevice");
                    setUp(dialog);
                    Click(dialog, "buttonStartStop");
                    PumpUntil(() => rows.Items.Cast<ListViewItem>().All(i => i.SubItems["Status"].Text != ""));
                    results = rows.Items.Cast<ListViewItem>().Select(i => i.SubItems["Status"].Text).ToArray();
                }
            });
            return results;
        }

        [Fact]
        public void TwoCamerasAreSetToAManualTime()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                // Four devices are checked but two rows are expected, so the dialog lists only two
                // of them. The loop below then checks each device of kind device_ipcam2.
                main.Check("QNV-6012", "QNO-7082", "QNC-1100", "SRN-1000");
                var manual = new DateTime(2030, 5, 17, 8, 30, 0);
                string[] results = Sync(main, dialog =>
                {
                    Get<RadioButton>(dialog, "radioButtonManual").Checked = true;
                    Get<DateTimePicker>(dialog, "dateTimePickerManualDate").Value = manual.Date;
                    Get<DateTimePicker>(dialog, "dateTimePickerManualTime").Value = manual;
                    Get<ComboBox>(dialog, "comboBoxTimeZone").SelectedItem = "KST";
                });
                Assert.Equal(new[] { "Success", "Success" }, results);
                foreach (StandInDevice camera in StandInNetwork.Devices.Where(d => d.Kind == "device_ipcam2"))
                {
                    // The clock keeps running after it is set, so a time up to 60 seconds past the
                    // manual value passes.
                    Assert.InRange((camera.Clock - manual).TotalSeconds, 0, 60);
                    // KST from the combo box must be stored as the zone index that
                    // StandInNetwork.TimeZones names as Seoul.
                    Assert.Equal("(GMT+09:00) Seoul", StandInNetwork.TimeZones[camera.TimeZone]);
                }
            }
        }

        [Fact]
        public void AZoneTheCameraDoesNotListIsNotSupported()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                string[] results = Sync(main, dialog => Get<ComboBox>(dialog, "comboBoxTimeZone").SelectedItem = "IST");
                Assert.Equal(new[] { "Not supported" }, results);
                // A zero ClockOffset shows that the camera's clock was left unchanged when it did
                // not list the zone.
                Assert.Equal(TimeSpan.Zero, StandInNetwork.Devices.First(d => d.Model == "QNV-6012").ClockOffset);
            }
        }

        /// <summary>
        /// A Start with no camera listed, or a second click while a camera that does not answer
        /// holds the run, leaves a run that ends: Close then closes the dialog.
        /// </summary>
        [Fact]
        public void ARunEndsWithNoCameraListedAndAfterASecondClick()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("SRN-1000");
                WithDialogs(() => Click(main.Form, "buttonRefresh"), dialog => Answer(dialog, "Yes"));
                Assert.True(PumpUntil(() => main.Status("SRN-1000") == "Login OK"));
                bool closed = false;
                // Only the logged-in NVR is checked, so the dialog lists no camera. Close after
                // Start must still set a DialogResult.
                WithDialogs(() => Click(main.Form, "buttonTimeSync"), dialog =>
                {
                    Click(dialog, "buttonStartStop");
                    Click(dialog, "buttonClose");
                    closed = dialog.DialogResult != DialogResult.None;
                });
                Assert.True(closed);

                main.Check("SRN-1000", "QNV-6012", "QNO-7082");
                StandInDevice parking = StandInNetwork.Devices.First(d => d.Model == "QNO-7082");
                StandInNetwork.Restart(parking, 20000);
                // The listener holds the camera's HTTP address but never accepts or answers, so a
                // request connects and then waits.
                var silent = new TcpListener(IPAddress.Parse(parking.Ip), parking.HttpPort);
                silent.Start();
                string[] results = null;
                closed = false;
                try
                {
                    WithDialogs(() => Click(main.Form, "buttonTimeSync"), dialog =>
                    {
                        ListView rows = Get<ListView>(dialog, "listViewDevice");
                        // After the first row gets a status, a second Start/Stop click lands while
                        // the silent camera holds the run. The silent camera's row is then given
                        // up to 15 seconds to show a status.
                        Click(dialog, "buttonStartStop");
                        PumpUntil(() => rows.Items[0].SubItems["Status"].Text != "");
                        Click(dialog, "buttonStartStop");
                        PumpUntil(() => rows.Items[1].SubItems["Status"].Text != "", 15000);
                        results = rows.Items.Cast<ListViewItem>().Select(i => i.SubItems["Status"].Text).ToArray();
                        Click(dialog, "buttonClose");
                        closed = dialog.DialogResult != DialogResult.None;
                    });
                }
                finally
                {
                    // The listener is stopped in finally so the port is freed even if the dialog
                    // step throws.
                    silent.Stop();
                }
                Assert.DoesNotContain("", results);
                Assert.True(closed);
            }
        }
    }
}
