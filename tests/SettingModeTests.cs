/*
 * Walks through Setting mode on the live window. While the capture box has the focus, each
 * controller state written to the file shows up in the box after a pump, and the buttons turn the
 * captured inputs into grid rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class SettingModeTests
    {
        private const string pad = "directinput|Pad A|buttons=8 X=32767 Y=32767";

        /// <summary>
        /// Box 4 takes what the controller does while it has the focus, moving axes are listed,
        /// Assign adds the rows, a second row for the same axis is not added, Remove drops the
        /// selected one.
        /// </summary>
        [Fact]
        public void CaptureAssignAndRemove()
        {
            using (TestEnv env = new TestEnv(pad + "\n"))
            using (AppRun app = new AppRun())
            {
                MainForm f = app.Form;
                // Setting mode is the mode checked at start, so no radio button is set here.
                Assert.True(f.setting_radioButton.Checked);
                f.textBox2.Focus();
                env.SetJoysticks(pad + " pressed=5\n");
                Assert.True(AppRun.PumpUntil(() => f.textBox2.Text == "Button 5"));
                // 22500 falls in the DownLeft sector of the hat and replaces the earlier button in
                // the box.
                env.SetJoysticks(pad + " pov=22500\n");
                Assert.True(AppRun.PumpUntil(() => f.textBox2.Text == "Pov DownLeft"));

                f.textBox1.Text = "Keyboard " + keyboardInput.encodeKey(new KeyEventArgs(Keys.F5));
                f.button1.PerformClick();

                env.SetJoysticks(pad + " Z=1000\n");
                // Z is absent from the first line of the file, so Z=1000 is the change that gets
                // it listed.
                Assert.True(AppRun.PumpUntil(() => f.joystickAxis_comboBox.Items.Contains("Joystick Axis Z")));
                Assert.Contains("Axis Z [+]", f.joystickPredefined_comboBox.Items.Cast<object>());
                // Index 0 of comboBox1 gives the Mouse Axis X side of the row, as the expected
                // rows show.
                f.comboBox1.SelectedIndex = 0;
                f.joystickAxis_comboBox.SelectedItem = "Joystick Axis Z";
                f.button3.PerformClick();

                Assert.Equal(new[] { "Keyboard F5|Joystick0 Pov DownLeft", "Mouse Axis X|Joystick0 Axis Z" },
                    f.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));

                f.dataGridView1.ClearSelection();
                f.dataGridView1.Rows[0].Selected = true;
                // The remove handler is private, so it is reached through reflection with a null
                // sender and a left click.
                AppRun.Call(f, "remove_pictureBox_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("Joystick0 Axis Z", f.dataGridView1.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            }
        }
    }
}
