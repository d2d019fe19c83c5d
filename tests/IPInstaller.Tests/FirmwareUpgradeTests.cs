/*
 * Runs firmware upgrades from the main window on checked devices. The Upgrade helper writes the
 * given text to a temporary file, enters its path in the upgrade dialog, presses Start, waits
 * until Start is enabled again, then returns the result text of the embedded control in column 3
 * of each row before deleting the file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.userControl;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class FirmwareUpgradeTests
    {
        private static string[] Upgrade(MainWindow main, string firmwareText)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, firmwareText);
            string[] results = null;
            WithDialogs(() => Click(main.Form, "buttonFirmwareUpdate"), dialog =>
            {
                if (dialog is FirmwareUpgrade_Form)
                {
                    Get<TextBox>(dialog, "TextBox_FilePath").Text = file;
                    Click(dialog, "Button_Start");
                    ListViewEx rows = Get<ListViewEx>(dialog, "_listview");
                    PumpUntil(() => Get<Button>(dialog, "Button_Start").Enabled);
                    // Results are read by row index, so they come back in the dialog's row order.
                    results = Enumerable.Range(0, rows.Items.Count).Select(i => rows.GetEmbeddedControl(3, i).Text).ToArray();
                }
            });
            File.Delete(file);
            return results;
        }

        [Fact]
        public void TwoDevicesAreUpgradedAndShowTheNewVersionAfterTheRelogin()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012", "QNO-7082");
                // A file whose text carries a "version:" line must give Success on both rows, and
                // after the relogin both rows must show that version.
                Assert.Equal(new[] { "Success", "Success" }, Upgrade(main, "stand-in firmware\nversion:3.00_201231\n"));
                Assert.True(PumpUntil(() => main.Row("QNV-6012").SubItems["FirmwareVersion"].Text == "3.00_201231"
                    && main.Row("QNO-7082").SubItems["FirmwareVersion"].Text == "3.00_201231"));
            }
        }

        [Fact]
        public void AFileWithoutAFirmwareVersionFailsOnEachRow()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012", "QNO-7082");
                // Text with no version line fails on each row, and after one more second the
                // camera still shows its old firmware.
                Assert.Equal(new[] { "Fail", "Fail" }, Upgrade(main, "not a firmware image"));
                Pump(1000);
                Assert.Equal("2.10_180412", main.Row("QNV-6012").SubItems["FirmwareVersion"].Text);
            }
        }
    }
}
