/*
 * Drives the touch-layout dialog by hand on a layout object the test keeps, then checks that
 * object and the published page after each step. Add reads the name, type, color and font boxes
 * into a new item. Modify and Remove act on the selected grid row, so each of them is preceded by
 * clearing the selection and picking one row. The TestEnv supplies the ApplicationData folder that
 * the published page is written into.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelsaLin.Tests
{
    public class LayoutEditorTests
    {
        /// <summary>
        /// The dialog's text boxes are private, so their Text is set through reflection by field
        /// name.
        /// </summary>
        private static void text(MobileDeviceSettings dialog, string box, string value)
        {
            ((RichTextBox)AppRun.Field(dialog, box)).Text = value;
        }

        /// <summary>
        /// Add, select and Modify, Remove, Save as HTML and Done, on the layout the dialog was
        /// given.
        /// </summary>
        [Fact]
        public void EditThePublishedLayout()
        {
            using (TestEnv env = new TestEnv())
            {
                TouchLayout layout = new TouchLayout();
                MobileDeviceSettings dialog = new MobileDeviceSettings(layout, "");
                dialog.Show();
                text(dialog, "name_richTextBox", "Fire button");
                dialog.objectType_comboBox.SelectedIndex = 1;
                ((Label)AppRun.Field(dialog, "objBgColor_label")).BackColor = Color.Red;
                dialog.font_label.Text = "Arial,12pt,bold,italic,underline";
                dialog.add_button.PerformClick();
                text(dialog, "name_richTextBox", "Pad");
                dialog.objectType_comboBox.SelectedIndex = 2;
                dialog.add_button.PerformClick();
                // Ids count up from zero in the order items are added, and the type is the combo
                // box index. The space in the first name comes back as an underscore.
                Assert.Equal(new[] { "Fire_button|1|0", "Pad|2|1" }, layout.touchItems.Select(i => i.name + "|" + i.type + "|" + i.id));
                TouchItem fire = layout.touchItems[0];
                Assert.Equal("Red", fire.bgColor);
                // The font label's comma-separated text is split into the five font fields, in
                // order.
                Assert.Equal("Arial|12pt|bold|italic|underline", string.Join("|", fire.fontName, fire.fontSize, fire.fontWeight, fire.fontStyle, fire.fontUnderline));

                // ClearSelection comes first so that only the chosen row is selected when Modify
                // runs.
                dialog.controls_dataGridView.ClearSelection();
                dialog.controls_dataGridView.Rows[0].Selected = true;
                text(dialog, "text_richTextBox", "Shoot");
                dialog.modify_button.PerformClick();
                Assert.Equal("Shoot", fire.text);

                dialog.controls_dataGridView.ClearSelection();
                dialog.controls_dataGridView.Rows[1].Selected = true;
                dialog.remove_button.PerformClick();
                Assert.Equal(new[] { fire }, layout.touchItems);

                dialog.publish_button.PerformClick();
                // Publish writes Publish.html into the TestEnv ApplicationData folder, so the page
                // can be read from there.
                string page = File.ReadAllText(Path.Combine(env.AppData, "Publish.html"));
                Assert.Contains("background-color:Red;", page);
                Assert.Contains(">Shoot</span>", page);

                text(dialog, "email_richTextBox", " user@example.com ");
                dialog.screenWidth_numericUpDown.Value = 1920;
                dialog.done_button.PerformClick();
                // Done trims the spaces around the email box's text before exposing it as Email.
                Assert.Equal("user@example.com", dialog.Email);
                Assert.Equal(1920, layout.screenWidth);
            }
        }
    }
}
