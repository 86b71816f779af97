/*
 * Dialog that lets the user edit a comma-separated vibration pattern of millisecond values,
 * preview it on the connected client and then hand back a command string. Preset buttons fill the
 * pattern box, Try validates the pattern and sends it through MyTcpListener, and Stop sends "v_0".
 * Done stops any preview, stores the result in Data and closes. Callers read Data after the dialog
 * closes; it stays empty if Done was never clicked or the pattern failed validation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaLin
{
    public class MobileVibration : Form
    {

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button done_button;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button shooting_button;
        public System.Windows.Forms.Button driving_button;
        public System.Windows.Forms.Button stop_button;
        public System.Windows.Forms.Button try_button;
        private System.Windows.Forms.GroupBox preferences_groupBox;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox pattern_richTextBox;

        /// <summary>
        /// Command string built by Done; it stays empty until Done sees a valid pattern.
        /// </summary>
        private string data = "";



        public MobileVibration()
        {
            InitializeComponent();
            translateAll();

            // set the background on top of title bar
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, this.Width, this.Height,
                11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);
        }

        /// <summary>
        /// Replaces the designer's default captions with localized text; it runs after
        /// InitializeComponent because the controls must exist first.
        /// </summary>
        private void translateAll()
        {
            shooting_button.Text = translations.getTextByIndex(82);
            driving_button.Text = translations.getTextByIndex(83);
            try_button.Text = translations.getTextByIndex(88);
            stop_button.Text = translations.getTextByIndex(89);
            done_button.Text = translations.getTextByIndex(90);
            label1.Text = translations.getTextByIndex(156);
            label2.Text = translations.getTextByIndex(155);
            preferences_groupBox.Text = translations.getTextByIndex(157);
        }

        private void done_button_Click(object sender, EventArgs e)
        {
            // sends data
            MyTcpListener.SendTextToClient("v_0");

            // "v_0" is sent first to stop any test pattern. "500,200,500" becomes
            // "Vib_500_200_500"; a pattern that Try refuses leaves Data empty.
            if (validatePattern()) data = "Vib_" + pattern_richTextBox.Text.Replace(',', '_');

            Close();
        }

        public string Data
        {
            get { return data; }
        }

        private void shooting_button_Click(object sender, EventArgs e)
        {
            pattern_richTextBox.Text = "500";
        }

        private void driving_button_Click(object sender, EventArgs e)
        {
            pattern_richTextBox.Text = "100000";
        }

        /// <summary>
        /// The preview sends the pattern with a "v_" prefix, so "500,200,500" goes out as
        /// "v_500_200_500"; an invalid pattern shows the warning and sends nothing.
        /// </summary>
        private void try_button_Click(object sender, EventArgs e)
        {
            // validates input
            if (!validatePattern())
            {
                MessageBox.Show(this.Parent, translations.getTextByIndex(158),
                    "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // sends data
            MyTcpListener.SendTextToClient("v_" + pattern_richTextBox.Text.Replace(',', '_'));
        }

        private void stop_button_Click(object sender, EventArgs e)
        {
            // sends data
            MyTcpListener.SendTextToClient("v_0");
        }

        /// <summary>
        /// Returns true only when every comma-separated piece parses as an int. Empty text splits
        /// into one empty piece, so it fails, as do "500,,200" and "500,abc"; a leading sign is
        /// accepted, so "-5" passes.
        /// </summary>
        private bool validatePattern()
        {
            string text = pattern_richTextBox.Text;
            // separate by ','
            // check if every string value is numeric
            String[] stringValues = text.Split(',');

            if (stringValues.Length == 0)
            {
                return false;
            }

            int i;
            int value;
            bool isNumeric;
            for (i = 0; i < stringValues.Length; i++)
            {
                isNumeric = int.TryParse(stringValues[i], out value);
                if (!isNumeric)
                {
                    return false;
                }
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pattern box starts at "500", the same value the Shooting preset writes, and is
        /// single-line so the pattern cannot contain line breaks.
        /// </summary>
        private void InitializeComponent()
        {
            this.done_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.stop_button = new System.Windows.Forms.Button();
            this.try_button = new System.Windows.Forms.Button();
            this.driving_button = new System.Windows.Forms.Button();
            this.shooting_button = new System.Windows.Forms.Button();
            this.preferences_groupBox = new System.Windows.Forms.GroupBox();
            this.pattern_richTextBox = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.preferences_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // done_button
            // 
            this.done_button.BackColor = System.Drawing.Color.Transparent;
            this.done_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.done_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.done_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.done_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.done_button.ForeColor = System.Drawing.Color.White;
            this.done_button.Location = new System.Drawing.Point(167, 199);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(121, 38);
            this.done_button.TabIndex = 10;
            this.done_button.Text = "Done";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(21, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Vibration Pattern (ms)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stop_button
            // 
            this.stop_button.BackColor = System.Drawing.Color.Transparent;
            this.stop_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stop_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.stop_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.stop_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stop_button.ForeColor = System.Drawing.Color.White;
            this.stop_button.Location = new System.Drawing.Point(21, 214);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(99, 23);
            this.stop_button.TabIndex = 55;
            this.stop_button.Text = "Stop";
            this.stop_button.UseVisualStyleBackColor = false;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // try_button
            // 
            this.try_button.BackColor = System.Drawing.Color.Transparent;
            this.try_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.try_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.try_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.try_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.try_button.ForeColor = System.Drawing.Color.White;
            this.try_button.Location = new System.Drawing.Point(21, 185);
            this.try_button.Name = "try_button";
            this.try_button.Size = new System.Drawing.Size(99, 23);
            this.try_button.TabIndex = 54;
            this.try_button.Text = "Try";
            this.try_button.UseVisualStyleBackColor = false;
            this.try_button.Click += new System.EventHandler(this.try_button_Click);
            // 
            // driving_button
            // 
            this.driving_button.BackColor = System.Drawing.Color.Transparent;
            this.driving_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.driving_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.driving_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.driving_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.driving_button.ForeColor = System.Drawing.Color.White;
            this.driving_button.Location = new System.Drawing.Point(167, 31);
            this.driving_button.Name = "driving_button";
            this.driving_button.Size = new System.Drawing.Size(121, 23);
            this.driving_button.TabIndex = 53;
            this.driving_button.Text = "Driving";
            this.driving_button.UseVisualStyleBackColor = false;
            this.driving_button.Click += new System.EventHandler(this.driving_button_Click);
            // 
            // shooting_button
            // 
            this.shooting_button.BackColor = System.Drawing.Color.Transparent;
            this.shooting_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shooting_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.shooting_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.shooting_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shooting_button.ForeColor = System.Drawing.Color.White;
            this.shooting_button.Location = new System.Drawing.Point(21, 31);
            this.shooting_button.Name = "shooting_button";
            this.shooting_button.Size = new System.Drawing.Size(121, 23);
            this.shooting_button.TabIndex = 52;
            this.shooting_button.Text = "Shooting";
            this.shooting_button.UseVisualStyleBackColor = false;
            this.shooting_button.Click += new System.EventHandler(this.shooting_button_Click);
            // 
            // preferences_groupBox
            // 
            this.preferences_groupBox.BackColor = System.Drawing.Color.Transparent;
            this.preferences_groupBox.Controls.Add(this.pattern_richTextBox);
            this.preferences_groupBox.Controls.Add(this.label1);
            this.preferences_groupBox.Controls.Add(this.stop_button);
            this.preferences_groupBox.Controls.Add(this.shooting_button);
            this.preferences_groupBox.Controls.Add(this.try_button);
            this.preferences_groupBox.Controls.Add(this.driving_button);
            this.preferences_groupBox.Controls.Add(this.label2);
            this.preferences_groupBox.Controls.Add(this.done_button);
            this.preferences_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preferences_groupBox.ForeColor = System.Drawing.Color.White;
            this.preferences_groupBox.Location = new System.Drawing.Point(12, 12);
            this.preferences_groupBox.Name = "preferences_groupBox";
            this.preferences_groupBox.Size = new System.Drawing.Size(308, 260);
            this.preferences_groupBox.TabIndex = 47;
            this.preferences_groupBox.TabStop = false;
            this.preferences_groupBox.Text = "Mobile Vibration Preferences";
            // 
            // pattern_richTextBox
            // 
            this.pattern_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.pattern_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pattern_richTextBox.DetectUrls = false;
            this.pattern_richTextBox.ForeColor = System.Drawing.Color.White;
            this.pattern_richTextBox.Location = new System.Drawing.Point(21, 101);
            this.pattern_richTextBox.Multiline = false;
            this.pattern_richTextBox.Name = "pattern_richTextBox";
            this.pattern_richTextBox.Size = new System.Drawing.Size(267, 23);
            this.pattern_richTextBox.TabIndex = 87;
            this.pattern_richTextBox.Text = "500";
            this.pattern_richTextBox.WordWrap = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(267, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "e.g: Vibrate,Pause,Vibrate,Pause,Vibrate...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MobileVibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VelsaLin.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(333, 284);
            this.ControlBox = false;
            this.Controls.Add(this.preferences_groupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileVibration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vibration";
            this.preferences_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
