using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class TouchGamepadTests
    {
        private const string pad = "directinput|Pad A|buttons=8\n";

        private static TouchLayout layoutOf(MainForm f)
        {
            return (TouchLayout)AppRun.Field(f, "layout");
        }

        /// <summary>
        /// Ticks the Touch Gamepad box as a click does, with the e-mail that settings.xml keeps.
        /// </summary>
        private static void enable(MainForm f, string email)
        {
            AppRun.SetField(f, "_email", email);
            f.touchGamepad_checkBox.Checked = true;
            AppRun.Call(f, "touchGamepad_checkBox_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Turning the touch gamepad on registers this PC's address under the e-mail and listens;
        /// a page gets the handshake, the layout in chunks of 100 characters, then pings once the
        /// status picture has seen it, and its orientation shows in Setting mode.
        /// </summary>
        [Fact]
        public void HandshakeLayoutPageAndRegistration()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.com";
            ServerTests.Scalar("INSERT INTO users (Email, IP) VALUES (@value, '10.0.0.1')", email);
            using (TestEnv env = new TestEnv(pad))
            using (AppRun app = new AppRun())
            {
                TouchLayout layout = layoutOf(app.Form);
                for (int i = 0; i < 4; i++)
                    layout.touchItems.Add(new TouchItem { id = i, name = "B" + i, type = 0, text = "Button number " + i });
                new MobileDeviceSettings(layout, email).publish_button_Click(null, null);
                string page = File.ReadAllText(Path.Combine(env.AppData, "Publish.html"), Encoding.UTF8);
                enable(app.Form, email);
                Assert.Equal("127.0.0.1", ServerTests.Scalar("SELECT IP FROM users WHERE Email=@value", email));

                using (TouchClient phone = new TouchClient())
                {
                    Assert.Contains("Sec-WebSocket-Accept: s3pPLMBiTxaQ9kYGzzhZRbK+xOo=", phone.Handshake);
                    Assert.Equal("HTML_START", phone.Receive());
                    phone.Send("1");
                    List<string> chunks = new List<string>();
                    for (string s = phone.Receive(); s != "HTML_END"; s = phone.Receive())
                    {
                        chunks.Add(s);
                        phone.Send("1");
                    }
                    Assert.Equal(page, string.Concat(chunks));
                    Assert.True(chunks.Count > 3);
                    Assert.All(chunks.Take(chunks.Count - 1), c => Assert.Equal(100, c.Length));

                    Assert.True(AppRun.PumpUntil(() => (bool)AppRun.Field(app.Form, "isConnected")));
                    Assert.True(AppRun.PumpUntil(() => phone.Stream.DataAvailable, 3000));
                    Assert.Equal("ping", phone.Receive());
                    // A text longer than 65535 bytes goes with a 64-bit length.
                    MyTcpListener.SendTextToClient(new string('x', 70000));
                    Assert.Equal(70000, phone.Receive().Length);

                    // In Setting mode the orientation label follows the phone.
                    phone.Send("o_0_30_40_#");
                    Assert.True(AppRun.PumpUntil(() => app.Form.orientation_label.Text == "X: 18    Y: 33    Z: 0"));

                    // A page that goes away sends a close frame with a status code (1001).
                    phone.Stream.Write(new byte[] { 0x88, 0x82, 0, 0, 0, 0, 0x03, 0xE9 }, 0, 8);
                    Assert.True(AppRun.PumpUntil(() => !MyTcpListener.isConnected(), 1000));
                }

                // The server listens again: for a page that resets before its answer, then for one
                // that just closes its socket, then for the next.
                AppRun.Pump(300);
                new TouchClient(reset: true).Dispose();
                AppRun.Pump(300);
                using (TouchClient phone = new TouchClient())
                    Assert.Contains("101 Switching Protocols", phone.Handshake);
                Assert.True(AppRun.PumpUntil(() => !MyTcpListener.isConnected(), 1000));
                AppRun.Pump(300);
                using (TouchClient phone = new TouchClient())
                    Assert.Contains("101 Switching Protocols", phone.Handshake);
            }
        }

        /// <summary>
        /// The mobile vibration dialog tries its pattern on the page; in Game mode a touch button
        /// row presses its key between s_ and e_, and the dialog's row on the same button sends
        /// its pattern and v_0.
        /// </summary>
        [Fact]
        public void TouchButtonRowsPressKeysAndVibrateThePhone()
        {
            using (TestEnv env = new TestEnv(pad))
            using (AppRun app = new AppRun())
            {
                MainForm f = app.Form;
                layoutOf(f).touchItems.Add(new TouchItem { id = 0, name = "Fire", type = 0 });
                enable(f, "");
                Assert.Contains("Fire TButton", f.joystickPredefined_comboBox.Items.Cast<object>());

                using (TouchClient phone = new TouchClient())
                {
                    AppRun.Pump(200);
                    MobileVibration dialog = new MobileVibration();
                    dialog.Show();
                    ((RichTextBox)AppRun.Field(dialog, "pattern_richTextBox")).Text = "500,200";
                    dialog.try_button.PerformClick();
                    Assert.Equal("v_500_200", phone.Receive());
                    dialog.stop_button.PerformClick();
                    Assert.Equal("v_0", phone.Receive());
                    dialog.done_button.PerformClick();
                    Assert.Equal("v_0", phone.Receive());

                    f.dataGridView1.Rows.Add("Keyboard A", "Fire TButton", "");
                    f.dataGridView1.Rows.Add(dialog.Data, "Fire TButton", "");
                    f.game_radioButton.Checked = true;
                    phone.Send("s_0_0_0_#");
                    Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key down vk=0x00 scan=0x1E flags=0x8")));
                    Assert.Equal("v_500_200", phone.Receive());
                    phone.Send("e_0_0_0_#");
                    Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key up vk=0x00 scan=0x1E flags=0xA")));
                    Assert.Equal("v_0", phone.Receive());
                }
            }
        }
        /// <summary>
        /// The page's messages as the worker plays them in Game mode: a touchpad on the mouse and
        /// as a button past 10, a repeat button until its end, orientation on the mouse and as a
        /// button.
        /// </summary>
        [Fact]
        public void TouchpadRepeatAndOrientationRows()
        {
            using (TestEnv env = new TestEnv(pad))
            using (AppRun app = new AppRun())
            {
                MainForm f = app.Form;
                TouchLayout layout = layoutOf(f);
                layout.touchItems.Add(new TouchItem { id = 1, name = "Pad", type = 2 });
                layout.touchItems.Add(new TouchItem { id = 2, name = "Rep", type = 1 });
                f.touchGamepadEnabled = true;
                f.dataGridView1.Rows.Add("Mouse Axis X", "Pad TAxis X", "");
                f.dataGridView1.Rows.Add("Keyboard A", "Pad TAxis Y [-]", "");
                f.dataGridView1.Rows.Add("Keyboard B", "Rep TButton", "");
                f.dataGridView1.Rows.Add("Mouse Axis Y Inverted", "Orientation Y", "");
                f.dataGridView1.Rows.Add("Keyboard D", "Orientation X [+]", "");
                f.game_radioButton.Checked = true;
                Simulator.alpha_orig = -1;
                Simulator.gamma_dir = 0;

                Simulator.addStringToQ("m_1_7_-10");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains("mouse move dx=7 dy=0")));
                Assert.DoesNotContain("key down vk=0x00 scan=0x1E flags=0x8", env.Log());
                Simulator.addStringToQ("m_1_0_-11");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key down vk=0x00 scan=0x1E flags=0x8")));
                Simulator.addStringToQ("m_1_0_0");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key up vk=0x00 scan=0x1E flags=0xA")));

                Simulator.addStringToQ("s_2_0_0");
                Assert.True(AppRun.PumpUntil(() => env.Log().Count(l => l == "key down vk=0x00 scan=0x30 flags=0x8") >= 3));
                Simulator.addStringToQ("e_2_0_0");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key up vk=0x00 scan=0x30 flags=0xA")));

                Simulator.addStringToQ("o_0_30_40");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key down vk=0x00 scan=0x20 flags=0x8")));
                Assert.Contains("mouse move dx=0 dy=-5", env.Log());
                Simulator.addStringToQ("o_0_0_0");
                Assert.True(AppRun.PumpUntil(() => env.Log().Contains("key up vk=0x00 scan=0x20 flags=0xA")));
            }
        }
    }
}
