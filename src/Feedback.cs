/*
 * Lets the user report a device that works with the emulator by choosing a category and typing a
 * brand and model, then passing them to Utils.addDevice. The category radio buttons only change
 * the table_name field, and Send reads that field together with both text boxes. The constructor
 * builds the designer controls, rounds the window outline, and then swaps the designer captions
 * for translated strings. Send stops with a warning if either box is empty, and it clears both
 * boxes only after a successful add.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaLin
{
    public partial class Feedback : Form
    {
        //Variables
        private string table_name = "wireless_gamepads";

        public Feedback()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that Width and Height already hold the designer's
            // size when the region is built.
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, Width, Height, 11, 11);
            Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);
            // Must follow InitializeComponent, because the controls it relabels are created there
            // and would still be null before it.
            translateAll();
        }

        /// <summary>
        /// Each caption is replaced by the string at a fixed index; indexes 177, 180 and 181 are
        /// used later for the Send messages.
        /// </summary>
        private void translateAll()
        {
            ok_label.Text = translations.getTextByIndex(167);
            wireless_gamepad_radioButton.Text = translations.getTextByIndex(168);
            wired_gamepad_radioButton.Text = translations.getTextByIndex(169);
            flight_joystick_radioButton.Text = translations.getTextByIndex(170);
            racing_wheel_radioButton.Text = translations.getTextByIndex(171);
            smartphone_radioButton.Text = translations.getTextByIndex(172);
            tablet_radioButton.Text = translations.getTextByIndex(173);
            brand_name_label.Text = translations.getTextByIndex(174);
            model_label.Text = translations.getTextByIndex(175);
            send_button.Text = translations.getTextByIndex(176);
            done_button.Text = translations.getTextByIndex(183);
            verified_groupBox.Text = translations.getTextByIndex(178);
            gamepad_with_holder_radioButton.Text = translations.getTextByIndex(179);
        }

        private void send_button_Click(object sender, EventArgs e)
        {
            // Only a zero-length string is rejected, so a box holding just spaces passes this
            // check and the one below.
            if (manufacturer_richTextBox.Text.Length==0)
            {
                MessageBox.Show(Parent, translations.getTextByIndex(180), "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (model_richTextBox.Text.Length==0)
            {
                MessageBox.Show(Parent, translations.getTextByIndex(181), "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On a false result no message is shown here and the typed text stays in both boxes,
            // so the user can press Send again.
            if (Utils.addDevice(table_name, manufacturer_richTextBox.Text, model_richTextBox.Text))
            {
                MessageBox.Show(Parent, translations.getTextByIndex(177), "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                manufacturer_richTextBox.Text = "";
                model_richTextBox.Text = "";
            }
        }

        /// <summary>
        /// Each category handler only records the table name; nothing is sent until Send is
        /// pressed.
        /// </summary>
        private void wireless_gamepad_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "wireless_gamepads";
        }

        private void wired_gamepad_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "wired_gamepads";
        }

        private void flight_joystick_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "flight_joysticks";
        }

        private void racing_wheel_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "racing_wheels";
        }

        private void smartphone_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "smartphones";
        }

        private void tablet_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "tablets";
        }

        private void gamepad_with_holder_radioButton_Click(object sender, EventArgs e)
        {
            table_name = "gamepads_with_holder";
        }

        private void done_button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
