using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    /// <summary>
    /// Rows as Simulator.readMapping parses them, played against controller states of the file
    /// one poll each, and the events that reached the event log.
    /// </summary>
    public class MappingRuleTests
    {
        public static DataGridView Grid(params string[] rows)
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
        /// Reads the row, then polls once per state, each state being the controller's line of
        /// the file, and returns what reached the event log.
        /// </summary>
        public static string[] Play(string dest, string src, params string[] states)
        {
            using (TestEnv env = new TestEnv(states[0]))
            {
                Simulator.numericUpDown2Value = 25000;
                Simulator.numericUpDown3Value = 40000;
                Simulator.numericUpDown4Value = 15;
                Simulator.numericUpDown5Value = 15;
                Simulator.sensitivity2 = false;
                Simulator.calcDivXY();
                bool xinput = states[0].StartsWith("xinput");
                DeviceWrapper[] devices;
                if (xinput)
                {
                    EmbJoystick_XInput.getControllers();
                    devices = new DeviceWrapper[] { new EmbJoystick_XInput(0) };
                }
                else
                {
                    EmbJoystick jst = new EmbJoystick(IntPtr.Zero);
                    jst.setDevice(0);
                    jst.initJoystick();
                    devices = new DeviceWrapper[] { jst };
                }
                Simulator.readMapping(Grid(dest, src), devices, new TouchLayout());
                env.ClearLog();
                foreach (string state in states)
                {
                    env.SetJoysticks(state);
                    if (xinput) EmbJoystick_XInput.getControllers();
                    Simulator.simInput(devices);
                }
                return env.Log();
            }
        }

        private const string A = "key down vk=0x00 scan=0x1E flags=0x8", AUp = "key up vk=0x00 scan=0x1E flags=0xA";

        [Theory]
        // Keys go down at every poll while held; mouse buttons once.
        [InlineData("Keyboard A", "Joystick0 Button 2", "buttons=4 pressed=2;buttons=4 pressed=2;buttons=4", A + ";" + A + ";" + AUp)]
        [InlineData("Mouse Right", "Joystick0 Button 0", "buttons=4 pressed=0;buttons=4 pressed=0;buttons=4", "mouse down button=right;mouse up button=right")]
        [InlineData("Mouse Wheel Down", "Joystick0 Button 0", "buttons=4 pressed=0;buttons=4 pressed=0;buttons=4", "mouse wheel delta=-120;mouse wheel delta=-120")]
        [InlineData("Mouse Move Left", "Joystick0 Button 0", "buttons=4 pressed=0;buttons=4", "mouse move dx=-1 dy=0")]
        // The hat's eight entries follow the buttons; each direction holds its 45-degree sector.
        [InlineData("Keyboard A", "Joystick0 Pov Right", "buttons=4 pov=9000;buttons=4 pov=4500;buttons=4 pov=-1", A + ";" + AUp)]
        [InlineData("Keyboard A", "Joystick0 Pov DownLeft", "buttons=4 pov=22500;buttons=4 pov=27000", A + ";" + AUp)]
        // Axes as buttons press only past the dead-zone limits 25000 and 40000.
        [InlineData("Keyboard A", "Joystick0 Axis X [+]", "X=40000;X=40001;X=32767", A + ";" + AUp)]
        [InlineData("Keyboard A", "Joystick0 Axis X [-]", "X=25000;X=24999;X=32767", A + ";" + AUp)]
        [InlineData("Keyboard A", "Joystick0 Axis U [+]", "U=50000;U=0", A + ";" + AUp)]
        // An axis on the mouse moves by the square of its distance past the limit.
        [InlineData("Mouse Axis Y Inverted", "Joystick0 Axis Y", "Y=65535;Y=32767", "mouse move dx=0 dy=-10")]
        public void DirectInputRows(string dest, string src, string states, string expected)
        {
            string[] lines = states.Split(';').Select(s => "directinput|P|" + s).ToArray();
            Assert.Equal(expected.Split(';'), Play(dest, src, lines));
        }

        [Theory]
        [InlineData("Joystick0 Button A", "pressed=A;pressed=B")]
        [InlineData("Joystick0 D-pad Left", "pressed=Left,Start;")]
        [InlineData("Joystick0 Bumper Right", "pressed=RB;pressed=LB")]
        [InlineData("Joystick0 Trigger Right", "RT=255;RT=150")]
        [InlineData("Joystick0 Stick Left Y [-]", "LY=-32768;LY=0")]
        public void XInputRows(string src, string states)
        {
            string[] lines = states.Split(';').Select(s => "xinput|G|" + s).ToArray();
            Assert.Equal(new[] { A, AUp }, Play("Keyboard A", src, lines));
        }

        [Fact]
        public void XInputStickOnTheMouse()
        {
            Assert.Equal(new[] { "mouse move dx=10 dy=0" }, Play("Mouse Axis X", "Joystick0 Stick Right X", "xinput|G|RX=32767", "xinput|G|RX=0"));
        }
    }
}
