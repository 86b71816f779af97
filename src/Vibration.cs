/*
 * Dialog for choosing a force-feedback effect on a DirectInput joystick, previewing it and
 * returning the chosen settings as a string. Four drop-down lists hold duration, gain, magnitude
 * and coordinate type. Any selection change sets a dirty flag, and Try rebuilds the
 * DirectInputVibrator only when that flag is set, then plays it. The constructor applies the
 * shooting preset, and those selections raise the change events, so the first Try builds a
 * vibrator. Done stops any preview and encodes the selected list indices, not their values, into
 * Data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX.DirectInput;
using System.Windows.Forms;
using XInputEngine;

namespace VelsaLin
{
    public class Vibration : Form
    {

        /// <summary>
        /// Device passed in by the caller; every test vibrator is built on it.
        /// </summary>
        private Device joystickDevice;

        /// <summary>
        /// Preview vibrator; null until the first successful rebuild, then replaced each time the
        /// settings change.
        /// </summary>
        private DirectInputVibrator testVib;
        /// <summary>
        /// Set by every list's SelectedIndexChanged handler and cleared by recreateTestVib, so
        /// unchanged settings reuse the existing vibrator.
        /// </summary>
        private bool changed;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button done_button;
        public System.Windows.Forms.ComboBox duration_comboBox;
        public System.Windows.Forms.Label duration_label;
        private System.Windows.Forms.GroupBox preferences_groupBox;
        public System.Windows.Forms.Label gain_label;
        public System.Windows.Forms.ComboBox gain_comboBox;
        public System.Windows.Forms.Label magnitude_label;
        public System.Windows.Forms.ComboBox magnitude_comboBox;
        public System.Windows.Forms.Label effect_label;
        public System.Windows.Forms.ComboBox effectFlags_comboBox;
        public System.Windows.Forms.Button shooting_button;
        public System.Windows.Forms.Button driving_button;
        public System.Windows.Forms.Button try_button;
        public System.Windows.Forms.Button stop_button;

        private string data = "";



        public Vibration(Device dev)
        {
            InitializeComponent();
            translateAll();
            joystickDevice = dev;


            // set the background on top of title bar
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, this.Width, this.Height,
                11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);

            shooting();
        }

        private void translateAll()
        {
            preferences_groupBox.Text = translations.getTextByIndex(81);
            shooting_button.Text = translations.getTextByIndex(82);
            driving_button.Text = translations.getTextByIndex(83);
            duration_label.Text = translations.getTextByIndex(84);
            gain_label.Text = translations.getTextByIndex(85);
            magnitude_label.Text = translations.getTextByIndex(86);
            effect_label.Text = translations.getTextByIndex(87);
            try_button.Text = translations.getTextByIndex(88);
            stop_button.Text = translations.getTextByIndex(89);
            done_button.Text = translations.getTextByIndex(90);
        }

        private void done_button_Click(object sender, EventArgs e)
        {
            if (testVib != null)
            {
                testVib.stopForce(0);
            }

            // With the shooting preset this yields "Vib_1_4_4_0"; the constructor's preset and the
            // drop-down-only lists mean no index is -1 here.
            data = "Vib_" + duration_comboBox.SelectedIndex + "_" + gain_comboBox.SelectedIndex + "_" + magnitude_comboBox.SelectedIndex + "_" + effectFlags_comboBox.SelectedIndex;

            Close();
        }

        public string Data
        {
            get { return data; }
        }

        private void shooting_button_Click(object sender, EventArgs e)
        {
            shooting();
        }

        /// <summary>
        /// Picks the "100" duration, "10000" gain, "10000" magnitude and Cartesian.
        /// </summary>
        private void shooting()
        {
            duration_comboBox.SelectedIndex = 1;
            gain_comboBox.SelectedIndex = 4;
            magnitude_comboBox.SelectedIndex = 4;
            effectFlags_comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Picks the "100000" duration, "8000" gain, "10000" magnitude and Spherical.
        /// </summary>
        private void driving_button_Click(object sender, EventArgs e)
        {
            duration_comboBox.SelectedIndex = 9;
            gain_comboBox.SelectedIndex = 3;
            magnitude_comboBox.SelectedIndex = 4;
            effectFlags_comboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// If the rebuild returns early because a list has no selection and no earlier vibrator
        /// exists, testVib stays null and nothing plays.
        /// </summary>
        private void try_button_Click(object sender, EventArgs e)
        {
            recreateTestVib();
            if (testVib != null)
            {
                testVib.sendForce(0);
            }
        }

        private void recreateTestVib()
        {
            // check if any value has changed. If not there's nothing to do
            if (!changed)
            {
                return;
            }
            // The flag is cleared before the selection check, so an early return below is not
            // retried until another selection changes.
            changed = false;
            // check if every variable has been set
            if (duration_comboBox.SelectedItem == null ||
                gain_comboBox.SelectedItem == null ||
                magnitude_comboBox.SelectedItem == null ||
                effectFlags_comboBox.SelectedItem == null)
            {
                return;
            }




            EffectFlags eFlags;
            // Index 0 is "Cartesian"; any other index, which here means "Spherical", picks the
            // spherical flag.
            if (effectFlags_comboBox.SelectedIndex == 0)
            {
                eFlags = EffectFlags.Cartesian;
            }
            else
            {
                eFlags = EffectFlags.Spherical;
            }

            // destroy old test vibration
            if (testVib != null)
            {
                // Forces on the previous vibrator are cleared before the reference is dropped.
                testVib.clearForces();
            }
            // create new test vibration
            testVib = new DirectInputVibrator(joystickDevice);
            // Item text is converted to numbers, and the duration is multiplied by 1000. So "500"
            // becomes 500000, and the largest item, "1000000", becomes 1000000000, which is still
            // within int range.
            testVib.addForce(joystickDevice, EffectType.ConstantForce, // effectType
               Convert.ToInt32(magnitude_comboBox.SelectedItem.ToString()), // magnitude
               EffectFlags.ObjectOffsets | eFlags, // effectFlags
               Convert.ToInt32(duration_comboBox.SelectedItem.ToString()) * 1000, // msDuration
               Convert.ToInt32(gain_comboBox.SelectedItem.ToString())); // gain
        }

        private void duration_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            changed = true;
        }

        private void gain_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            changed = true;
        }

        private void magnitude_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            changed = true;
        }

        private void effectFlags_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            changed = true;
        }

        private void stop_button_Click(object sender, EventArgs e)
        {
            if (testVib != null)
            {
                testVib.stopForce(0);
            }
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
        /// The presets and the Data string index into these lists by item order, so reordering or
        /// inserting items changes both.
        /// </summary>
        private void InitializeComponent()
        {
            this.done_button = new System.Windows.Forms.Button();
            this.duration_comboBox = new System.Windows.Forms.ComboBox();
            this.duration_label = new System.Windows.Forms.Label();
            this.preferences_groupBox = new System.Windows.Forms.GroupBox();
            this.stop_button = new System.Windows.Forms.Button();
            this.try_button = new System.Windows.Forms.Button();
            this.driving_button = new System.Windows.Forms.Button();
            this.shooting_button = new System.Windows.Forms.Button();
            this.effect_label = new System.Windows.Forms.Label();
            this.effectFlags_comboBox = new System.Windows.Forms.ComboBox();
            this.magnitude_label = new System.Windows.Forms.Label();
            this.magnitude_comboBox = new System.Windows.Forms.ComboBox();
            this.gain_label = new System.Windows.Forms.Label();
            this.gain_comboBox = new System.Windows.Forms.ComboBox();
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
            this.done_button.Location = new System.Drawing.Point(171, 248);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(121, 38);
            this.done_button.TabIndex = 10;
            this.done_button.Text = "Done";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // duration_comboBox
            // 
            this.duration_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.duration_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.duration_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.duration_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.duration_comboBox.ForeColor = System.Drawing.Color.White;
            this.duration_comboBox.FormattingEnabled = true;
            this.duration_comboBox.Items.AddRange(new object[] {
            "50",
            "100",
            "150",
            "250",
            "500",
            "900",
            "2000",
            "5000",
            "10000",
            "100000",
            "1000000"});
            this.duration_comboBox.Location = new System.Drawing.Point(171, 77);
            this.duration_comboBox.Name = "duration_comboBox";
            this.duration_comboBox.Size = new System.Drawing.Size(121, 23);
            this.duration_comboBox.TabIndex = 44;
            this.duration_comboBox.SelectedIndexChanged += new System.EventHandler(this.duration_comboBox_SelectedIndexChanged);
            // 
            // duration_label
            // 
            this.duration_label.AutoSize = true;
            this.duration_label.BackColor = System.Drawing.Color.Transparent;
            this.duration_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.duration_label.ForeColor = System.Drawing.Color.White;
            this.duration_label.Location = new System.Drawing.Point(22, 81);
            this.duration_label.Name = "duration_label";
            this.duration_label.Size = new System.Drawing.Size(76, 13);
            this.duration_label.TabIndex = 45;
            this.duration_label.Text = "Duration (ms)";
            // 
            // preferences_groupBox
            // 
            this.preferences_groupBox.BackColor = System.Drawing.Color.Transparent;
            this.preferences_groupBox.Controls.Add(this.stop_button);
            this.preferences_groupBox.Controls.Add(this.try_button);
            this.preferences_groupBox.Controls.Add(this.driving_button);
            this.preferences_groupBox.Controls.Add(this.shooting_button);
            this.preferences_groupBox.Controls.Add(this.effect_label);
            this.preferences_groupBox.Controls.Add(this.effectFlags_comboBox);
            this.preferences_groupBox.Controls.Add(this.magnitude_label);
            this.preferences_groupBox.Controls.Add(this.magnitude_comboBox);
            this.preferences_groupBox.Controls.Add(this.gain_label);
            this.preferences_groupBox.Controls.Add(this.gain_comboBox);
            this.preferences_groupBox.Controls.Add(this.done_button);
            this.preferences_groupBox.Controls.Add(this.duration_label);
            this.preferences_groupBox.Controls.Add(this.duration_comboBox);
            this.preferences_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preferences_groupBox.ForeColor = System.Drawing.Color.White;
            this.preferences_groupBox.Location = new System.Drawing.Point(12, 5);
            this.preferences_groupBox.Name = "preferences_groupBox";
            this.preferences_groupBox.Size = new System.Drawing.Size(316, 303);
            this.preferences_groupBox.TabIndex = 46;
            this.preferences_groupBox.TabStop = false;
            this.preferences_groupBox.Text = "Vibration Preferences";
            // 
            // stop_button
            // 
            this.stop_button.BackColor = System.Drawing.Color.Transparent;
            this.stop_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stop_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.stop_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.stop_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stop_button.ForeColor = System.Drawing.Color.White;
            this.stop_button.Location = new System.Drawing.Point(25, 263);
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
            this.try_button.Location = new System.Drawing.Point(25, 234);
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
            this.driving_button.Location = new System.Drawing.Point(171, 34);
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
            this.shooting_button.Location = new System.Drawing.Point(25, 34);
            this.shooting_button.Name = "shooting_button";
            this.shooting_button.Size = new System.Drawing.Size(121, 23);
            this.shooting_button.TabIndex = 52;
            this.shooting_button.Text = "Shooting";
            this.shooting_button.UseVisualStyleBackColor = false;
            this.shooting_button.Click += new System.EventHandler(this.shooting_button_Click);
            // 
            // effect_label
            // 
            this.effect_label.AutoSize = true;
            this.effect_label.BackColor = System.Drawing.Color.Transparent;
            this.effect_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.effect_label.ForeColor = System.Drawing.Color.White;
            this.effect_label.Location = new System.Drawing.Point(22, 198);
            this.effect_label.Name = "effect_label";
            this.effect_label.Size = new System.Drawing.Size(36, 13);
            this.effect_label.TabIndex = 51;
            this.effect_label.Text = "Effect";
            // 
            // effectFlags_comboBox
            // 
            this.effectFlags_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.effectFlags_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.effectFlags_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.effectFlags_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.effectFlags_comboBox.ForeColor = System.Drawing.Color.White;
            this.effectFlags_comboBox.FormattingEnabled = true;
            this.effectFlags_comboBox.Items.AddRange(new object[] {
            "Cartesian",
            "Spherical"});
            this.effectFlags_comboBox.Location = new System.Drawing.Point(171, 194);
            this.effectFlags_comboBox.Name = "effectFlags_comboBox";
            this.effectFlags_comboBox.Size = new System.Drawing.Size(121, 23);
            this.effectFlags_comboBox.TabIndex = 50;
            this.effectFlags_comboBox.SelectedIndexChanged += new System.EventHandler(this.effectFlags_comboBox_SelectedIndexChanged);
            // 
            // magnitude_label
            // 
            this.magnitude_label.AutoSize = true;
            this.magnitude_label.BackColor = System.Drawing.Color.Transparent;
            this.magnitude_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.magnitude_label.ForeColor = System.Drawing.Color.White;
            this.magnitude_label.Location = new System.Drawing.Point(22, 159);
            this.magnitude_label.Name = "magnitude_label";
            this.magnitude_label.Size = new System.Drawing.Size(64, 13);
            this.magnitude_label.TabIndex = 49;
            this.magnitude_label.Text = "Magnitude";
            // 
            // magnitude_comboBox
            // 
            this.magnitude_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.magnitude_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.magnitude_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.magnitude_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.magnitude_comboBox.ForeColor = System.Drawing.Color.White;
            this.magnitude_comboBox.FormattingEnabled = true;
            this.magnitude_comboBox.Items.AddRange(new object[] {
            "2000",
            "4000",
            "6000",
            "8000",
            "10000"});
            this.magnitude_comboBox.Location = new System.Drawing.Point(171, 155);
            this.magnitude_comboBox.Name = "magnitude_comboBox";
            this.magnitude_comboBox.Size = new System.Drawing.Size(121, 23);
            this.magnitude_comboBox.TabIndex = 48;
            this.magnitude_comboBox.SelectedIndexChanged += new System.EventHandler(this.magnitude_comboBox_SelectedIndexChanged);
            // 
            // gain_label
            // 
            this.gain_label.AutoSize = true;
            this.gain_label.BackColor = System.Drawing.Color.Transparent;
            this.gain_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gain_label.ForeColor = System.Drawing.Color.White;
            this.gain_label.Location = new System.Drawing.Point(22, 120);
            this.gain_label.Name = "gain_label";
            this.gain_label.Size = new System.Drawing.Size(31, 13);
            this.gain_label.TabIndex = 47;
            this.gain_label.Text = "Gain";
            // 
            // gain_comboBox
            // 
            this.gain_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.gain_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gain_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gain_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gain_comboBox.ForeColor = System.Drawing.Color.White;
            this.gain_comboBox.FormattingEnabled = true;
            this.gain_comboBox.Items.AddRange(new object[] {
            "2000",
            "4000",
            "6000",
            "8000",
            "10000"});
            this.gain_comboBox.Location = new System.Drawing.Point(171, 116);
            this.gain_comboBox.Name = "gain_comboBox";
            this.gain_comboBox.Size = new System.Drawing.Size(121, 23);
            this.gain_comboBox.TabIndex = 46;
            this.gain_comboBox.SelectedIndexChanged += new System.EventHandler(this.gain_comboBox_SelectedIndexChanged);
            // 
            // Vibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VelsaLin.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(340, 320);
            this.ControlBox = false;
            this.Controls.Add(this.preferences_groupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Vibration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vibration";
            this.preferences_groupBox.ResumeLayout(false);
            this.preferences_groupBox.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
