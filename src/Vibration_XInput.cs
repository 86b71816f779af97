/*
 * A dialog for choosing how long the two motors of one XInput controller run and at what speeds,
 * trying the choice on the controller, and handing it back as combo box indices. The constructor
 * builds the controls, sets their captions, rounds the window and applies the shooting preset. Try
 * passes the chosen item texts to EmbJoystick_XInput.sendForce, and Stop halts the motors. Done
 * stops the motors, stores the indices in Data and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaLin
{
    /// <summary>
    /// Dialog that tunes the two motors of an XInput controller. Data returns the chosen combo box
    /// indices, which index the tables of Simulator.addForce_XInput.
    /// </summary>
    public class Vibration_XInput : Form
    {
        private EmbJoystick_XInput joystick;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button done_button;
        public System.Windows.Forms.Button stop_button;
        public System.Windows.Forms.Button try_button;
        public System.Windows.Forms.Button driving_button;
        public System.Windows.Forms.Button shooting_button;
        public System.Windows.Forms.Label duration_label;
        public System.Windows.Forms.ComboBox duration_comboBox;
        public System.Windows.Forms.Label leftMotor_label;
        public System.Windows.Forms.ComboBox leftMotor_comboBox;
        public System.Windows.Forms.Label rightMotor_label;
        public System.Windows.Forms.ComboBox rightMotor_comboBox;
        private System.Windows.Forms.GroupBox preferences_groupBox;

        /// <summary>
        /// Only Done sets this, so it stays "" when the dialog closes any other way.
        /// </summary>
        private string data = "";

        public Vibration_XInput(EmbJoystick_XInput jst)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes captions onto the controls that
            // InitializeComponent creates.
            translateAll();
            joystick = jst;

            // set the background on top of title bar
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, this.Width, this.Height, 11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);

            // Gives every combo box a selection from the start; otherwise SelectedItem is null and
            // Try builds an id with empty parts.
            shooting_button_Click(null, null);
        }

        private void translateAll()
        {
            preferences_groupBox.Text = translations.getTextByIndex(81);
            shooting_button.Text = translations.getTextByIndex(82);
            driving_button.Text = translations.getTextByIndex(83);
            duration_label.Text = translations.getTextByIndex(84);
            leftMotor_label.Text = translations.getTextByIndex(20);
            rightMotor_label.Text = translations.getTextByIndex(22);
            try_button.Text = translations.getTextByIndex(88);
            stop_button.Text = translations.getTextByIndex(89);
            done_button.Text = translations.getTextByIndex(90);
        }

        public string Data
        {
            get { return data; }
        }

        private void shooting_button_Click(object sender, EventArgs e)
        {
            // Index 1 is "100" ms and index 9 is "100" percent for both motors.
            duration_comboBox.SelectedIndex = 1;
            leftMotor_comboBox.SelectedIndex = 9;
            rightMotor_comboBox.SelectedIndex = 9;
        }

        private void driving_button_Click(object sender, EventArgs e)
        {
            // Index 9 is "100000" ms and index 3 is "40" percent for both motors.
            duration_comboBox.SelectedIndex = 9;
            leftMotor_comboBox.SelectedIndex = 3;
            rightMotor_comboBox.SelectedIndex = 3;
        }

        /// <summary>
        /// Runs both motors at the chosen speeds; the controller stops them after the duration.
        /// </summary>
        private void try_button_Click(object sender, EventArgs e)
        {
            // Sends the item texts, not their indexes. The shooting preset gives "100_100_100",
            // which sendForce turns into 100 * 65535 / 100 = 65535 on both motors for 100 ms.
            joystick.sendForce(duration_comboBox.SelectedItem + "_" + leftMotor_comboBox.SelectedItem + "_" + rightMotor_comboBox.SelectedItem);
        }

        private void stop_button_Click(object sender, EventArgs e)
        {
            joystick.stopVibration();
        }

        private void done_button_Click(object sender, EventArgs e)
        {
            // Stops a Try that is still running, so the motors don't keep going after the dialog
            // closes.
            joystick.stopVibration();
            // "Vib_" + the indexes of duration, left and right speed; the shooting preset gives
            // "Vib_1_9_9".
            data = "Vib_" + duration_comboBox.SelectedIndex + "_" + leftMotor_comboBox.SelectedIndex + "_" + rightMotor_comboBox.SelectedIndex;

            Close();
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
        /// The duration list holds milliseconds and the motor lists hold percentages in steps of
        /// ten; these texts are what Try sends.
        /// </summary>
        private void InitializeComponent()
        {
            this.done_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.try_button = new System.Windows.Forms.Button();
            this.driving_button = new System.Windows.Forms.Button();
            this.shooting_button = new System.Windows.Forms.Button();
            this.duration_label = new System.Windows.Forms.Label();
            this.duration_comboBox = new System.Windows.Forms.ComboBox();
            this.leftMotor_label = new System.Windows.Forms.Label();
            this.leftMotor_comboBox = new System.Windows.Forms.ComboBox();
            this.rightMotor_label = new System.Windows.Forms.Label();
            this.rightMotor_comboBox = new System.Windows.Forms.ComboBox();
            this.preferences_groupBox = new System.Windows.Forms.GroupBox();
            this.preferences_groupBox.SuspendLayout();
            this.SuspendLayout();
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
            this.shooting_button.TabIndex = 0;
            this.shooting_button.Text = "Shooting";
            this.shooting_button.UseVisualStyleBackColor = false;
            this.shooting_button.Click += new System.EventHandler(this.shooting_button_Click);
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
            this.driving_button.TabIndex = 1;
            this.driving_button.Text = "Driving";
            this.driving_button.UseVisualStyleBackColor = false;
            this.driving_button.Click += new System.EventHandler(this.driving_button_Click);
            // 
            // duration_label
            // 
            this.duration_label.AutoSize = true;
            this.duration_label.BackColor = System.Drawing.Color.Transparent;
            this.duration_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.duration_label.ForeColor = System.Drawing.Color.White;
            this.duration_label.Location = new System.Drawing.Point(22, 81);
            this.duration_label.Name = "duration_label";
            this.duration_label.TabIndex = 2;
            this.duration_label.Text = "Duration (ms)";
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
            this.duration_comboBox.TabIndex = 3;
            // 
            // leftMotor_label
            // 
            this.leftMotor_label.AutoSize = true;
            this.leftMotor_label.BackColor = System.Drawing.Color.Transparent;
            this.leftMotor_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftMotor_label.ForeColor = System.Drawing.Color.White;
            this.leftMotor_label.Location = new System.Drawing.Point(22, 120);
            this.leftMotor_label.Name = "leftMotor_label";
            this.leftMotor_label.TabIndex = 4;
            this.leftMotor_label.Text = "Left Motor Speed (%)";
            // 
            // leftMotor_comboBox
            // 
            this.leftMotor_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.leftMotor_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leftMotor_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftMotor_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftMotor_comboBox.ForeColor = System.Drawing.Color.White;
            this.leftMotor_comboBox.FormattingEnabled = true;
            this.leftMotor_comboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.leftMotor_comboBox.Location = new System.Drawing.Point(171, 116);
            this.leftMotor_comboBox.Name = "leftMotor_comboBox";
            this.leftMotor_comboBox.Size = new System.Drawing.Size(121, 23);
            this.leftMotor_comboBox.TabIndex = 5;
            // 
            // rightMotor_label
            // 
            this.rightMotor_label.AutoSize = true;
            this.rightMotor_label.BackColor = System.Drawing.Color.Transparent;
            this.rightMotor_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rightMotor_label.ForeColor = System.Drawing.Color.White;
            this.rightMotor_label.Location = new System.Drawing.Point(22, 159);
            this.rightMotor_label.Name = "rightMotor_label";
            this.rightMotor_label.TabIndex = 6;
            this.rightMotor_label.Text = "Right Motor Speed (%)";
            // 
            // rightMotor_comboBox
            // 
            this.rightMotor_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.rightMotor_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightMotor_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rightMotor_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightMotor_comboBox.ForeColor = System.Drawing.Color.White;
            this.rightMotor_comboBox.FormattingEnabled = true;
            this.rightMotor_comboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.rightMotor_comboBox.Location = new System.Drawing.Point(171, 155);
            this.rightMotor_comboBox.Name = "rightMotor_comboBox";
            this.rightMotor_comboBox.Size = new System.Drawing.Size(121, 23);
            this.rightMotor_comboBox.TabIndex = 7;
            // 
            // try_button
            // 
            this.try_button.BackColor = System.Drawing.Color.Transparent;
            this.try_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.try_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.try_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.try_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.try_button.ForeColor = System.Drawing.Color.White;
            this.try_button.Location = new System.Drawing.Point(25, 205);
            this.try_button.Name = "try_button";
            this.try_button.Size = new System.Drawing.Size(99, 23);
            this.try_button.TabIndex = 8;
            this.try_button.Text = "Try";
            this.try_button.UseVisualStyleBackColor = false;
            this.try_button.Click += new System.EventHandler(this.try_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.BackColor = System.Drawing.Color.Transparent;
            this.stop_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stop_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.stop_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.stop_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stop_button.ForeColor = System.Drawing.Color.White;
            this.stop_button.Location = new System.Drawing.Point(25, 234);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(99, 23);
            this.stop_button.TabIndex = 9;
            this.stop_button.Text = "Stop";
            this.stop_button.UseVisualStyleBackColor = false;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // done_button
            // 
            this.done_button.BackColor = System.Drawing.Color.Transparent;
            this.done_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.done_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.done_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.done_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.done_button.ForeColor = System.Drawing.Color.White;
            this.done_button.Location = new System.Drawing.Point(171, 219);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(121, 38);
            this.done_button.TabIndex = 10;
            this.done_button.Text = "Done";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // preferences_groupBox
            // 
            this.preferences_groupBox.BackColor = System.Drawing.Color.Transparent;
            this.preferences_groupBox.Controls.Add(this.done_button);
            this.preferences_groupBox.Controls.Add(this.stop_button);
            this.preferences_groupBox.Controls.Add(this.try_button);
            this.preferences_groupBox.Controls.Add(this.driving_button);
            this.preferences_groupBox.Controls.Add(this.shooting_button);
            this.preferences_groupBox.Controls.Add(this.duration_label);
            this.preferences_groupBox.Controls.Add(this.duration_comboBox);
            this.preferences_groupBox.Controls.Add(this.leftMotor_label);
            this.preferences_groupBox.Controls.Add(this.leftMotor_comboBox);
            this.preferences_groupBox.Controls.Add(this.rightMotor_label);
            this.preferences_groupBox.Controls.Add(this.rightMotor_comboBox);
            this.preferences_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preferences_groupBox.ForeColor = System.Drawing.Color.White;
            this.preferences_groupBox.Location = new System.Drawing.Point(12, 5);
            this.preferences_groupBox.Name = "preferences_groupBox";
            this.preferences_groupBox.Size = new System.Drawing.Size(316, 275);
            this.preferences_groupBox.TabIndex = 11;
            this.preferences_groupBox.TabStop = false;
            this.preferences_groupBox.Text = "Vibration Preferences";
            // 
            // Vibration_XInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VelsaLin.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(340, 292);
            this.ControlBox = false;
            this.Controls.Add(this.preferences_groupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Vibration_XInput";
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
