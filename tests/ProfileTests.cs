/*
 * Checks that a profile survives across two runs of the main window in one TestEnv, so the second
 * run sees the ApplicationData the first run left. It also checks the device-list comparison used
 * when a profile's devices are matched against the attached controllers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// What Save As does once its dialog is answered, then a restart, which reopens the last
        /// profile: its settings, rows and touch controls come back, and its devices match.
        /// </summary>
        [Fact]
        public void SavedProfileReopensAtTheNextStart()
        {
            // The slash in the controller's name shows how the name is rewritten when it is stored
            // in the profile.
            using (TestEnv env = new TestEnv("directinput|Pad/A|buttons=8\n"))
            {
                string profile = Path.Combine(env.Dir, "pad.xml");
                using (AppRun app = new AppRun())
                {
                    MainForm f = app.Form;
                    f.dataGridView1.Rows.Add("Keyboard A", "Joystick0 Button 1", "jump");
                    f.dataGridView1.Rows.Add("Mouse Axis X", "Joystick0 Axis X", "");
                    f.numericUpDown2.Value = 20000;
                    f.numericUpDown5.Value = 30;
                    ((TouchLayout)AppRun.Field(f, "layout")).touchItems.Add(new TouchItem { id = 0, name = "Fire", type = 0, text = "F" });
                    // saveAsXml and the filePath field are reached by reflection, which skips the
                    // file dialog. saveAppSettings then records that path, so the next start opens
                    // it.
                    AppRun.Call(f, "saveAsXml", profile);
                    AppRun.SetField(f, "filePath", profile);
                    f.saveAppSettings();
                }
                // The profile stores the controller name with its slash turned into an underscore.
                Assert.Equal("Pad_A", XMLmanager.GetElementByName(File.ReadAllText(profile), "Device0"));

                // A new window in the same TestEnv starts as a restart would, reading the settings
                // and profile the first window left.
                using (AppRun app = new AppRun())
                {
                    MainForm f = app.Form;
                    Assert.Equal(new[] { "Keyboard A|Joystick0 Button 1|jump", "Mouse Axis X|Joystick0 Axis X|" },
                        f.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value));
                    Assert.Equal(20000, f.numericUpDown2.Value);
                    Assert.Equal(30, f.numericUpDown5.Value);
                    Assert.Equal("Fire", ((TouchLayout)AppRun.Field(f, "layout")).touchItems.Single().name);
                    Assert.Equal(profile, AppRun.Field(f, "filePath"));
                }
            }
        }

        [Theory]
        [InlineData("Pad A - Stick B", "Pad A - Stick B", true)]
        [InlineData("Pad A - Stick B", "Pad A", false)]
        [InlineData("", "Pad A", true)]
        [InlineData("Pad A", "", true)]
        public void ProfileDevicesMatchExactlyOrWhenEitherIsEmpty(string connected, string fromFile, bool matches)
        {
            // Two equal lists match, and an empty list on either side matches anything.
            Assert.Equal(matches, Utils.compareDevices(connected, fromFile));
        }
    }
}
