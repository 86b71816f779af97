using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class KeyboardMappingTests
    {
        private static DataGridView grid(params string[] rows)
        {
            DataGridView g = new DataGridView();
            g.AllowUserToAddRows = false;
            g.Columns.Add("Keyboard_Mouse", "");
            g.Columns.Add("Joystick", "");
            g.Columns.Add("Action", "");
            for (int i = 0; i + 1 < rows.Length; i += 2)
                g.Rows.Add(rows[i], rows[i + 1], "");
            return g;
        }

        /// <summary>
        /// Keyboard rows made with encodeKey, read by readMapping and sent by simInput while the
        /// button is held: letters and arrows go as scan codes, arrows and Enter under extEnter
        /// with the extended flag.
        /// </summary>
        [Theory]
        [InlineData(Keys.A, false, "key down vk=0x00 scan=0x1E flags=0x8")]
        [InlineData(Keys.Up, false, "key down vk=0x00 scan=0x48 flags=0x9")]
        [InlineData(Keys.Enter, false, "key down vk=0x00 scan=0x1C flags=0x8")]
        [InlineData(Keys.Enter, true, "key down vk=0x00 scan=0x1C flags=0x9")]
        public void KeyRowSendsScanCodeAndExtendedFlag(Keys key, bool extEnter, string expected)
        {
            using (TestEnv env = new TestEnv("directinput|Pad|buttons=4 pressed=1\n"))
            {
                keyboardInput.extEnter = extEnter;
                try
                {
                    EmbJoystick jst = new EmbJoystick(System.IntPtr.Zero);
                    jst.setDevice(0);
                    jst.initJoystick();
                    DeviceWrapper[] devices = { jst };
                    string row = "Keyboard " + keyboardInput.encodeKey(new KeyEventArgs(key));
                    Simulator.readMapping(grid(row, "Joystick0 Button 1"), devices, new TouchLayout());
                    Simulator.simInput(devices);
                    Assert.Equal(new[] { expected }, env.Log());
                }
                finally
                {
                    keyboardInput.extEnter = false;
                }
            }
        }
    }
}
