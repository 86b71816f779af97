namespace VelsaLin
{
    partial class MobileDeviceSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.preferences_groupBox = new System.Windows.Forms.GroupBox();
            this.register_linkLabel = new System.Windows.Forms.LinkLabel();
            this.AxisY_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.orientationSensitivity_label = new System.Windows.Forms.Label();
            this.AxisY_label = new System.Windows.Forms.Label();
            this.AxisX_label = new System.Windows.Forms.Label();
            this.ExclusiveZ_checkBox = new System.Windows.Forms.CheckBox();
            this.AxisX_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fullScreen_label = new System.Windows.Forms.Label();
            this.fullScreenBtnTop_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fullScreenBtnLeft_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fullScreenBtnTop_label = new System.Windows.Forms.Label();
            this.fullScreenBtnLeft_label = new System.Windows.Forms.Label();
            this.touchpadPollingRate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.keyRepeatRate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.touchMovePollingRate_label = new System.Windows.Forms.Label();
            this.keyRepeatRate_label = new System.Windows.Forms.Label();
            this.touchForce_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.touchForce_label = new System.Windows.Forms.Label();
            this.publish_button = new System.Windows.Forms.Button();
            this.email_richTextBox = new System.Windows.Forms.RichTextBox();
            this.email_label = new System.Windows.Forms.Label();
            this.font_label = new System.Windows.Forms.Label();
            this.font_button = new System.Windows.Forms.Button();
            this.x_label = new System.Windows.Forms.Label();
            this.screenHeight_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.screenWidth_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.resolution_label = new System.Windows.Forms.Label();
            this.new_button = new System.Windows.Forms.Button();
            this.name_richTextBox = new System.Windows.Forms.RichTextBox();
            this.textColor_label = new System.Windows.Forms.Label();
            this.textColor_button = new System.Windows.Forms.Button();
            this.objBgColor_label = new System.Windows.Forms.Label();
            this.objBgColor_button = new System.Windows.Forms.Button();
            this.bgColor_label = new System.Windows.Forms.Label();
            this.bgColor_button = new System.Windows.Forms.Button();
            this.name_label = new System.Windows.Forms.Label();
            this.controls_dataGridView = new System.Windows.Forms.DataGridView();
            this.AddedControls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bgImageUrl_richTextBox = new System.Windows.Forms.RichTextBox();
            this.imageUrl_richTextBox = new System.Windows.Forms.RichTextBox();
            this.text_richTextBox = new System.Windows.Forms.RichTextBox();
            this.height_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.width_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.top_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.left_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.preview_button = new System.Windows.Forms.Button();
            this.bgImage_label = new System.Windows.Forms.Label();
            this.imageUrl_label = new System.Windows.Forms.Label();
            this.text_label = new System.Windows.Forms.Label();
            this.height_label = new System.Windows.Forms.Label();
            this.remove_button = new System.Windows.Forms.Button();
            this.add_button = new System.Windows.Forms.Button();
            this.modify_button = new System.Windows.Forms.Button();
            this.width_label = new System.Windows.Forms.Label();
            this.topPosition_label = new System.Windows.Forms.Label();
            this.leftPosition_label = new System.Windows.Forms.Label();
            this.done_button = new System.Windows.Forms.Button();
            this.type_label = new System.Windows.Forms.Label();
            this.objectType_comboBox = new System.Windows.Forms.ComboBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.orientation_checkBox = new System.Windows.Forms.CheckBox();
            this.preferences_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AxisY_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisX_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullScreenBtnTop_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullScreenBtnLeft_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.touchpadPollingRate_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyRepeatRate_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.touchForce_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.screenHeight_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.screenWidth_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controls_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.height_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.width_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // preferences_groupBox
            // 
            this.preferences_groupBox.BackColor = System.Drawing.Color.Transparent;
            this.preferences_groupBox.Controls.Add(this.orientation_checkBox);
            this.preferences_groupBox.Controls.Add(this.register_linkLabel);
            this.preferences_groupBox.Controls.Add(this.AxisY_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.orientationSensitivity_label);
            this.preferences_groupBox.Controls.Add(this.AxisY_label);
            this.preferences_groupBox.Controls.Add(this.AxisX_label);
            this.preferences_groupBox.Controls.Add(this.ExclusiveZ_checkBox);
            this.preferences_groupBox.Controls.Add(this.AxisX_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.fullScreen_label);
            this.preferences_groupBox.Controls.Add(this.fullScreenBtnTop_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.fullScreenBtnLeft_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.fullScreenBtnTop_label);
            this.preferences_groupBox.Controls.Add(this.fullScreenBtnLeft_label);
            this.preferences_groupBox.Controls.Add(this.touchpadPollingRate_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.keyRepeatRate_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.touchMovePollingRate_label);
            this.preferences_groupBox.Controls.Add(this.keyRepeatRate_label);
            this.preferences_groupBox.Controls.Add(this.touchForce_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.touchForce_label);
            this.preferences_groupBox.Controls.Add(this.publish_button);
            this.preferences_groupBox.Controls.Add(this.email_richTextBox);
            this.preferences_groupBox.Controls.Add(this.email_label);
            this.preferences_groupBox.Controls.Add(this.font_label);
            this.preferences_groupBox.Controls.Add(this.font_button);
            this.preferences_groupBox.Controls.Add(this.x_label);
            this.preferences_groupBox.Controls.Add(this.screenHeight_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.screenWidth_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.resolution_label);
            this.preferences_groupBox.Controls.Add(this.new_button);
            this.preferences_groupBox.Controls.Add(this.name_richTextBox);
            this.preferences_groupBox.Controls.Add(this.textColor_label);
            this.preferences_groupBox.Controls.Add(this.textColor_button);
            this.preferences_groupBox.Controls.Add(this.objBgColor_label);
            this.preferences_groupBox.Controls.Add(this.objBgColor_button);
            this.preferences_groupBox.Controls.Add(this.bgColor_label);
            this.preferences_groupBox.Controls.Add(this.bgColor_button);
            this.preferences_groupBox.Controls.Add(this.name_label);
            this.preferences_groupBox.Controls.Add(this.controls_dataGridView);
            this.preferences_groupBox.Controls.Add(this.bgImageUrl_richTextBox);
            this.preferences_groupBox.Controls.Add(this.imageUrl_richTextBox);
            this.preferences_groupBox.Controls.Add(this.text_richTextBox);
            this.preferences_groupBox.Controls.Add(this.height_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.width_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.top_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.left_numericUpDown);
            this.preferences_groupBox.Controls.Add(this.preview_button);
            this.preferences_groupBox.Controls.Add(this.bgImage_label);
            this.preferences_groupBox.Controls.Add(this.imageUrl_label);
            this.preferences_groupBox.Controls.Add(this.text_label);
            this.preferences_groupBox.Controls.Add(this.height_label);
            this.preferences_groupBox.Controls.Add(this.remove_button);
            this.preferences_groupBox.Controls.Add(this.add_button);
            this.preferences_groupBox.Controls.Add(this.modify_button);
            this.preferences_groupBox.Controls.Add(this.width_label);
            this.preferences_groupBox.Controls.Add(this.topPosition_label);
            this.preferences_groupBox.Controls.Add(this.leftPosition_label);
            this.preferences_groupBox.Controls.Add(this.done_button);
            this.preferences_groupBox.Controls.Add(this.type_label);
            this.preferences_groupBox.Controls.Add(this.objectType_comboBox);
            this.preferences_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preferences_groupBox.ForeColor = System.Drawing.Color.White;
            this.preferences_groupBox.Location = new System.Drawing.Point(12, 6);
            this.preferences_groupBox.Name = "preferences_groupBox";
            this.preferences_groupBox.Size = new System.Drawing.Size(736, 564);
            this.preferences_groupBox.TabIndex = 47;
            this.preferences_groupBox.TabStop = false;
            this.preferences_groupBox.Text = "Touch Gamepad";
            // 
            // register_linkLabel
            // 
            this.register_linkLabel.Location = new System.Drawing.Point(74, 494);
            this.register_linkLabel.Name = "register_linkLabel";
            this.register_linkLabel.Size = new System.Drawing.Size(244, 13);
            this.register_linkLabel.TabIndex = 102;
            this.register_linkLabel.TabStop = true;
            this.register_linkLabel.Text = "Register";
            this.register_linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.register_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.register_linkLabel_LinkClicked);
            // 
            // AxisY_numericUpDown
            // 
            this.AxisY_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.AxisY_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AxisY_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.AxisY_numericUpDown.Location = new System.Drawing.Point(400, 455);
            this.AxisY_numericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.AxisY_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.AxisY_numericUpDown.Name = "AxisY_numericUpDown";
            this.AxisY_numericUpDown.Size = new System.Drawing.Size(49, 25);
            this.AxisY_numericUpDown.TabIndex = 9;
            this.AxisY_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AxisY_numericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // orientationSensitivity_label
            // 
            this.orientationSensitivity_label.BackColor = System.Drawing.Color.Transparent;
            this.orientationSensitivity_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.orientationSensitivity_label.ForeColor = System.Drawing.Color.White;
            this.orientationSensitivity_label.Location = new System.Drawing.Point(6, 455);
            this.orientationSensitivity_label.Name = "orientationSensitivity_label";
            this.orientationSensitivity_label.Size = new System.Drawing.Size(238, 25);
            this.orientationSensitivity_label.TabIndex = 101;
            this.orientationSensitivity_label.Text = "Mouse on Orientation Sensitivity:";
            this.orientationSensitivity_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AxisY_label
            // 
            this.AxisY_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AxisY_label.Location = new System.Drawing.Point(354, 455);
            this.AxisY_label.Name = "AxisY_label";
            this.AxisY_label.Size = new System.Drawing.Size(42, 25);
            this.AxisY_label.TabIndex = 1;
            this.AxisY_label.Text = "Axis Y";
            this.AxisY_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AxisX_label
            // 
            this.AxisX_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AxisX_label.Location = new System.Drawing.Point(250, 455);
            this.AxisX_label.Name = "AxisX_label";
            this.AxisX_label.Size = new System.Drawing.Size(42, 25);
            this.AxisX_label.TabIndex = 0;
            this.AxisX_label.Text = "Axis X";
            this.AxisX_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExclusiveZ_checkBox
            // 
            this.ExclusiveZ_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.ExclusiveZ_checkBox.Checked = true;
            this.ExclusiveZ_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ExclusiveZ_checkBox.ForeColor = System.Drawing.Color.White;
            this.ExclusiveZ_checkBox.Location = new System.Drawing.Point(490, 457);
            this.ExclusiveZ_checkBox.Name = "ExclusiveZ_checkBox";
            this.ExclusiveZ_checkBox.Size = new System.Drawing.Size(226, 20);
            this.ExclusiveZ_checkBox.TabIndex = 99;
            this.ExclusiveZ_checkBox.Text = "Exclusive Z axis of orientation";
            this.ExclusiveZ_checkBox.UseVisualStyleBackColor = false;
            // 
            // AxisX_numericUpDown
            // 
            this.AxisX_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.AxisX_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AxisX_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.AxisX_numericUpDown.Location = new System.Drawing.Point(295, 455);
            this.AxisX_numericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.AxisX_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.AxisX_numericUpDown.Name = "AxisX_numericUpDown";
            this.AxisX_numericUpDown.Size = new System.Drawing.Size(49, 25);
            this.AxisX_numericUpDown.TabIndex = 8;
            this.AxisX_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AxisX_numericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // fullScreen_label
            // 
            this.fullScreen_label.BackColor = System.Drawing.Color.Transparent;
            this.fullScreen_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fullScreen_label.ForeColor = System.Drawing.Color.White;
            this.fullScreen_label.Location = new System.Drawing.Point(2, 367);
            this.fullScreen_label.Name = "fullScreen_label";
            this.fullScreen_label.Size = new System.Drawing.Size(135, 25);
            this.fullScreen_label.TabIndex = 98;
            this.fullScreen_label.Text = "Full Screen Button:";
            this.fullScreen_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fullScreenBtnTop_numericUpDown
            // 
            this.fullScreenBtnTop_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.fullScreenBtnTop_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fullScreenBtnTop_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.fullScreenBtnTop_numericUpDown.Location = new System.Drawing.Point(444, 369);
            this.fullScreenBtnTop_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.fullScreenBtnTop_numericUpDown.Name = "fullScreenBtnTop_numericUpDown";
            this.fullScreenBtnTop_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.fullScreenBtnTop_numericUpDown.TabIndex = 97;
            this.fullScreenBtnTop_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fullScreenBtnTop_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // fullScreenBtnLeft_numericUpDown
            // 
            this.fullScreenBtnLeft_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.fullScreenBtnLeft_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fullScreenBtnLeft_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.fullScreenBtnLeft_numericUpDown.Location = new System.Drawing.Point(259, 367);
            this.fullScreenBtnLeft_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.fullScreenBtnLeft_numericUpDown.Name = "fullScreenBtnLeft_numericUpDown";
            this.fullScreenBtnLeft_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.fullScreenBtnLeft_numericUpDown.TabIndex = 96;
            this.fullScreenBtnLeft_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fullScreenBtnLeft_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // fullScreenBtnTop_label
            // 
            this.fullScreenBtnTop_label.BackColor = System.Drawing.Color.Transparent;
            this.fullScreenBtnTop_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fullScreenBtnTop_label.ForeColor = System.Drawing.Color.White;
            this.fullScreenBtnTop_label.Location = new System.Drawing.Point(324, 367);
            this.fullScreenBtnTop_label.Name = "fullScreenBtnTop_label";
            this.fullScreenBtnTop_label.Size = new System.Drawing.Size(117, 25);
            this.fullScreenBtnTop_label.TabIndex = 95;
            this.fullScreenBtnTop_label.Text = "Top Position (%)";
            this.fullScreenBtnTop_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fullScreenBtnLeft_label
            // 
            this.fullScreenBtnLeft_label.BackColor = System.Drawing.Color.Transparent;
            this.fullScreenBtnLeft_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fullScreenBtnLeft_label.ForeColor = System.Drawing.Color.White;
            this.fullScreenBtnLeft_label.Location = new System.Drawing.Point(138, 367);
            this.fullScreenBtnLeft_label.Name = "fullScreenBtnLeft_label";
            this.fullScreenBtnLeft_label.Size = new System.Drawing.Size(115, 25);
            this.fullScreenBtnLeft_label.TabIndex = 94;
            this.fullScreenBtnLeft_label.Text = "Left Position (%)";
            this.fullScreenBtnLeft_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fullScreenBtnLeft_label.Click += new System.EventHandler(this.fullScreenBtnLeft_label_Click);
            // 
            // touchpadPollingRate_numericUpDown
            // 
            this.touchpadPollingRate_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.touchpadPollingRate_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.touchpadPollingRate_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.touchpadPollingRate_numericUpDown.Location = new System.Drawing.Point(658, 411);
            this.touchpadPollingRate_numericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.touchpadPollingRate_numericUpDown.Name = "touchpadPollingRate_numericUpDown";
            this.touchpadPollingRate_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.touchpadPollingRate_numericUpDown.TabIndex = 93;
            this.touchpadPollingRate_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.touchpadPollingRate_numericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // keyRepeatRate_numericUpDown
            // 
            this.keyRepeatRate_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.keyRepeatRate_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyRepeatRate_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.keyRepeatRate_numericUpDown.Location = new System.Drawing.Point(658, 369);
            this.keyRepeatRate_numericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.keyRepeatRate_numericUpDown.Name = "keyRepeatRate_numericUpDown";
            this.keyRepeatRate_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.keyRepeatRate_numericUpDown.TabIndex = 92;
            this.keyRepeatRate_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.keyRepeatRate_numericUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // touchMovePollingRate_label
            // 
            this.touchMovePollingRate_label.BackColor = System.Drawing.Color.Transparent;
            this.touchMovePollingRate_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.touchMovePollingRate_label.ForeColor = System.Drawing.Color.White;
            this.touchMovePollingRate_label.Location = new System.Drawing.Point(513, 411);
            this.touchMovePollingRate_label.Name = "touchMovePollingRate_label";
            this.touchMovePollingRate_label.Size = new System.Drawing.Size(140, 25);
            this.touchMovePollingRate_label.TabIndex = 91;
            this.touchMovePollingRate_label.Text = "Polling Rate (ms)";
            this.touchMovePollingRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // keyRepeatRate_label
            // 
            this.keyRepeatRate_label.BackColor = System.Drawing.Color.Transparent;
            this.keyRepeatRate_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyRepeatRate_label.ForeColor = System.Drawing.Color.White;
            this.keyRepeatRate_label.Location = new System.Drawing.Point(509, 368);
            this.keyRepeatRate_label.Name = "keyRepeatRate_label";
            this.keyRepeatRate_label.Size = new System.Drawing.Size(143, 25);
            this.keyRepeatRate_label.TabIndex = 90;
            this.keyRepeatRate_label.Text = "Repeat Rate (ms)";
            this.keyRepeatRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // touchForce_numericUpDown
            // 
            this.touchForce_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.touchForce_numericUpDown.DecimalPlaces = 1;
            this.touchForce_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.touchForce_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.touchForce_numericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.touchForce_numericUpDown.Location = new System.Drawing.Point(666, 327);
            this.touchForce_numericUpDown.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.touchForce_numericUpDown.Name = "touchForce_numericUpDown";
            this.touchForce_numericUpDown.Size = new System.Drawing.Size(50, 25);
            this.touchForce_numericUpDown.TabIndex = 89;
            this.touchForce_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.touchForce_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // touchForce_label
            // 
            this.touchForce_label.BackColor = System.Drawing.Color.Transparent;
            this.touchForce_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.touchForce_label.ForeColor = System.Drawing.Color.White;
            this.touchForce_label.Location = new System.Drawing.Point(562, 327);
            this.touchForce_label.Name = "touchForce_label";
            this.touchForce_label.Size = new System.Drawing.Size(98, 25);
            this.touchForce_label.TabIndex = 88;
            this.touchForce_label.Text = "Touch Force";
            this.touchForce_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // publish_button
            // 
            this.publish_button.BackColor = System.Drawing.Color.Transparent;
            this.publish_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.publish_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.publish_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.publish_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.publish_button.ForeColor = System.Drawing.Color.White;
            this.publish_button.Location = new System.Drawing.Point(454, 503);
            this.publish_button.Name = "publish_button";
            this.publish_button.Size = new System.Drawing.Size(145, 38);
            this.publish_button.TabIndex = 87;
            this.publish_button.Text = "Save as HTML";
            this.publish_button.UseVisualStyleBackColor = false;
            this.publish_button.Click += new System.EventHandler(this.publish_button_Click);
            // 
            // email_richTextBox
            // 
            this.email_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.email_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.email_richTextBox.DetectUrls = false;
            this.email_richTextBox.ForeColor = System.Drawing.Color.White;
            this.email_richTextBox.Location = new System.Drawing.Point(74, 514);
            this.email_richTextBox.Multiline = false;
            this.email_richTextBox.Name = "email_richTextBox";
            this.email_richTextBox.Size = new System.Drawing.Size(244, 23);
            this.email_richTextBox.TabIndex = 86;
            this.email_richTextBox.Text = "";
            this.email_richTextBox.WordWrap = false;
            // 
            // email_label
            // 
            this.email_label.BackColor = System.Drawing.Color.Transparent;
            this.email_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.email_label.ForeColor = System.Drawing.Color.White;
            this.email_label.Location = new System.Drawing.Point(21, 511);
            this.email_label.Name = "email_label";
            this.email_label.Size = new System.Drawing.Size(47, 26);
            this.email_label.TabIndex = 85;
            this.email_label.Text = "E-mail";
            this.email_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // font_label
            // 
            this.font_label.BackColor = System.Drawing.Color.Transparent;
            this.font_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.font_label.ForeColor = System.Drawing.Color.White;
            this.font_label.Location = new System.Drawing.Point(115, 153);
            this.font_label.Name = "font_label";
            this.font_label.Size = new System.Drawing.Size(361, 25);
            this.font_label.TabIndex = 84;
            this.font_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // font_button
            // 
            this.font_button.BackColor = System.Drawing.Color.Transparent;
            this.font_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.font_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.font_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.font_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.font_button.ForeColor = System.Drawing.Color.White;
            this.font_button.Location = new System.Drawing.Point(23, 153);
            this.font_button.Name = "font_button";
            this.font_button.Size = new System.Drawing.Size(71, 23);
            this.font_button.TabIndex = 83;
            this.font_button.Text = "Font";
            this.font_button.UseVisualStyleBackColor = false;
            this.font_button.Click += new System.EventHandler(this.font_button_Click);
            // 
            // x_label
            // 
            this.x_label.BackColor = System.Drawing.Color.Transparent;
            this.x_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.x_label.ForeColor = System.Drawing.Color.White;
            this.x_label.Location = new System.Drawing.Point(251, 410);
            this.x_label.Name = "x_label";
            this.x_label.Size = new System.Drawing.Size(11, 26);
            this.x_label.TabIndex = 82;
            this.x_label.Text = "X";
            this.x_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // screenHeight_numericUpDown
            // 
            this.screenHeight_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.screenHeight_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.screenHeight_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.screenHeight_numericUpDown.Location = new System.Drawing.Point(268, 411);
            this.screenHeight_numericUpDown.Maximum = new decimal(new int[] { 1600, 0, 0, 0 });
            this.screenHeight_numericUpDown.Minimum = new decimal(new int[] { 480, 0, 0, 0 });
            this.screenHeight_numericUpDown.Name = "screenHeight_numericUpDown";
            this.screenHeight_numericUpDown.Size = new System.Drawing.Size(68, 25);
            this.screenHeight_numericUpDown.TabIndex = 81;
            this.screenHeight_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.screenHeight_numericUpDown.Value = new decimal(new int[] { 720, 0, 0, 0 });
            // 
            // screenWidth_numericUpDown
            // 
            this.screenWidth_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.screenWidth_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.screenWidth_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.screenWidth_numericUpDown.Location = new System.Drawing.Point(177, 411);
            this.screenWidth_numericUpDown.Maximum = new decimal(new int[] { 2560, 0, 0, 0 });
            this.screenWidth_numericUpDown.Minimum = new decimal(new int[] { 640, 0, 0, 0 });
            this.screenWidth_numericUpDown.Name = "screenWidth_numericUpDown";
            this.screenWidth_numericUpDown.Size = new System.Drawing.Size(68, 25);
            this.screenWidth_numericUpDown.TabIndex = 80;
            this.screenWidth_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.screenWidth_numericUpDown.Value = new decimal(new int[] { 1280, 0, 0, 0 });
            // 
            // resolution_label
            // 
            this.resolution_label.BackColor = System.Drawing.Color.Transparent;
            this.resolution_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resolution_label.ForeColor = System.Drawing.Color.White;
            this.resolution_label.Location = new System.Drawing.Point(9, 409);
            this.resolution_label.Name = "resolution_label";
            this.resolution_label.Size = new System.Drawing.Size(162, 26);
            this.resolution_label.TabIndex = 79;
            this.resolution_label.Text = "Screen Resolution (px)";
            this.resolution_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // new_button
            // 
            this.new_button.BackColor = System.Drawing.Color.Transparent;
            this.new_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.new_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.new_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.new_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.new_button.ForeColor = System.Drawing.Color.White;
            this.new_button.Location = new System.Drawing.Point(23, 281);
            this.new_button.Name = "new_button";
            this.new_button.Size = new System.Drawing.Size(71, 25);
            this.new_button.TabIndex = 78;
            this.new_button.Text = "New";
            this.new_button.UseVisualStyleBackColor = false;
            this.new_button.Click += new System.EventHandler(this.new_button_Click);
            // 
            // name_richTextBox
            // 
            this.name_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.name_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.name_richTextBox.DetectUrls = false;
            this.name_richTextBox.ForeColor = System.Drawing.Color.White;
            this.name_richTextBox.Location = new System.Drawing.Point(98, 29);
            this.name_richTextBox.Multiline = false;
            this.name_richTextBox.Name = "name_richTextBox";
            this.name_richTextBox.Size = new System.Drawing.Size(145, 23);
            this.name_richTextBox.TabIndex = 77;
            this.name_richTextBox.Text = "";
            this.name_richTextBox.WordWrap = false;
            // 
            // textColor_label
            // 
            this.textColor_label.BackColor = System.Drawing.Color.Black;
            this.textColor_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textColor_label.Location = new System.Drawing.Point(451, 109);
            this.textColor_label.Name = "textColor_label";
            this.textColor_label.Size = new System.Drawing.Size(25, 25);
            this.textColor_label.TabIndex = 76;
            // 
            // textColor_button
            // 
            this.textColor_button.BackColor = System.Drawing.Color.Transparent;
            this.textColor_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textColor_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.textColor_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.textColor_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.textColor_button.ForeColor = System.Drawing.Color.White;
            this.textColor_button.Location = new System.Drawing.Point(393, 109);
            this.textColor_button.Name = "textColor_button";
            this.textColor_button.Size = new System.Drawing.Size(52, 23);
            this.textColor_button.TabIndex = 75;
            this.textColor_button.Text = "Color";
            this.textColor_button.UseVisualStyleBackColor = false;
            this.textColor_button.Click += new System.EventHandler(this.textColor_button_Click);
            // 
            // objBgColor_label
            // 
            this.objBgColor_label.BackColor = System.Drawing.Color.White;
            this.objBgColor_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objBgColor_label.Location = new System.Drawing.Point(451, 70);
            this.objBgColor_label.Name = "objBgColor_label";
            this.objBgColor_label.Size = new System.Drawing.Size(25, 25);
            this.objBgColor_label.TabIndex = 74;
            // 
            // objBgColor_button
            // 
            this.objBgColor_button.BackColor = System.Drawing.Color.Transparent;
            this.objBgColor_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.objBgColor_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.objBgColor_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.objBgColor_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.objBgColor_button.ForeColor = System.Drawing.Color.White;
            this.objBgColor_button.Location = new System.Drawing.Point(393, 70);
            this.objBgColor_button.Name = "objBgColor_button";
            this.objBgColor_button.Size = new System.Drawing.Size(52, 23);
            this.objBgColor_button.TabIndex = 73;
            this.objBgColor_button.Text = "Color";
            this.objBgColor_button.UseVisualStyleBackColor = false;
            this.objBgColor_button.Click += new System.EventHandler(this.objBgColor_button_Click);
            // 
            // bgColor_label
            // 
            this.bgColor_label.BackColor = System.Drawing.Color.White;
            this.bgColor_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bgColor_label.Location = new System.Drawing.Point(521, 325);
            this.bgColor_label.Name = "bgColor_label";
            this.bgColor_label.Size = new System.Drawing.Size(25, 25);
            this.bgColor_label.TabIndex = 72;
            // 
            // bgColor_button
            // 
            this.bgColor_button.BackColor = System.Drawing.Color.Transparent;
            this.bgColor_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bgColor_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.bgColor_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.bgColor_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bgColor_button.ForeColor = System.Drawing.Color.White;
            this.bgColor_button.Location = new System.Drawing.Point(462, 327);
            this.bgColor_button.Name = "bgColor_button";
            this.bgColor_button.Size = new System.Drawing.Size(52, 23);
            this.bgColor_button.TabIndex = 71;
            this.bgColor_button.Text = "Color";
            this.bgColor_button.UseVisualStyleBackColor = false;
            this.bgColor_button.Click += new System.EventHandler(this.bgColor_button_Click);
            // 
            // name_label
            // 
            this.name_label.BackColor = System.Drawing.Color.Transparent;
            this.name_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.name_label.ForeColor = System.Drawing.Color.White;
            this.name_label.Location = new System.Drawing.Point(17, 28);
            this.name_label.Name = "name_label";
            this.name_label.Size = new System.Drawing.Size(74, 23);
            this.name_label.TabIndex = 69;
            this.name_label.Text = "Name";
            this.name_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // controls_dataGridView
            // 
            this.controls_dataGridView.AllowUserToAddRows = false;
            this.controls_dataGridView.AllowUserToResizeColumns = false;
            this.controls_dataGridView.AllowUserToResizeRows = false;
            this.controls_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.controls_dataGridView.BackgroundColor = System.Drawing.Color.Maroon;
            this.controls_dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.controls_dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(22)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.controls_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.controls_dataGridView.ColumnHeadersHeight = 25;
            this.controls_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.controls_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddedControls});
            this.controls_dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.controls_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.controls_dataGridView.EnableHeadersVisualStyles = false;
            this.controls_dataGridView.Location = new System.Drawing.Point(504, 28);
            this.controls_dataGridView.MultiSelect = false;
            this.controls_dataGridView.Name = "controls_dataGridView";
            this.controls_dataGridView.RowHeadersVisible = false;
            this.controls_dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.controls_dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.controls_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.controls_dataGridView.Size = new System.Drawing.Size(212, 277);
            this.controls_dataGridView.TabIndex = 68;
            this.controls_dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.controls_dataGridView_RowsAdded);
            this.controls_dataGridView.SelectionChanged += new System.EventHandler(this.controls_dataGridView_SelectionChanged);
            // 
            // AddedControls
            // 
            this.AddedControls.HeaderText = "Added Controls";
            this.AddedControls.Name = "AddedControls";
            this.AddedControls.ReadOnly = true;
            // 
            // bgImageUrl_richTextBox
            // 
            this.bgImageUrl_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.bgImageUrl_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bgImageUrl_richTextBox.DetectUrls = false;
            this.bgImageUrl_richTextBox.ForeColor = System.Drawing.Color.White;
            this.bgImageUrl_richTextBox.Location = new System.Drawing.Point(152, 327);
            this.bgImageUrl_richTextBox.Multiline = false;
            this.bgImageUrl_richTextBox.Name = "bgImageUrl_richTextBox";
            this.bgImageUrl_richTextBox.Size = new System.Drawing.Size(293, 23);
            this.bgImageUrl_richTextBox.TabIndex = 67;
            this.bgImageUrl_richTextBox.Text = "";
            this.bgImageUrl_richTextBox.WordWrap = false;
            // 
            // imageUrl_richTextBox
            // 
            this.imageUrl_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.imageUrl_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imageUrl_richTextBox.DetectUrls = false;
            this.imageUrl_richTextBox.ForeColor = System.Drawing.Color.White;
            this.imageUrl_richTextBox.Location = new System.Drawing.Point(98, 70);
            this.imageUrl_richTextBox.Multiline = false;
            this.imageUrl_richTextBox.Name = "imageUrl_richTextBox";
            this.imageUrl_richTextBox.Size = new System.Drawing.Size(280, 23);
            this.imageUrl_richTextBox.TabIndex = 66;
            this.imageUrl_richTextBox.Text = "";
            this.imageUrl_richTextBox.WordWrap = false;
            // 
            // text_richTextBox
            // 
            this.text_richTextBox.BackColor = System.Drawing.Color.Maroon;
            this.text_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_richTextBox.DetectUrls = false;
            this.text_richTextBox.ForeColor = System.Drawing.Color.White;
            this.text_richTextBox.Location = new System.Drawing.Point(98, 109);
            this.text_richTextBox.Multiline = false;
            this.text_richTextBox.Name = "text_richTextBox";
            this.text_richTextBox.Size = new System.Drawing.Size(280, 23);
            this.text_richTextBox.TabIndex = 65;
            this.text_richTextBox.Text = "";
            this.text_richTextBox.WordWrap = false;
            // 
            // height_numericUpDown
            // 
            this.height_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.height_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.height_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.height_numericUpDown.Location = new System.Drawing.Point(334, 237);
            this.height_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.height_numericUpDown.Name = "height_numericUpDown";
            this.height_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.height_numericUpDown.TabIndex = 64;
            this.height_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.height_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // width_numericUpDown
            // 
            this.width_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.width_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.width_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.width_numericUpDown.Location = new System.Drawing.Point(334, 191);
            this.width_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.width_numericUpDown.Name = "width_numericUpDown";
            this.width_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.width_numericUpDown.TabIndex = 63;
            this.width_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.width_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // top_numericUpDown
            // 
            this.top_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.top_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.top_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.top_numericUpDown.Location = new System.Drawing.Point(150, 238);
            this.top_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.top_numericUpDown.Name = "top_numericUpDown";
            this.top_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.top_numericUpDown.TabIndex = 62;
            this.top_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.top_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // left_numericUpDown
            // 
            this.left_numericUpDown.BackColor = System.Drawing.Color.Maroon;
            this.left_numericUpDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.left_numericUpDown.ForeColor = System.Drawing.Color.White;
            this.left_numericUpDown.Location = new System.Drawing.Point(150, 192);
            this.left_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.left_numericUpDown.Name = "left_numericUpDown";
            this.left_numericUpDown.Size = new System.Drawing.Size(59, 25);
            this.left_numericUpDown.TabIndex = 61;
            this.left_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.left_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // preview_button
            // 
            this.preview_button.BackColor = System.Drawing.Color.Transparent;
            this.preview_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.preview_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.preview_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.preview_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preview_button.ForeColor = System.Drawing.Color.White;
            this.preview_button.Location = new System.Drawing.Point(335, 503);
            this.preview_button.Name = "preview_button";
            this.preview_button.Size = new System.Drawing.Size(100, 38);
            this.preview_button.TabIndex = 60;
            this.preview_button.Text = "Preview";
            this.preview_button.UseVisualStyleBackColor = false;
            this.preview_button.Click += new System.EventHandler(this.preview_button_Click);
            // 
            // bgImage_label
            // 
            this.bgImage_label.BackColor = System.Drawing.Color.Transparent;
            this.bgImage_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bgImage_label.ForeColor = System.Drawing.Color.White;
            this.bgImage_label.Location = new System.Drawing.Point(9, 327);
            this.bgImage_label.Name = "bgImage_label";
            this.bgImage_label.Size = new System.Drawing.Size(135, 23);
            this.bgImage_label.TabIndex = 59;
            this.bgImage_label.Text = "Background Image Url";
            this.bgImage_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imageUrl_label
            // 
            this.imageUrl_label.BackColor = System.Drawing.Color.Transparent;
            this.imageUrl_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imageUrl_label.ForeColor = System.Drawing.Color.White;
            this.imageUrl_label.Location = new System.Drawing.Point(9, 70);
            this.imageUrl_label.Name = "imageUrl_label";
            this.imageUrl_label.Size = new System.Drawing.Size(83, 23);
            this.imageUrl_label.TabIndex = 58;
            this.imageUrl_label.Text = "Image Url";
            this.imageUrl_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_label
            // 
            this.text_label.BackColor = System.Drawing.Color.Transparent;
            this.text_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.text_label.ForeColor = System.Drawing.Color.White;
            this.text_label.Location = new System.Drawing.Point(18, 109);
            this.text_label.Name = "text_label";
            this.text_label.Size = new System.Drawing.Size(74, 23);
            this.text_label.TabIndex = 57;
            this.text_label.Text = "Text";
            this.text_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // height_label
            // 
            this.height_label.BackColor = System.Drawing.Color.Transparent;
            this.height_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.height_label.ForeColor = System.Drawing.Color.White;
            this.height_label.Location = new System.Drawing.Point(248, 237);
            this.height_label.Name = "height_label";
            this.height_label.Size = new System.Drawing.Size(80, 25);
            this.height_label.TabIndex = 56;
            this.height_label.Text = "Height (%)";
            this.height_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remove_button
            // 
            this.remove_button.BackColor = System.Drawing.Color.Transparent;
            this.remove_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.remove_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.remove_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.remove_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remove_button.ForeColor = System.Drawing.Color.White;
            this.remove_button.Location = new System.Drawing.Point(386, 281);
            this.remove_button.Name = "remove_button";
            this.remove_button.Size = new System.Drawing.Size(99, 25);
            this.remove_button.TabIndex = 55;
            this.remove_button.Text = "Remove";
            this.remove_button.UseVisualStyleBackColor = false;
            this.remove_button.Click += new System.EventHandler(this.remove_button_Click);
            // 
            // add_button
            // 
            this.add_button.BackColor = System.Drawing.Color.Transparent;
            this.add_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.add_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.add_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.add_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.add_button.ForeColor = System.Drawing.Color.White;
            this.add_button.Location = new System.Drawing.Point(107, 281);
            this.add_button.Name = "add_button";
            this.add_button.Size = new System.Drawing.Size(144, 25);
            this.add_button.TabIndex = 54;
            this.add_button.Text = "Add Control";
            this.add_button.UseVisualStyleBackColor = false;
            this.add_button.Click += new System.EventHandler(this.add_button_Click);
            // 
            // modify_button
            // 
            this.modify_button.BackColor = System.Drawing.Color.Transparent;
            this.modify_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.modify_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.modify_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.modify_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modify_button.ForeColor = System.Drawing.Color.White;
            this.modify_button.Location = new System.Drawing.Point(268, 281);
            this.modify_button.Name = "modify_button";
            this.modify_button.Size = new System.Drawing.Size(99, 25);
            this.modify_button.TabIndex = 52;
            this.modify_button.Text = "Modify";
            this.modify_button.UseVisualStyleBackColor = false;
            this.modify_button.Click += new System.EventHandler(this.modify_button_Click);
            // 
            // width_label
            // 
            this.width_label.BackColor = System.Drawing.Color.Transparent;
            this.width_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.width_label.ForeColor = System.Drawing.Color.White;
            this.width_label.Location = new System.Drawing.Point(248, 191);
            this.width_label.Name = "width_label";
            this.width_label.Size = new System.Drawing.Size(80, 25);
            this.width_label.TabIndex = 51;
            this.width_label.Text = "Width (%)";
            this.width_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // topPosition_label
            // 
            this.topPosition_label.BackColor = System.Drawing.Color.Transparent;
            this.topPosition_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.topPosition_label.ForeColor = System.Drawing.Color.White;
            this.topPosition_label.Location = new System.Drawing.Point(15, 238);
            this.topPosition_label.Name = "topPosition_label";
            this.topPosition_label.Size = new System.Drawing.Size(129, 25);
            this.topPosition_label.TabIndex = 49;
            this.topPosition_label.Text = "Top Position (%)";
            this.topPosition_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // leftPosition_label
            // 
            this.leftPosition_label.BackColor = System.Drawing.Color.Transparent;
            this.leftPosition_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftPosition_label.ForeColor = System.Drawing.Color.White;
            this.leftPosition_label.Location = new System.Drawing.Point(20, 192);
            this.leftPosition_label.Name = "leftPosition_label";
            this.leftPosition_label.Size = new System.Drawing.Size(124, 25);
            this.leftPosition_label.TabIndex = 47;
            this.leftPosition_label.Text = "Left Position (%)";
            this.leftPosition_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // done_button
            // 
            this.done_button.BackColor = System.Drawing.Color.Transparent;
            this.done_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.done_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.done_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.done_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.done_button.ForeColor = System.Drawing.Color.White;
            this.done_button.Location = new System.Drawing.Point(618, 503);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(99, 38);
            this.done_button.TabIndex = 10;
            this.done_button.Text = "Done";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // type_label
            // 
            this.type_label.BackColor = System.Drawing.Color.Transparent;
            this.type_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.type_label.ForeColor = System.Drawing.Color.White;
            this.type_label.Location = new System.Drawing.Point(258, 29);
            this.type_label.Name = "type_label";
            this.type_label.Size = new System.Drawing.Size(67, 23);
            this.type_label.TabIndex = 45;
            this.type_label.Text = "Type";
            this.type_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // objectType_comboBox
            // 
            this.objectType_comboBox.BackColor = System.Drawing.Color.Maroon;
            this.objectType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objectType_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.objectType_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectType_comboBox.ForeColor = System.Drawing.Color.White;
            this.objectType_comboBox.FormattingEnabled = true;
            this.objectType_comboBox.Items.AddRange(new object[] {
            "Button (No Repeat)",
            "Button (Repeat)",
            "Touchpad (Mouse)",
            "Label"});
            this.objectType_comboBox.Location = new System.Drawing.Point(331, 29);
            this.objectType_comboBox.Name = "objectType_comboBox";
            this.objectType_comboBox.Size = new System.Drawing.Size(145, 23);
            this.objectType_comboBox.TabIndex = 44;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // orientation_checkBox
            // 
            this.orientation_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.orientation_checkBox.ForeColor = System.Drawing.Color.White;
            this.orientation_checkBox.Location = new System.Drawing.Point(357, 415);
            this.orientation_checkBox.Name = "orientation_checkBox";
            this.orientation_checkBox.Size = new System.Drawing.Size(146, 20);
            this.orientation_checkBox.TabIndex = 103;
            this.orientation_checkBox.Text = "Orientation";
            this.orientation_checkBox.UseVisualStyleBackColor = false;
            this.orientation_checkBox.CheckedChanged += new System.EventHandler(this.orientation_checkBox_CheckedChanged);
            // 
            // MobileDeviceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VelsaLin.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(760, 583);
            this.ControlBox = false;
            this.Controls.Add(this.preferences_groupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileDeviceSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MobileDeviceSettings";
            this.preferences_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AxisY_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisX_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullScreenBtnTop_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullScreenBtnLeft_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.touchpadPollingRate_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyRepeatRate_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.touchForce_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.screenHeight_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.screenWidth_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controls_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.height_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.width_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_numericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox preferences_groupBox;
        public System.Windows.Forms.Button remove_button;
        public System.Windows.Forms.Button add_button;
        public System.Windows.Forms.Button modify_button;
        public System.Windows.Forms.Label width_label;
        public System.Windows.Forms.Label topPosition_label;
        public System.Windows.Forms.Label leftPosition_label;
        public System.Windows.Forms.Button done_button;
        public System.Windows.Forms.Label type_label;
        public System.Windows.Forms.ComboBox objectType_comboBox;
        public System.Windows.Forms.Label height_label;
        public System.Windows.Forms.Label imageUrl_label;
        public System.Windows.Forms.Label text_label;
        public System.Windows.Forms.Button preview_button;
        public System.Windows.Forms.Label bgImage_label;
        public System.Windows.Forms.NumericUpDown height_numericUpDown;
        public System.Windows.Forms.NumericUpDown width_numericUpDown;
        public System.Windows.Forms.NumericUpDown top_numericUpDown;
        public System.Windows.Forms.NumericUpDown left_numericUpDown;
        private System.Windows.Forms.RichTextBox text_richTextBox;
        private System.Windows.Forms.RichTextBox bgImageUrl_richTextBox;
        private System.Windows.Forms.RichTextBox imageUrl_richTextBox;
        public System.Windows.Forms.DataGridView controls_dataGridView;
        public System.Windows.Forms.Label name_label;
        public System.Windows.Forms.Button bgColor_button;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label bgColor_label;
        private System.Windows.Forms.Label objBgColor_label;
        public System.Windows.Forms.Button objBgColor_button;
        private System.Windows.Forms.Label textColor_label;
        public System.Windows.Forms.Button textColor_button;
        private System.Windows.Forms.RichTextBox name_richTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddedControls;
        public System.Windows.Forms.Button new_button;
        public System.Windows.Forms.Label x_label;
        public System.Windows.Forms.NumericUpDown screenHeight_numericUpDown;
        public System.Windows.Forms.NumericUpDown screenWidth_numericUpDown;
        public System.Windows.Forms.Label resolution_label;
        public System.Windows.Forms.Label font_label;
        public System.Windows.Forms.Button font_button;
        private System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.Button publish_button;
        private System.Windows.Forms.RichTextBox email_richTextBox;
        public System.Windows.Forms.Label email_label;
        public System.Windows.Forms.NumericUpDown touchForce_numericUpDown;
        public System.Windows.Forms.Label touchForce_label;
        public System.Windows.Forms.NumericUpDown touchpadPollingRate_numericUpDown;
        public System.Windows.Forms.NumericUpDown keyRepeatRate_numericUpDown;
        public System.Windows.Forms.Label touchMovePollingRate_label;
        public System.Windows.Forms.Label keyRepeatRate_label;
        public System.Windows.Forms.NumericUpDown fullScreenBtnTop_numericUpDown;
        public System.Windows.Forms.NumericUpDown fullScreenBtnLeft_numericUpDown;
        public System.Windows.Forms.Label fullScreenBtnTop_label;
        public System.Windows.Forms.Label fullScreenBtnLeft_label;
        public System.Windows.Forms.Label fullScreen_label;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.CheckBox ExclusiveZ_checkBox;
        public System.Windows.Forms.NumericUpDown AxisY_numericUpDown;
        public System.Windows.Forms.Label orientationSensitivity_label;
        public System.Windows.Forms.Label AxisY_label;
        public System.Windows.Forms.Label AxisX_label;
        public System.Windows.Forms.NumericUpDown AxisX_numericUpDown;
        private System.Windows.Forms.LinkLabel register_linkLabel;
        public System.Windows.Forms.CheckBox orientation_checkBox;
    }
}
