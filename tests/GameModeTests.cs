using System.Linq;
using Xunit;

namespace VelsaLin.Tests
{
    public class GameModeTests
    {
        private const string pad = "directinput|Pad A|buttons=8 X=32767 Y=32767";
        private const string A = "key down vk=0x00 scan=0x1E flags=0x8", AUp = "key up vk=0x00 scan=0x1E flags=0xA";

        /// <summary>
        /// Rows of the grid in Game mode, driven by the worker: a key while its button is held,
        /// nothing while Stop is on in the tray, and the Sensitivity 1/2 switch on release.
        /// </summary>
        [Fact]
        public void ButtonsSendKeysUntilStoppedAndSwitchSensitivity()
        {
            using (TestEnv env = new TestEnv(pad + "\n"))
            using (AppRun app = new AppRun())
            {
                MainForm f = app.Form;
                // A row of a controller that is not attached is skipped; the rows after it work.
                f.dataGridView1.Rows.Add("Keyboard B", "Joystick1 Button 1", "");
                f.dataGridView1.Rows.Add("Keyboard A", "Joystick0 Button 1", "");
                f.dataGridView1.Rows.Add("Sensitivity 1/2", "Joystick0 Button 2", "");
                f.game_radioButton.Checked = true;
                AppRun.Pump(100);

                env.SetJoysticks(pad + " pressed=1\n");
                Assert.True(AppRun.PumpUntil(() => env.Log().Count(l => l == A) >= 2));
                env.SetJoysticks(pad + "\n");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains(AUp)));

                app.Click("stop_toolStripMenuItem");
                Assert.True(f.isSuspended);
                env.ClearLog();
                env.SetJoysticks(pad + " pressed=1\n");
                AppRun.Pump(200);
                Assert.Empty(env.Log());
                app.Click("stop_toolStripMenuItem");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains(A)));

                f.sound_checkBox.Checked = true;
                env.SetJoysticks(pad + " pressed=2\n");
                AppRun.Pump(100);
                Assert.False(Simulator.sensitivity2);
                env.SetJoysticks(pad + "\n");
                Assert.True(AppRun.PumpUntil(() => Simulator.sensitivity2));
                f.setting_radioButton.Checked = true;
                Assert.False(Simulator.sensitivity2);
            }
        }
    }
}
