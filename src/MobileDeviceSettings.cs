/*
 * Lets the user edit a touch gamepad layout in a borderless dialog. The layout holds a list of
 * touch items (buttons, touchpad, labels) plus page-wide settings such as screen size, colors,
 * repeat and polling rates and orientation sensitivity. The constructor loads the given layout
 * into the grid and editors, and grid row i always stands for layout.touchItems[i]; the add,
 * modify, remove and selection handlers keep the two in step. Editor fields are copied into a
 * TouchItem by updateItem and copied back out when a row is selected. Preview and publish render
 * the current state to HTML through generateBody, and Done writes the page-wide settings back into
 * the layout and checks the e-mail before closing.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Schema;
using System.Net.Mail;


namespace VelsaLin
{
    public partial class MobileDeviceSettings : Form
    {        
        /// <summary>
        /// Gives the working layout. Its page-wide settings are refreshed from the controls only
        /// when Done is clicked, while touch items change as soon as add, modify or remove runs.
        /// </summary>
        public TouchLayout Layout
        {
            get { return layout; }
        }

        /// <summary>
        /// The accepted e-mail address. It is the one passed to the constructor until Done finds a
        /// non-empty, well-formed replacement.
        /// </summary>
        public string Email
        {
            get { return _email; }
        }

        /// <summary>
        /// Replaced in the constructor by the layout passed in.
        /// </summary>
        private TouchLayout layout = new TouchLayout();
        private string _email = "";

        /// <summary>
        /// Loads lay into the form. Every value assigned to a NumericUpDown below must lie inside
        /// the range set in the designer, because NumericUpDown.Value throws when given a value
        /// outside its Minimum and Maximum. For example, width must be 640 to 2560, height 480 to
        /// 1600, axis sensitivity 1 to 10 and force 0 to 1.
        /// </summary>
        public MobileDeviceSettings(TouchLayout lay, string email)
        {
            InitializeComponent();

            layout = lay;
            // Rows are added in list order so that each row index equals its item index. Each
            // Rows.Add fires RowsAdded, which selects the new row and loads that item into the
            // editors.
            for (int i = 0; i < layout.touchItems.Count; i++)
            {
                controls_dataGridView.Rows.Add(layout.touchItems[i].name);
            }

            // After the loop the last row is selected, so this moves the selection back to the
            // first item. With MultiSelect off, selecting row 0 deselects every other row.
            if (layout.touchItems.Count > 0)
                controls_dataGridView.Rows[0].Selected = true;

            // Shapes the borderless window as a rounded rectangle covering the whole form, with
            // corners rounded by an 11 by 11 ellipse.
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, this.Width, this.Height, 11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);

            // Runs before the data is loaded. It rewrites the combo items in place at positions 0
            // to 3, so stored item types, which are combo indexes, keep their meaning.
            translateAll();

            _email = email;

            // set data
            email_richTextBox.Text = _email;
            bgImageUrl_richTextBox.Text = layout.bgImageUrl;
            // backColor is read with FromHtml, which accepts both names such as White and #RRGGBB
            // strings, matching what ColorTranslator.ToHtml writes in done_button_Click.
            bgColor_label.BackColor = ColorTranslator.FromHtml(layout.backColor);
            screenWidth_numericUpDown.Value = layout.screenWidth;
            screenHeight_numericUpDown.Value = layout.screenHeight;
            orientation_checkBox.Checked = layout.orientation;
            // Called directly because setting Checked to the value it already has, such as false
            // on a fresh form, raises no CheckedChanged. Without this call the axis controls would
            // stay enabled while orientation is off.
            orientation_checkBox_CheckedChanged(null, null);
            touchForce_numericUpDown.Value = layout.force;
            fullScreenBtnLeft_numericUpDown.Value = layout.fsb_left;
            fullScreenBtnTop_numericUpDown.Value = layout.fsb_top;
            keyRepeatRate_numericUpDown.Value = layout.repeatRate;
            touchpadPollingRate_numericUpDown.Value = layout.pollingRate;

            AxisX_numericUpDown.Value = layout.sensitivityAxisX;
            AxisY_numericUpDown.Value = layout.sensitivityAxisY;
            ExclusiveZ_checkBox.Checked = layout.exclusiveAxisZ;
        }

        /// <summary>
        /// Copies every page-wide setting back into the layout, then checks the e-mail. Touch items
        /// are not handled here, since add, modify and remove already wrote them.
        /// </summary>
        private void done_button_Click(object sender, EventArgs e)
        {
            // ToHtml gives a color name for known colors, such as White, and #RRGGBB otherwise;
            // red 255, green 0, blue 0 from the dialog gives #FF0000.
            layout.backColor = ColorTranslator.ToHtml(bgColor_label.BackColor);
            layout.bgImageUrl = bgImageUrl_richTextBox.Text;
            layout.screenWidth = screenWidth_numericUpDown.Value;
            layout.screenHeight = screenHeight_numericUpDown.Value;
            layout.orientation = orientation_checkBox.Checked;
            layout.force = touchForce_numericUpDown.Value;
            layout.fsb_left = fullScreenBtnLeft_numericUpDown.Value;
            layout.fsb_top = fullScreenBtnTop_numericUpDown.Value;
            layout.repeatRate = keyRepeatRate_numericUpDown.Value;
            layout.pollingRate = touchpadPollingRate_numericUpDown.Value;

            layout.sensitivityAxisX = AxisX_numericUpDown.Value;
            layout.sensitivityAxisY = AxisY_numericUpDown.Value;
            layout.exclusiveAxisZ = ExclusiveZ_checkBox.Checked;

            // The trimmed text is written back to the box so the check and the stored address see
            // the same string.
            email_richTextBox.Text = email_richTextBox.Text.Trim();
            // An empty or malformed address only shows a warning and leaves _email at its earlier
            // value. The form closes in all three cases, and the layout fields set above are kept
            // either way.
            if (email_richTextBox.Text.Length == 0)
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(116), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IsEmailValid(email_richTextBox.Text))
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(115), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else _email = email_richTextBox.Text;

            Close();
        }

        /// <summary>
        /// The color labels serve as swatches and as storage: their BackColor is what
        /// done_button_Click and updateItem read. Cancelling the dialog keeps the old color. All
        /// three color handlers share colorDialog1, so it opens on the last color picked by any of
        /// them.
        /// </summary>
        private void bgColor_button_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                bgColor_label.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Sets the item background swatch, which updateItem stores as bgColor; generateBody
        /// ignores it for labels and for items with an image.
        /// </summary>
        private void objBgColor_button_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                objBgColor_label.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Sets the text color swatch that updateItem stores as textColor, which is written out as
        /// the CSS color of the item.
        /// </summary>
        private void textColor_button_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                textColor_label.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Replaces every visible caption and tooltip with text from the translations table, looked
        /// up by index. Several indexes are reused, such as 92 for all three Color buttons and 93
        /// and 94 for both pairs of left and top position labels.
        /// </summary>
        private void translateAll()
        {
            preferences_groupBox.Text = translations.getTextByIndex(49);
            name_label.Text = translations.getTextByIndex(65);
            type_label.Text = translations.getTextByIndex(68);
            imageUrl_label.Text = translations.getTextByIndex(79);
            text_label.Text = translations.getTextByIndex(91);
            objBgColor_button.Text = translations.getTextByIndex(92);
            textColor_button.Text = translations.getTextByIndex(92);
            bgColor_button.Text = translations.getTextByIndex(92);

            leftPosition_label.Text = translations.getTextByIndex(93);
            topPosition_label.Text = translations.getTextByIndex(94);
            width_label.Text = translations.getTextByIndex(95);
            height_label.Text = translations.getTextByIndex(96);

            add_button.Text = translations.getTextByIndex(97);
            modify_button.Text = translations.getTextByIndex(98);
            remove_button.Text = translations.getTextByIndex(99);
            bgImage_label.Text = translations.getTextByIndex(100);
            preview_button.Text = translations.getTextByIndex(101);
            done_button.Text = translations.getTextByIndex(90);
            new_button.Text = translations.getTextByIndex(44);
            controls_dataGridView.Columns["AddedControls"].HeaderText = translations.getTextByIndex(102);
            // Items are overwritten rather than cleared and re-added, so SelectedIndex and the
            // order that item.type relies on stay the same.
            objectType_comboBox.Items[0] = translations.getTextByIndex(103);
            objectType_comboBox.Items[1] = translations.getTextByIndex(104);
            objectType_comboBox.Items[2] = translations.getTextByIndex(105);
            objectType_comboBox.Items[3] = translations.getTextByIndex(106);
            resolution_label.Text = translations.getTextByIndex(107);
            publish_button.Text = translations.getTextByIndex(114);

            touchForce_label.Text = translations.getTextByIndex(120);
            keyRepeatRate_label.Text = translations.getTextByIndex(121);
            touchMovePollingRate_label.Text = translations.getTextByIndex(122);
            fullScreen_label.Text = translations.getTextByIndex(123);
            fullScreenBtnLeft_label.Text = translations.getTextByIndex(93);
            fullScreenBtnTop_label.Text = translations.getTextByIndex(94);
            font_button.Text = translations.getTextByIndex(124);

            orientationSensitivity_label.Text = translations.getTextByIndex(160);
            AxisX_label.Text = translations.getTextByIndex(16);
            AxisY_label.Text = translations.getTextByIndex(17);
            ExclusiveZ_checkBox.Text = translations.getTextByIndex(159);

            register_linkLabel.Text = translations.getTextByIndex(164);
            orientation_checkBox.Text = translations.getTextByIndex(165);

            toolTip1.SetToolTip(name_richTextBox, translations.getTextByIndex(125));
            toolTip1.SetToolTip(objectType_comboBox, translations.getTextByIndex(126));
            toolTip1.SetToolTip(imageUrl_richTextBox, translations.getTextByIndex(127));
            toolTip1.SetToolTip(objBgColor_button, translations.getTextByIndex(128));
            toolTip1.SetToolTip(text_richTextBox, translations.getTextByIndex(129));
            toolTip1.SetToolTip(textColor_button, translations.getTextByIndex(130));
            toolTip1.SetToolTip(font_button, translations.getTextByIndex(131));
            toolTip1.SetToolTip(left_numericUpDown, translations.getTextByIndex(132));
            toolTip1.SetToolTip(top_numericUpDown, translations.getTextByIndex(133));
            toolTip1.SetToolTip(width_numericUpDown, translations.getTextByIndex(134));
            toolTip1.SetToolTip(height_numericUpDown, translations.getTextByIndex(135));
            toolTip1.SetToolTip(new_button, translations.getTextByIndex(136));
            toolTip1.SetToolTip(add_button, translations.getTextByIndex(137));
            toolTip1.SetToolTip(modify_button, translations.getTextByIndex(138));
            toolTip1.SetToolTip(remove_button, translations.getTextByIndex(139));
            toolTip1.SetToolTip(bgImageUrl_richTextBox, translations.getTextByIndex(140));
            toolTip1.SetToolTip(bgColor_button, translations.getTextByIndex(141));

            toolTip1.SetToolTip(touchForce_numericUpDown, translations.getTextByIndex(142));
            toolTip1.SetToolTip(fullScreenBtnLeft_numericUpDown, translations.getTextByIndex(143));
            toolTip1.SetToolTip(fullScreenBtnTop_numericUpDown, translations.getTextByIndex(144));
            toolTip1.SetToolTip(keyRepeatRate_numericUpDown, translations.getTextByIndex(145));
            toolTip1.SetToolTip(screenWidth_numericUpDown, translations.getTextByIndex(146));
            toolTip1.SetToolTip(screenHeight_numericUpDown, translations.getTextByIndex(147));
            toolTip1.SetToolTip(touchpadPollingRate_numericUpDown, translations.getTextByIndex(148));
            toolTip1.SetToolTip(email_richTextBox, translations.getTextByIndex(149));
            toolTip1.SetToolTip(preview_button, translations.getTextByIndex(150));
            toolTip1.SetToolTip(publish_button, translations.getTextByIndex(151));
            toolTip1.SetToolTip(done_button, translations.getTextByIndex(152));

            toolTip1.SetToolTip(AxisX_numericUpDown, translations.getTextByIndex(162));
            toolTip1.SetToolTip(AxisY_numericUpDown, translations.getTextByIndex(163));
            toolTip1.SetToolTip(ExclusiveZ_checkBox, translations.getTextByIndex(161));
            toolTip1.SetToolTip(orientation_checkBox, translations.getTextByIndex(166));
        }

        /// <summary>
        /// Appends a new item only when isValid passes. The item goes into touchItems before its
        /// row is added, because Rows.Add raises RowsAdded, which selects the row and makes
        /// SelectionChanged read touchItems at the new index. In the reverse order that index would
        /// not exist yet.
        /// </summary>
        private void add_button_Click(object sender, EventArgs e)
        {
            if (!isValid())
                return;

            TouchItem item = new TouchItem();
            // The id is the item's position: with 3 items, the new one gets id 3 and lands at
            // index 3.
            updateItem(item, layout.touchItems.Count);
            layout.touchItems.Add(item);
            controls_dataGridView.Rows.Add(item.name);
        }


        /// <summary>
        /// Copies the editor fields into item. It is used by both add and modify, so the name rules
        /// here must match the duplicate check in isValid.
        /// </summary>
        private void updateItem(TouchItem item, int index)
        {
            // Spaces become underscores in the box itself, so "Jump Button" is both shown and
            // stored as "Jump_Button".
            name_richTextBox.Text = name_richTextBox.Text.Replace(' ', '_');
            item.name = Utils.CleanInvalidXmlChars(name_richTextBox.Text);
            item.id = index;
            item.type = objectType_comboBox.SelectedIndex;
            item.imageUrl = Utils.CleanInvalidXmlChars(imageUrl_richTextBox.Text);
            item.bgColor = ColorTranslator.ToHtml(objBgColor_label.BackColor);
            item.text = Utils.CleanInvalidXmlChars(text_richTextBox.Text);
            item.textColor = ColorTranslator.ToHtml(textColor_label.BackColor);
            item.left = left_numericUpDown.Value;
            item.top = top_numericUpDown.Value;
            item.width = width_numericUpDown.Value;
            item.height = height_numericUpDown.Value;
            // font_label holds five comma-separated parts in the order produced by
            // font_button_Click and by SelectionChanged: name, size, weight, style, underline, as
            // in "Arial,12pt,bold,normal,none". An empty label leaves the item's font fields as
            // they were.
            if (font_label.Text.Length > 0)
            {
                string[] temp = font_label.Text.Split(',');
                item.fontName = temp[0];
                item.fontSize = temp[1];
                item.fontWeight = temp[2];
                item.fontStyle = temp[3];
                item.fontUnderline = temp[4];
            }
        }

        /// <summary>
        /// Selecting each new row makes SelectionChanged load that item, so the editors show the
        /// most recently added item.
        /// </summary>
        private void controls_dataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            controls_dataGridView.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Loads the selected item into the editors. It does nothing while no row is selected,
        /// which can happen between removing a row and choosing another.
        /// </summary>
        private void controls_dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (controls_dataGridView.SelectedRows.Count <= 0)
                return;

            TouchItem item = layout.touchItems[controls_dataGridView.SelectedRows[0].Index];
            name_richTextBox.Text = item.name;
            objectType_comboBox.SelectedIndex = item.type;
            imageUrl_richTextBox.Text = item.imageUrl;
            objBgColor_label.BackColor = ColorTranslator.FromHtml(item.bgColor);
            text_richTextBox.Text = item.text;
            textColor_label.BackColor = ColorTranslator.FromHtml(item.textColor);
            left_numericUpDown.Value = item.left;
            top_numericUpDown.Value = item.top;
            width_numericUpDown.Value = item.width;
            height_numericUpDown.Value = item.height;
            // Rebuilds the five-part font string that updateItem splits again, so an item whose
            // font was not changed keeps it on Modify.
            font_label.Text = item.fontName + "," + item.fontSize + "," + item.fontWeight + "," + item.fontStyle + "," + item.fontUnderline;
        }

        /// <summary>
        /// Clears the editors for a fresh item. font_label is left as it is, so the last font shown
        /// is applied to the next added item.
        /// </summary>
        private void new_button_Click(object sender, EventArgs e)
        {
            name_richTextBox.Text = "";
            objectType_comboBox.SelectedIndex = -1;
            imageUrl_richTextBox.Text = "";
            objBgColor_label.BackColor = Color.White;
            text_richTextBox.Text = "";
            textColor_label.BackColor = Color.Black;
            // 1 is the lowest value the designer allows for these four boxes.
            left_numericUpDown.Value = 1;
            top_numericUpDown.Value = 1;
            width_numericUpDown.Value = 1;
            height_numericUpDown.Value = 1;
        }

        /// <summary>
        /// Removes the selected item from both the list and the grid at the same index.
        /// </summary>
        private void remove_button_Click(object sender, EventArgs e)
        {
            if (controls_dataGridView.SelectedRows.Count <= 0)
                return;

            // The list is shortened first because removing the row can move the selection and
            // raise SelectionChanged. That handler must then find touchItems already in step with
            // the rows.
            layout.touchItems.RemoveAt(controls_dataGridView.SelectedRows[0].Index);
            controls_dataGridView.Rows.Remove(controls_dataGridView.SelectedRows[0]);
            // With nothing left selected, the editors are cleared instead of still showing the
            // removed item.
            if (controls_dataGridView.SelectedRows.Count == 0)
                new_button_Click(null, null);
        }

        /// <summary>
        /// Overwrites the selected item in place with the editor values and refreshes the row's
        /// text. It does not go through isValid, and the id stays equal to the row index.
        /// </summary>
        private void modify_button_Click(object sender, EventArgs e)
        {
            if (controls_dataGridView.SelectedRows.Count <= 0)
                return;

            TouchItem item = layout.touchItems[controls_dataGridView.SelectedRows[0].Index];
            updateItem(item, controls_dataGridView.SelectedRows[0].Index);
            controls_dataGridView.SelectedRows[0].SetValues(item.name);
        }

        /// <summary>
        /// Checks the editors before an add and stops at the first failure with a translated
        /// warning. The failures are, in order: name empty, name already used, no type chosen, or
        /// an image address that is not an absolute URI.
        /// </summary>
        private bool isValid()
        {
            // uri is only needed as the out target of TryCreate; its value is not read.
            Uri uri = null;

            // The duplicate-name check below compares the name after the same space-to-underscore
            // and XML cleaning that updateItem applies, so "Jump Button" counts as taken when
            // "Jump_Button" exists.
            if (name_richTextBox.Text.Length == 0)
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(108), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (layout.touchItems.FindIndex(item => item.name == Utils.CleanInvalidXmlChars(name_richTextBox.Text.Replace(' ', '_'))) != -1)
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(113), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (objectType_comboBox.SelectedIndex < 0)
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(109), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (imageUrl_richTextBox.Text.Length > 0 && !Uri.TryCreate(imageUrl_richTextBox.Text, UriKind.Absolute, out uri))
            {
                // A relative path such as img/a.png fails this test, while an empty address is
                // allowed and means no image.
                MessageBox.Show(this.Parent, translations.getTextByIndex(110), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the page-wide inputs before preview or publish. With no items in the grid it
        /// returns false without any message, so those buttons then do nothing.
        /// </summary>
        private bool isValidOthers()
        {
            Uri uri = null;

            // layout doesn't contain any control
            if (controls_dataGridView.Rows.Count == 0)
                return false;
            else if (bgImageUrl_richTextBox.Text.Length > 0 && !Uri.TryCreate(bgImageUrl_richTextBox.Text, UriKind.Absolute, out uri))
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(111), "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a complete page and writes it as Preview.html into a fixed subfolder of the
        /// user's roaming application-data folder. It then opens the file with the shell's handler
        /// for .html files.
        /// </summary>
        private void preview_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isValidOthers())
                    return;

                StringBuilder sb = new StringBuilder();
                sb.Append("<!DOCTYPE HTML><html><head>");
                sb.Append("<link rel='stylesheet' type='text/css' href='css/client.css' />");
                sb.Append("</head><body onload='startup();'><script>");
                // The inline startup script places the full-screen button from the two percentage
                // boxes; left 90 and top 5 give style.left '90%' and style.top '5%'. setFullScreen
                // is an empty function here, so clicking that button in the preview does nothing.
                sb.Append("function startup(){ document.getElementById('full_screen_btn').style.left = '");
                sb.Append(fullScreenBtnLeft_numericUpDown.Value.ToString());
                sb.Append("%'; document.getElementById('full_screen_btn').style.top = '");
                sb.Append(fullScreenBtnTop_numericUpDown.Value.ToString());
                sb.Append("%';} function setFullScreen(){} </script>");
                sb.Append("<div id='client_area'><div id='main_box'>");

                generateBody(sb);

                sb.Append("</div></div></body></html>");

                // WriteAllText replaces any earlier preview file.
                File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Preview.html", sb.ToString(), Encoding.UTF8);
                Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Preview.html");
            }
            catch (Exception ex)
            {
                // Any failure while building, writing or opening, such as the target folder not
                // existing, is logged and shown instead of escaping the click handler.
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends the layout markup shared by preview and publish. It writes the main area, one
        /// div per item, hidden divs carrying the settings, and the full-screen button after the
        /// main area.
        /// </summary>
        private void generateBody(StringBuilder sb)
        {
            // main body
            sb.Append("<div id='main' style='background-color:");
            // The main area is sized in pixels from the resolution boxes, so 1280 by 720 gives
            // width: 1280px; height: 720px.
            sb.Append(ColorTranslator.ToHtml(bgColor_label.BackColor));
            sb.Append(";");
            if (bgImageUrl_richTextBox.Text.Length > 0)
            {
                sb.Append(" background-image: url(");
                sb.Append(System.Net.WebUtility.HtmlEncode(bgImageUrl_richTextBox.Text));
                // The background image is stretched to fill the area exactly, whatever its own
                // proportions.
                sb.Append("); background-size: 100% 100%; background-repeat: no-repeat;");
            }
            sb.Append(" width: ");
            sb.Append(screenWidth_numericUpDown.Value.ToString());
            sb.Append("px; height: ");
            sb.Append(screenHeight_numericUpDown.Value.ToString());
            sb.Append("px;'>");

            // controls
            for (int i = 0; i < layout.touchItems.Count; i++)
            {
                // Each item div is keyed by its list index, and the same index is its z-index, so
                // later items draw above earlier ones.
                sb.Append("<div id='");
                sb.Append(i);
                sb.Append("' style=' background-color:");
                // Labels and items with an image get a transparent background, and bgColor is
                // ignored.
                if (layout.touchItems[i].type == (int)TouchItem.Types.Label || layout.touchItems[i].imageUrl.Length > 0) sb.Append("transparent");
                else sb.Append(layout.touchItems[i].bgColor);
                sb.Append(";");
                if (layout.touchItems[i].imageUrl.Length > 0)
                {
                    sb.Append("background-image: url(");
                    sb.Append(System.Net.WebUtility.HtmlEncode(layout.touchItems[i].imageUrl));
                    sb.Append("); background-size: 100% 100%; background-repeat: no-repeat;");
                }
                // Sizes and offsets are percentages of the main area. Width 20, height 10, left 5
                // and top 80 give a box a fifth of the area wide, near the lower-left corner.
                sb.Append(" width: ");
                sb.Append(layout.touchItems[i].width);
                sb.Append("%; height: ");
                sb.Append(layout.touchItems[i].height);
                sb.Append("%; left: ");
                sb.Append(layout.touchItems[i].left);
                sb.Append("%; top: ");
                sb.Append(layout.touchItems[i].top);
                sb.Append("%; color: ");
                sb.Append(layout.touchItems[i].textColor);
                sb.Append("; z-index: ");
                sb.Append(i.ToString());
                // The title attribute carries the item type as its combo index, such as 0 for the
                // first entry.
                sb.Append(";' title='");
                sb.Append(layout.touchItems[i].type);
                // Font fields go straight into the span style, in the same order that
                // font_button_Click builds them.
                sb.Append("' class='item'><span class='text-item' style='font-family:");
                sb.Append(layout.touchItems[i].fontName);
                sb.Append("; font-size: ");
                sb.Append(layout.touchItems[i].fontSize);
                sb.Append("; font-weight: ");
                sb.Append(layout.touchItems[i].fontWeight);
                sb.Append("; font-style: ");
                sb.Append(layout.touchItems[i].fontStyle);
                sb.Append("; text-decoration: ");
                sb.Append(layout.touchItems[i].fontUnderline);
                sb.Append(";'>");
                // Encoded like the image addresses above, so a quote or a tag in the text stays text.
                sb.Append(System.Net.WebUtility.HtmlEncode(layout.touchItems[i].text));
                sb.Append("</span></div>");
            }
            // These hidden divs pass the settings to the page as plain text. Orientation is
            // written as 1 when checked and 0 otherwise.
            sb.Append("<div id='orientation' style='display:none;'>");
            sb.Append(Convert.ToInt32(orientation_checkBox.Checked).ToString());
            sb.Append("</div>");
            sb.Append("<div id='force' style='display:none;'>");
            sb.Append(touchForce_numericUpDown.Value.ToString());
            sb.Append("</div>");
            sb.Append("<div id='fsb_left' style='display:none;'>");
            sb.Append(fullScreenBtnLeft_numericUpDown.Value.ToString());
            sb.Append("</div>");
            sb.Append("<div id='fsb_top' style='display:none;'>");
            sb.Append(fullScreenBtnTop_numericUpDown.Value.ToString());
            sb.Append("</div>");
            sb.Append("<div id='repeat_rate' style='display:none;'>");
            sb.Append(keyRepeatRate_numericUpDown.Value.ToString());
            sb.Append("</div>");
            sb.Append("<div id='polling_rate' style='display:none;'>");
            sb.Append(touchpadPollingRate_numericUpDown.Value.ToString());
            sb.Append("</div>");
            // Closes the main area opened at the top of the method; the full-screen button is
            // written outside it.
            sb.Append("</div>");

            // full screen button
            sb.Append("<div id='full_screen_btn' class='full-screen-btn' " +
                    "ontouchstart='fsStart();' " +
                    "ontouchend='fsEnd();' " +
                    "ontouchcancel='fsEnd();' " +
                    "onclick='setFullScreen();' " +
                    "></div>");
        }

        /// <summary>
        /// Turns the chosen font into the five-part string that updateItem splits. The size is
        /// rounded with Convert.ToInt32, which rounds halves to even, so 10.5pt becomes 10pt and
        /// 11.5pt becomes 12pt. Arial at 12pt, bold and underlined, gives
        /// "Arial,12pt,bold,normal,underline".
        /// </summary>
        private void font_button_Click(object sender, EventArgs e)
        {
            DialogResult result = fontDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                Font temp = fontDialog1.Font;
                string style = temp.Name + "," + Convert.ToInt32(temp.Size) + "pt";
                if (temp.Bold) style += ",bold";
                    else style += ",normal";
                if (temp.Italic) style += ",italic";
                    else style += ",normal";
                if (temp.Underline) style += ",underline";
                    else style += ",none";
                font_label.Text = style;
            }
        }

        /// <summary>
        /// Writes only the generateBody fragment, without the head, stylesheet or startup script of
        /// the preview, to Publish.html in the same folder as the preview. It opens nothing.
        /// </summary>
        public void publish_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isValidOthers())
                    return;

                StringBuilder sb = new StringBuilder();
                generateBody(sb);
                File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Publish.html", sb.ToString(), Encoding.UTF8);                
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "Gamepad Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the MailAddress constructor as the parser: it throws for text such as "user" and
        /// accepts "user@host", so any exception means the address is invalid.
        /// </summary>
        public bool IsEmailValid(string emailAddress)
        {
            try
            {
                new System.Net.Mail.MailAddress(emailAddress);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void fullScreenBtnLeft_label_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens one of two help pages: the first when the current language index is 0, the other
        /// for any other language.
        /// </summary>
        private void register_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(translations.curLangIndex == 0)
                Process.Start("http://www.gamepad-emulator.example/touch_gamepad.html");
            else Process.Start("http://www.gamepad-emulator.example/touch_gamepad_ru.html");
        }

        /// <summary>
        /// The sensitivity and Z-axis controls are usable only while orientation is on. Their
        /// values are still saved by Done when the controls are disabled.
        /// </summary>
        private void orientation_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (orientation_checkBox.Checked)
            {
                AxisX_numericUpDown.Enabled = true;
                AxisY_numericUpDown.Enabled = true;
                ExclusiveZ_checkBox.Enabled = true;
            }
            else
            {
                AxisX_numericUpDown.Enabled = false;
                AxisY_numericUpDown.Enabled = false;
                ExclusiveZ_checkBox.Enabled = false;
            }
        }
    }    
}
