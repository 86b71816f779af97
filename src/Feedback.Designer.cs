namespace VelsaLin
{
    partial class Feedback
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.verified_groupBox = new System.Windows.Forms.GroupBox();
            this.model_label = new System.Windows.Forms.Label();
            this.model_richTextBox = new System.Windows.Forms.RichTextBox();
            this.brand_name_label = new System.Windows.Forms.Label();
            this.manufacturer_richTextBox = new System.Windows.Forms.RichTextBox();
            this.tablet_radioButton = new System.Windows.Forms.RadioButton();
            this.smartphone_radioButton = new System.Windows.Forms.RadioButton();
            this.racing_wheel_radioButton = new System.Windows.Forms.RadioButton();
            this.flight_joystick_radioButton = new System.Windows.Forms.RadioButton();
            this.wired_gamepad_radioButton = new System.Windows.Forms.RadioButton();
            this.ok_label = new System.Windows.Forms.Label();
            this.wireless_gamepad_radioButton = new System.Windows.Forms.RadioButton();
            this.send_button = new System.Windows.Forms.Button();
            this.gamepad_with_holder_radioButton = new System.Windows.Forms.RadioButton();
            this.done_button = new System.Windows.Forms.Button();
            this.verified_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // verified_groupBox
            // 
            this.verified_groupBox.BackColor = System.Drawing.Color.Transparent;
            this.verified_groupBox.Controls.Add(this.done_button);
            this.verified_groupBox.Controls.Add(this.gamepad_with_holder_radioButton);
            this.verified_groupBox.Controls.Add(this.model_label);
            this.verified_groupBox.Controls.Add(this.model_richTextBox);
            this.verified_groupBox.Controls.Add(this.brand_name_label);
            this.verified_groupBox.Controls.Add(this.manufacturer_richTextBox);
            this.verified_groupBox.Controls.Add(this.tablet_radioButton);
            this.verified_groupBox.Controls.Add(this.smartphone_radioButton);
            this.verified_groupBox.Controls.Add(this.racing_wheel_radioButton);
            this.verified_groupBox.Controls.Add(this.flight_joystick_radioButton);
            this.verified_groupBox.Controls.Add(this.wired_gamepad_radioButton);
            this.verified_groupBox.Controls.Add(this.ok_label);
            this.verified_groupBox.Controls.Add(this.wireless_gamepad_radioButton);
            this.verified_groupBox.Controls.Add(this.send_button);
            this.verified_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.verified_groupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.verified_groupBox.ForeColor = System.Drawing.Color.White;
            this.verified_groupBox.Location = new System.Drawing.Point(12, 5);
            this.verified_groupBox.Name = "verified_groupBox";
            this.verified_groupBox.Size = new System.Drawing.Size(241, 385);
            this.verified_groupBox.TabIndex = 0;
            this.verified_groupBox.TabStop = false;
            this.verified_groupBox.Text = "Verified: OK";
            // 
            // model_label
            // 
            this.model_label.AutoSize = true;
            this.model_label.BackColor = System.Drawing.Color.Transparent;
            this.model_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.model_label.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.model_label.ForeColor = System.Drawing.Color.White;
            this.model_label.Location = new System.Drawing.Point(21, 282);
            this.model_label.Name = "model_label";
            this.model_label.Size = new System.Drawing.Size(43, 13);
            this.model_label.TabIndex = 90;
            this.model_label.Text = "Model:";
            // 
            // model_richTextBox
            // 
            this.model_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.model_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.model_richTextBox.DetectUrls = false;
            this.model_richTextBox.ForeColor = System.Drawing.Color.White;
            this.model_richTextBox.Location = new System.Drawing.Point(21, 298);
            this.model_richTextBox.Multiline = false;
            this.model_richTextBox.Name = "model_richTextBox";
            this.model_richTextBox.Size = new System.Drawing.Size(197, 23);
            this.model_richTextBox.TabIndex = 89;
            this.model_richTextBox.Text = "";
            this.model_richTextBox.WordWrap = false;
            // 
            // brand_name_label
            // 
            this.brand_name_label.AutoSize = true;
            this.brand_name_label.BackColor = System.Drawing.Color.Transparent;
            this.brand_name_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brand_name_label.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.brand_name_label.ForeColor = System.Drawing.Color.White;
            this.brand_name_label.Location = new System.Drawing.Point(21, 228);
            this.brand_name_label.Name = "brand_name_label";
            this.brand_name_label.Size = new System.Drawing.Size(73, 13);
            this.brand_name_label.TabIndex = 88;
            this.brand_name_label.Text = "Brand Name:";
            // 
            // manufacturer_richTextBox
            // 
            this.manufacturer_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.manufacturer_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manufacturer_richTextBox.DetectUrls = false;
            this.manufacturer_richTextBox.ForeColor = System.Drawing.Color.White;
            this.manufacturer_richTextBox.Location = new System.Drawing.Point(21, 244);
            this.manufacturer_richTextBox.Multiline = false;
            this.manufacturer_richTextBox.Name = "manufacturer_richTextBox";
            this.manufacturer_richTextBox.Size = new System.Drawing.Size(197, 23);
            this.manufacturer_richTextBox.TabIndex = 87;
            this.manufacturer_richTextBox.Text = "";
            this.manufacturer_richTextBox.WordWrap = false;
            // 
            // tablet_radioButton
            // 
            this.tablet_radioButton.AutoSize = true;
            this.tablet_radioButton.Location = new System.Drawing.Point(21, 174);
            this.tablet_radioButton.Name = "tablet_radioButton";
            this.tablet_radioButton.Size = new System.Drawing.Size(56, 17);
            this.tablet_radioButton.TabIndex = 64;
            this.tablet_radioButton.TabStop = true;
            this.tablet_radioButton.Text = "Tablet";
            this.tablet_radioButton.UseVisualStyleBackColor = true;
            this.tablet_radioButton.Click += new System.EventHandler(this.tablet_radioButton_Click);
            // 
            // smartphone_radioButton
            // 
            this.smartphone_radioButton.AutoSize = true;
            this.smartphone_radioButton.Location = new System.Drawing.Point(21, 151);
            this.smartphone_radioButton.Name = "smartphone_radioButton";
            this.smartphone_radioButton.Size = new System.Drawing.Size(88, 17);
            this.smartphone_radioButton.TabIndex = 63;
            this.smartphone_radioButton.TabStop = true;
            this.smartphone_radioButton.Text = "Smartphone";
            this.smartphone_radioButton.UseVisualStyleBackColor = true;
            this.smartphone_radioButton.Click += new System.EventHandler(this.smartphone_radioButton_Click);
            // 
            // racing_wheel_radioButton
            // 
            this.racing_wheel_radioButton.AutoSize = true;
            this.racing_wheel_radioButton.Location = new System.Drawing.Point(21, 128);
            this.racing_wheel_radioButton.Name = "racing_wheel_radioButton";
            this.racing_wheel_radioButton.Size = new System.Drawing.Size(96, 17);
            this.racing_wheel_radioButton.TabIndex = 62;
            this.racing_wheel_radioButton.TabStop = true;
            this.racing_wheel_radioButton.Text = "Racing Wheel";
            this.racing_wheel_radioButton.UseVisualStyleBackColor = true;
            this.racing_wheel_radioButton.Click += new System.EventHandler(this.racing_wheel_radioButton_Click);
            // 
            // flight_joystick_radioButton
            // 
            this.flight_joystick_radioButton.AutoSize = true;
            this.flight_joystick_radioButton.Location = new System.Drawing.Point(21, 105);
            this.flight_joystick_radioButton.Name = "flight_joystick_radioButton";
            this.flight_joystick_radioButton.Size = new System.Drawing.Size(97, 17);
            this.flight_joystick_radioButton.TabIndex = 61;
            this.flight_joystick_radioButton.TabStop = true;
            this.flight_joystick_radioButton.Text = "Flight Joystick";
            this.flight_joystick_radioButton.UseVisualStyleBackColor = true;
            this.flight_joystick_radioButton.Click += new System.EventHandler(this.flight_joystick_radioButton_Click);
            // 
            // wired_gamepad_radioButton
            // 
            this.wired_gamepad_radioButton.AutoSize = true;
            this.wired_gamepad_radioButton.Location = new System.Drawing.Point(21, 82);
            this.wired_gamepad_radioButton.Name = "wired_gamepad_radioButton";
            this.wired_gamepad_radioButton.Size = new System.Drawing.Size(108, 17);
            this.wired_gamepad_radioButton.TabIndex = 60;
            this.wired_gamepad_radioButton.TabStop = true;
            this.wired_gamepad_radioButton.Text = "Wired Gamepad";
            this.wired_gamepad_radioButton.UseVisualStyleBackColor = true;
            this.wired_gamepad_radioButton.Click += new System.EventHandler(this.wired_gamepad_radioButton_Click);
            // 
            // ok_label
            // 
            this.ok_label.BackColor = System.Drawing.Color.Transparent;
            this.ok_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ok_label.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ok_label.ForeColor = System.Drawing.Color.Green;
            this.ok_label.Location = new System.Drawing.Point(18, 18);
            this.ok_label.Name = "ok_label";
            this.ok_label.Size = new System.Drawing.Size(200, 38);
            this.ok_label.TabIndex = 58;
            this.ok_label.Text = "MelraRen Emulator works fine with my device:";
            this.ok_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wireless_gamepad_radioButton
            // 
            this.wireless_gamepad_radioButton.AutoSize = true;
            this.wireless_gamepad_radioButton.Checked = true;
            this.wireless_gamepad_radioButton.Location = new System.Drawing.Point(21, 59);
            this.wireless_gamepad_radioButton.Name = "wireless_gamepad_radioButton";
            this.wireless_gamepad_radioButton.Size = new System.Drawing.Size(120, 17);
            this.wireless_gamepad_radioButton.TabIndex = 57;
            this.wireless_gamepad_radioButton.TabStop = true;
            this.wireless_gamepad_radioButton.Text = "Wireless Gamepad";
            this.wireless_gamepad_radioButton.UseVisualStyleBackColor = true;
            this.wireless_gamepad_radioButton.Click += new System.EventHandler(this.wireless_gamepad_radioButton_Click);
            // 
            // send_button
            // 
            this.send_button.BackColor = System.Drawing.Color.Transparent;
            this.send_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.send_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.send_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.send_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.send_button.ForeColor = System.Drawing.Color.White;
            this.send_button.Location = new System.Drawing.Point(24, 341);
            this.send_button.Name = "send_button";
            this.send_button.Size = new System.Drawing.Size(85, 23);
            this.send_button.TabIndex = 56;
            this.send_button.Text = "Send";
            this.send_button.UseVisualStyleBackColor = false;
            this.send_button.Click += new System.EventHandler(this.send_button_Click);
            // 
            // gamepad_with_holder_radioButton
            // 
            this.gamepad_with_holder_radioButton.AutoSize = true;
            this.gamepad_with_holder_radioButton.Location = new System.Drawing.Point(21, 197);
            this.gamepad_with_holder_radioButton.Name = "gamepad_with_holder_radioButton";
            this.gamepad_with_holder_radioButton.Size = new System.Drawing.Size(138, 17);
            this.gamepad_with_holder_radioButton.TabIndex = 91;
            this.gamepad_with_holder_radioButton.TabStop = true;
            this.gamepad_with_holder_radioButton.Text = "Gamepad with Holder";
            this.gamepad_with_holder_radioButton.UseVisualStyleBackColor = true;
            this.gamepad_with_holder_radioButton.Click += new System.EventHandler(this.gamepad_with_holder_radioButton_Click);
            // 
            // done_button
            // 
            this.done_button.BackColor = System.Drawing.Color.Transparent;
            this.done_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.done_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.done_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.done_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.done_button.ForeColor = System.Drawing.Color.White;
            this.done_button.Location = new System.Drawing.Point(133, 341);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(85, 23);
            this.done_button.TabIndex = 92;
            this.done_button.Text = "Close";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // Feedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VelsaLin.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(267, 405);
            this.ControlBox = false;
            this.Controls.Add(this.verified_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Feedback";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Feedback";
            this.verified_groupBox.ResumeLayout(false);
            this.verified_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox verified_groupBox;
        private System.Windows.Forms.RadioButton wireless_gamepad_radioButton;
        public System.Windows.Forms.Button send_button;
        public System.Windows.Forms.Label ok_label;
        private System.Windows.Forms.RadioButton tablet_radioButton;
        private System.Windows.Forms.RadioButton smartphone_radioButton;
        private System.Windows.Forms.RadioButton racing_wheel_radioButton;
        private System.Windows.Forms.RadioButton flight_joystick_radioButton;
        private System.Windows.Forms.RadioButton wired_gamepad_radioButton;
        public System.Windows.Forms.Label model_label;
        private System.Windows.Forms.RichTextBox model_richTextBox;
        public System.Windows.Forms.Label brand_name_label;
        private System.Windows.Forms.RichTextBox manufacturer_richTextBox;
        private System.Windows.Forms.RadioButton gamepad_with_holder_radioButton;
        public System.Windows.Forms.Button done_button;
    }
}
