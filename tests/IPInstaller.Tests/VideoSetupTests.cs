using System;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.Device;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class VideoSetupTests
    {
        /// <summary>
        /// Opens Video Setup for the checked camera and runs the steps in it.
        /// </summary>
        private static void WithVideoSetup(MainWindow main, Action<VideoSetup_Form> steps)
        {
            WithDialogs(() => Click(main.Form, "buttonVideoSetup"), dialog =>
            {
                // Other dialogs opened along the way are only recorded and closed by WithDialogs.
                if (dialog is VideoSetup_Form)
                    steps((VideoSetup_Form)dialog);
            });
        }

        /// <summary>
        /// Presses a button of the dialog and waits for the result the device reports.
        /// </summary>
        private static string Press(Form dialog, string button)
        {
            Label result = Get<Label>(dialog, "Label_Result");
            // Blanking first lets two equal results in a row, such as Success then Success, be
            // told apart.
            result.Text = "-";
            Click(dialog, button);
            PumpUntil(() => result.Text != "-");
            return result.Text;
        }

        [Fact]
        public void AProfileIsReadChangedAppliedAndReadBackChanged()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                WithVideoSetup(main, dialog =>
                {
                    Assert.Equal("Success", Press(dialog, "Button_Get"));
                    Assert.Equal("MJPEG", Get<TextBox>(dialog, "TextBox_ProfileName").Text);
                    Assert.Equal(15, Get<NumericUpDown>(dialog, "Numeric_Framerate").Value);
                    Assert.Equal("640x480", Get<ComboBox>(dialog, "ComboBox_Resolution").Text);

                    Get<NumericUpDown>(dialog, "Numeric_Framerate").Value = 10;
                    Get<NumericUpDown>(dialog, "Numeric_Bitrate").Value = 2048;
                    Assert.Equal("Success", Press(dialog, "Button_Apply"));
                    // Sets a dummy frame rate, so the read-back must replace it with the applied
                    // 10.
                    Get<NumericUpDown>(dialog, "Numeric_Framerate").Value = 1;
                    Assert.Equal("Success", Press(dialog, "Button_Get"));
                    Assert.Equal(10, Get<NumericUpDown>(dialog, "Numeric_Framerate").Value);
                    Assert.Equal(2048, Get<NumericUpDown>(dialog, "Numeric_Bitrate").Value);
                });
                StandInDevice camera = StandInNetwork.Devices.First(d => d.Model == "QNV-6012");
                Assert.Equal("10", camera.Profiles[1]["frate"]);
            }
        }

        [Fact]
        public void AnMjpegProfileIsAddedWithTheValuesEnteredAndDeleted()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                StandInDevice camera = StandInNetwork.Devices.First(d => d.Model == "QNV-6012");
                WithVideoSetup(main, dialog =>
                {
                    Assert.Equal("Success", Press(dialog, "Button_Get"));
                    // Fills in profile number 3 with a name, codec, frame rate and record flag
                    // before adding it.
                    Get<NumericUpDown>(dialog, "Numeric_ProfileNumber").Value = 3;
                    Get<TextBox>(dialog, "TextBox_ProfileName").Text = "Night";
                    Get<ComboBox>(dialog, "ComboBox_Codec").SelectedItem = "MJPEG";
                    Get<NumericUpDown>(dialog, "Numeric_Framerate").Value = 5;
                    Get<CheckBox>(dialog, "CheckBox_RecordProfile").Checked = true;
                    Assert.Equal("Success", Press(dialog, "Button_Add"));
                    // Both values are changed before reading, so the read must bring back 5 and
                    // the record flag from the device.
                    Get<NumericUpDown>(dialog, "Numeric_Framerate").Value = 1;
                    Get<CheckBox>(dialog, "CheckBox_RecordProfile").Checked = false;
                    Assert.Equal("Success", Press(dialog, "Button_Get"));
                    Assert.Equal("Night", Get<TextBox>(dialog, "TextBox_ProfileName").Text);
                    Assert.Equal(5, Get<NumericUpDown>(dialog, "Numeric_Framerate").Value);
                    // No compression was entered in this test; the read gives 10.
                    Assert.Equal(10, Get<NumericUpDown>(dialog, "Numeric_Compression").Value);
                    Assert.True(Get<CheckBox>(dialog, "CheckBox_RecordProfile").Checked);
                    // A delete reports Delete rather than Success.
                    Assert.Equal("Delete", Press(dialog, "Button_Delete"));
                    Assert.False(camera.Profiles.ContainsKey(3));
                    // Reading the deleted profile must fail.
                    Assert.Equal("Fail", Press(dialog, "Button_Get"));
                });
            }
        }

        [Fact]
        public void ACameraThatRefusesTheCredentialsShowsTheError()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                RemoteDevice device;
                // Fetches the program's record of the camera by MAC address and changes its stored
                // password, so the next request is refused.
                DeviceManagerSingleton.Instance.GetDevice("02:A4:C8:00:00:11", out device);
                device.Password = "wrong";
                // The read must fail with LoginFail shown in the result label.
                WithVideoSetup(main, dialog => Assert.Equal("LoginFail", Press(dialog, "Button_Get")));
            }
        }
    }
}
