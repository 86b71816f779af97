using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class KeyboardMappingTests
    {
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
            keyboardInput.extEnter = extEnter;
            try
            {
                string row = "Keyboard " + keyboardInput.encodeKey(new KeyEventArgs(key));
                Assert.Equal(new[] { expected }, MappingRuleTests.Play(row, "Joystick0 Button 1", "directinput|Pad|buttons=4 pressed=1"));
            }
            finally
            {
                keyboardInput.extEnter = false;
            }
        }

        /// <summary>
        /// A key without a scan code goes as a virtual key; one that toggles goes down once while
        /// held.
        /// </summary>
        [Fact]
        public void VirtualKeysWithoutScanCodes()
        {
            string held = "directinput|Pad|buttons=4 pressed=1";
            Assert.Equal(new[] { "key down vk=0xAD scan=0x00 flags=0x0", "key up vk=0xAD scan=0x00 flags=0x2" },
                MappingRuleTests.Play("Keyboard VolumeMute", "Joystick0 Button 1", held, held, "directinput|Pad|buttons=4"));
            Assert.Equal(new[] { "key down vk=0xAF scan=0x00 flags=0x0", "key down vk=0xAF scan=0x00 flags=0x0" },
                MappingRuleTests.Play("Keyboard VolumeUp", "Joystick0 Button 1", held, held));
        }
    }
}
