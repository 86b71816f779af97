/*
 * Checks that vibration rows run the force feedback while their button is held and stop it on
 * release, for a DirectInput pad and an XInput controller. MappingRuleTests.Play runs a rule over
 * the given device states and gives back the logged lines, and the dialog test compares them with
 * what each dialog's Try button logs.
 */
using System;
using Xunit;

namespace VelsaLin.Tests
{
    public class VibrationTests
    {
        /// <summary>
        /// Tests add " pressed=1" to this description for the state with button 1 held and use it
        /// bare for the release.
        /// </summary>
        private const string pad = "directinput|Pad|buttons=4 ff=1";

        [Fact]
        public void DirectInputRowPlaysTheEffectWhileHeld()
        {
            Assert.Equal(new[] {
                "effect start device=Pad type=ConstantForce magnitude=10000 duration=100000 gain=10000 flags=ObjectOffsets,Cartesian iterations=1",
                "effect stop device=Pad" },
                MappingRuleTests.Play("Vib_1_4_4_0", "Joystick0 Button 1", pad + " pressed=1", pad));
        }

        [Fact]
        public void XInputRowRunsTheMotorsWhileHeld()
        {
            Assert.Equal(new[] { "xinput motors user=0 left=65535 right=32767", "xinput motors user=0 left=0 right=0" },
                MappingRuleTests.Play("Vib_9_9_4", "Joystick0 Button A", "xinput|G|pressed=A", "xinput|G|"));
        }

        /// <summary>
        /// What the dialogs try is what their rows play: Try's effect or motor speeds come back
        /// from the row that Done's Data makes, for every duration of the list.
        /// </summary>
        [Fact]
        public void DialogDataPlaysAsTried()
        {
            using (TestEnv env = new TestEnv(pad + "\n"))
            {
                EmbJoystick jst = new EmbJoystick(IntPtr.Zero);
                jst.setDevice(0);
                // Each of the 11 entries of the duration list gets a fresh dialog, so no earlier
                // selection carries over.
                for (int d = 0; d < 11; d++)
                {
                    Vibration dialog = new Vibration(jst.joystickDevice);
                    dialog.Show();
                    dialog.driving_button.PerformClick();
                    dialog.duration_comboBox.SelectedIndex = d;
                    // Clearing the log first leaves the tried effect as the last line after Try.
                    env.ClearLog();
                    dialog.try_button.PerformClick();
                    string tried = env.Log()[env.Log().Length - 1];
                    dialog.done_button.PerformClick();
                    // Play gets only the held state, so its first line is the effect's start,
                    // compared word for word with the tried one.
                    Assert.Equal(tried, MappingRuleTests.Play(dialog.Data, "Joystick0 Button 1", pad + " pressed=1")[0]);
                }
            }
            using (TestEnv env = new TestEnv("xinput|G|\n"))
            {
                // The XInput controllers are read before controller 0 is wrapped for the dialog.
                EmbJoystick_XInput.getControllers();
                Vibration_XInput dialog = new Vibration_XInput(new EmbJoystick_XInput(0));
                dialog.Show();
                dialog.driving_button.PerformClick();
                dialog.rightMotor_comboBox.SelectedIndex = 6;
                env.ClearLog();
                dialog.try_button.PerformClick();
                string tried = env.Log()[0];
                dialog.done_button.PerformClick();
                // Index 6 chosen for the right motor shows up as the last field of Data.
                Assert.Equal("Vib_9_3_6", dialog.Data);
                Assert.Equal(tried, MappingRuleTests.Play(dialog.Data, "Joystick0 Button A", "xinput|G|pressed=A")[0]);
            }
        }
    }
}
