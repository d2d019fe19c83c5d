using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.userControl;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class ConfigBackupRestoreTests
    {
        private static StandInDevice StandIn(string model)
        {
            return StandInNetwork.Devices.First(d => d.Model == model);
        }

        /// <summary>
        /// "Config Backup" of the one checked device into a file; the texts of the dialogs shown.
        /// </summary>
        private static string[] Backup(MainWindow main, string file, int milliseconds)
        {
            // The click starts the backup, and Pump runs the message loop for a fixed time so the
            // transfer and its closing message box happen inside WithDialogs. Every dialog that is
            // not a message box is treated as the file chooser and gets the path.
            return WithDialogs(() =>
            {
                Click(main.Form, "buttonConfigImport");
                Pump(milliseconds);
            }, dialog =>
            {
                if (dialog.GetType().Name != "MessageBoxForm")
                    ChooseFile(dialog, file);
            }).ToArray();
        }

        [Fact]
        public void ACameraIsBackedUpToAFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "camera-backup.bin");
            // Deleting the file first stops one left by an earlier run from passing the content
            // check.
            File.Delete(file);
            using (var main = new MainWindow())
            {
                main.Search();
                StandIn("QNV-6012").TimeZone = 3;
                main.Check("QNV-6012");
                string[] texts = Backup(main, file, 2000);
                Assert.Contains(texts, t => t.Contains("Success!Device will be reboot."));
                Assert.Contains("<TimeZone>3</TimeZone>", File.ReadAllText(file));
            }
        }

        [Fact]
        public void TheNvrIsBackedUpThroughTheSdk()
        {
            string file = Path.Combine(Path.GetTempPath(), "nvr-backup.dat");
            File.Delete(file);
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("SRN-1000");
                // Refresh asks a question that is answered Yes, and the NVR's status is polled
                // until it reads Login OK before the backup starts.
                WithDialogs(() => Click(main.Form, "buttonRefresh"), dialog => Answer(dialog, "Yes"));
                Assert.True(PumpUntil(() => main.Status("SRN-1000") == "Login OK"));
                string[] texts = Backup(main, file, 2000);
                Assert.Contains(texts, t => t.Contains("Success!Device will be reboot."));
                Assert.Contains("model=\"SRN-1000\"", File.ReadAllText(file));
            }
        }

        /// <summary>
        /// "Config Restore" of a file per model to the checked devices, started now; the texts of
        /// the device rows' progress bars when the transfers are done.
        /// </summary>
        private static string[] Restore(MainWindow main, Dictionary<string, string> files)
        {
            // Stays null when no ConfigExport_Form appears.
            string[] results = null;
            WithDialogs(() => Click(main.Form, "buttonConfigExport"), dialog =>
            {
                if (dialog is ConfigExport_Form)
                {
                    ListViewEx rows = Get<ListViewEx>(dialog, "_listview");
                    // Rows with a control in column 3 are device rows whose control text shows
                    // progress or the result. Rows with a control in column 1 are headers holding
                    // a file-open button whose Tag is the model key into files, so a model missing
                    // from files throws.
                    int[] deviceRows = Enumerable.Range(0, rows.Items.Count).Where(i => rows.GetEmbeddedControl(3, i) != null).ToArray();
                    foreach (int header in Enumerable.Range(0, rows.Items.Count).Where(i => rows.GetEmbeddedControl(1, i) != null))
                    {
                        Button fileOpen = (Button)rows.GetEmbeddedControl(1, header);
                        WithDialogs(() => fileOpen.PerformClick(), fileDialog => ChooseFile(fileDialog, files[(string)fileOpen.Tag]));
                    }
                    Click(dialog, "Button_Start");
                    // The run counts as done once Start is enabled again and no device row still
                    // reads Login OK, Transfer or a percentage. PumpUntil's result is not asserted
                    // here.
                    PumpUntil(() => Get<Button>(dialog, "Button_Start").Enabled && deviceRows.Select(i => rows.GetEmbeddedControl(3, i).Text)
                        .All(text => text != "Login OK" && text != "Transfer" && !text.EndsWith("%")));
                    results = deviceRows.Select(i => rows.GetEmbeddedControl(3, i).Text).ToArray();
                }
            });
            return results;
        }

        [Fact]
        public void ABackupIsRestoredToTwoCameras()
        {
            string file = Path.Combine(Path.GetTempPath(), "restore.bin");
            using (var main = new MainWindow())
            {
                main.Search();
                StandInDevice lobby = StandIn("QNV-6012"), parking = StandIn("QNO-7082");
                lobby.TimeZone = 5;
                parking.BncOn = false;
                string lobbyFile = file + ".lobby", parkingFile = file + ".parking";
                // The backups hold TimeZone 5 and BNC off, and the devices are then set back, so
                // only a working restore brings those values back.
                File.WriteAllText(lobbyFile, lobby.BackupSettings());
                File.WriteAllText(parkingFile, parking.BackupSettings());
                lobby.TimeZone = 0;
                parking.BncOn = true;
                main.Check("QNV-6012", "QNO-7082");
                var files = new Dictionary<string, string> { { "QNV-6012", lobbyFile }, { "QNO-7082", parkingFile } };
                Assert.Equal(new[] { "Success", "Success" }, Restore(main, files));
                Assert.True(PumpUntil(() => lobby.TimeZone == 5 && !parking.BncOn));
            }
        }

        [Fact]
        public void ACameraAnswersAStatusUpdateAfterThreeRestores()
        {
            string file = Path.Combine(Path.GetTempPath(), "restore-three.bin");
            using (var main = new MainWindow())
            {
                main.Search();
                StandInDevice lobby = StandIn("QNV-6012");
                File.WriteAllText(file, lobby.BackupSettings());
                main.Check("QNV-6012");
                for (int i = 0; i < 3; i++)
                    Assert.Equal(new[] { "Success" }, Restore(main, new Dictionary<string, string> { { "QNV-6012", file } }));
                // The firmware changes only after the restores, so the row showing 2.11_190101
                // proves the refresh read the camera again.
                lobby.Firmware = "2.11_190101";
                Click(main.Form, "buttonRefresh");
                Assert.True(PumpUntil(() => main.Row("QNV-6012").SubItems["FirmwareVersion"].Text == "2.11_190101"));
                Assert.Equal("Login OK", main.Status("QNV-6012"));
            }
        }

        [Fact]
        public void AFileThatIsNoBackupFailsOnTheNvrsAndTheCamerasRow()
        {
            string file = Path.Combine(Path.GetTempPath(), "restore.dat");
            File.WriteAllText(file, "not a backup");
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("SRN-1000");
                WithDialogs(() => Click(main.Form, "buttonRefresh"), dialog => Answer(dialog, "Yes"));
                Assert.True(PumpUntil(() => main.Status("SRN-1000") == "Login OK"));
                // The expected order is the NVR row, then the camera row; the same non-backup file
                // gives LoginFail on the NVR and Fail on the camera.
                main.Check("SRN-1000", "QNV-6012");
                var files = new Dictionary<string, string> { { "SRN-1000", file }, { "QNV-6012", file } };
                Assert.Equal(new[] { "LoginFail", "Fail" }, Restore(main, files));
            }
        }
    }
}
