/*
 * Checks single rules of the touch gamepad with no phone or message loop: DecodeAllParts joins
 * page frames, Simulator's private processOrientation turns tilt into axis percents, and the
 * vibration dialog's private validatePattern checks patterns, the last two reached by reflection.
 * Simulator keeps its heading and gamma direction in static fields, so each orientation test
 * resets them before its first reading.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class TouchRuleTests
    {
        [Fact]
        public void DecodeAllPartsJoinsEveryWholeFrameOfARead()
        {
            // At 130 characters this payload is past 125, so its WebSocket frame carries the
            // length in the extended 16-bit field, and the joined result covers both header forms.
            string longer = new string('x', 130);
            List<byte> read = new List<byte>();
            read.AddRange(TouchClient.Frame("s_1_0_0_#"));
            read.AddRange(TouchClient.Frame(longer));
            read.AddRange(TouchClient.Frame("e_1_0_0_#"));
            Assert.Equal("s_1_0_0_#" + longer + "e_1_0_0_#", MyTcpListener.DecodeAllParts(read.ToArray()));

            // A frame cut short by the read is left out; an unmasked frame is no client's.
            read.AddRange(TouchClient.Frame("m_1_5_5_#").Take(6));
            Assert.Equal("s_1_0_0_#" + longer + "e_1_0_0_#", MyTcpListener.DecodeAllParts(read.ToArray()));
            Assert.Equal("", MyTcpListener.DecodeAllParts(new byte[] { 0x81, 0x02, (byte)'o', (byte)'k' }));
        }

        private static int[] orient(int alpha, int beta, int gamma)
        {
            // processOrientation writes its results into the last three parameters, and reflection
            // copies them back into this array, so args[3], args[4] and args[5] hold Z, X and Y
            // and are reordered here to X, Y, Z.
            object[] args = { alpha, beta, gamma, 0, 0, 0 };
            typeof(Simulator).GetMethod("processOrientation", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            return new[] { (int)args[4], (int)args[5], (int)args[3] };
        }

        /// <summary>
        /// Percent of tilt per axis as X (beta), Y (gamma), Z (alpha from the first heading), with
        /// 15 degrees of dead zone.
        /// </summary>
        [Fact]
        public void OrientationDeadZoneAndGammaDirection()
        {
            Simulator.setLayout(new TouchLayout());
            // A heading of -1 means none yet, so the reading at 230 makes 100 the heading that
            // alpha 140 is measured from, giving Z of -30.
            Simulator.alpha_orig = -1;
            Simulator.gamma_dir = 0;
            Assert.Equal(new[] { 0, 0, 0 }, orient(100, 0, 0));
            Assert.Equal(new[] { 0, 0, 0 }, orient(100, 15, -15));
            Assert.Equal(new[] { 18, 0, 0 }, orient(100, 30, 0));
            Assert.Equal(new[] { 0, 0, -30 }, orient(140, 0, 0));
            // Beta 30 gives X 18 and gamma 40 gives Y 33, while 15 on either axis stays inside the
            // dead zone.
            Assert.Equal(new[] { 0, 33, 0 }, orient(100, 0, 40));
            // Past vertical gamma jumps to the other sign; it counts only after the dead zone.
            Assert.Equal(new[] { 0, 0, 0 }, orient(100, 0, -40));
            Assert.Equal(new[] { 0, 0, 0 }, orient(100, 0, 0));
            Assert.Equal(new[] { 0, -33, 0 }, orient(100, 0, -40));
        }

        [Fact]
        public void ExclusiveZCountsAHeadingHeldAloneFor15Samples()
        {
            // With exclusiveAxisZ a heading change reaches Z only after it is held with no other
            // tilt: the call at 248 still has beta 30 and reports X alone, then the 14 loop calls
            // and the one at 251 make the 15 untilted samples.
            Simulator.setLayout(new TouchLayout { exclusiveAxisZ = true });
            Simulator.alpha_orig = -1;
            Simulator.gamma_dir = 0;
            orient(100, 0, 0);
            Assert.Equal(new[] { 18, 0, 0 }, orient(140, 30, 0));
            for (int i = 1; i < 15; i++)
                Assert.Equal(new[] { 0, 0, 0 }, orient(140, 0, 0));
            Assert.Equal(new[] { 0, 0, -30 }, orient(140, 0, 0));
        }

        [Theory]
        [InlineData("500,200,500", true)]
        [InlineData("100000", true)]
        [InlineData("", false)]
        [InlineData("500,,200", false)]
        [InlineData("500,short", false)]
        public void VibrationPatternsAreWholeNumbers(string pattern, bool valid)
        {
            using (MobileVibration dialog = new MobileVibration())
            {
                ((RichTextBox)AppRun.Field(dialog, "pattern_richTextBox")).Text = pattern;
                // Patterns pass as comma-separated whole numbers; an empty text, an empty item
                // between commas or a word fails.
                Assert.Equal(valid, typeof(MobileVibration).GetMethod("validatePattern", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null));
            }
        }
    }
}
