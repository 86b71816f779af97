using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Xml;
using VelsaLin.Properties;

namespace VelsaLin
{
    public partial class MainForm : Form
    {
        //**********************
        //  Members
        //**********************
        private EmbJoystick[] jst_DirectInput;
        /// <summary>
        /// Device arrays for the two interfaces. Only the one that matches currentMode is read; the
        /// release methods and the grab methods set it to null when nothing is connected, so
        /// callers test both the mode and null.
        /// </summary>
        private EmbJoystick_XInput[] jst_XInput;

        /// <summary>
        /// Read by the worker thread on each pass. While true, no joystick mapping output is
        /// produced, but touch input can still run. Set on the UI thread by mode switches,
        /// StopStart, reconnects and onJoystickMissingUpdateUI.
        /// </summary>
        public volatile bool isSuspended;

        /// <summary>
        /// True only between switchToGameMode and switchToSettingsMode; the worker uses it to
        /// decide whether touch input is simulated.
        /// </summary>
        public volatile bool isPlayingMode;

        /// <summary>
        /// Says which device array is live. loadAppSettings sets it from the saved Interface before
        /// any device exists; connecting then replaces it with the real result.
        /// </summary>
        public enum Modes
        {
            Disconnected = 0, // XInput == DirectInput == null
            DirectInput,
            XInput,
        }

        /// <summary>
        /// Used by the constructor and the Autostart menu item to read and change startup
        /// registration.
        /// </summary>
        static ModifyRegistry myRegistry = new ModifyRegistry();

        /// <summary>
        /// Also the default Save As name; when no profile is open it falls back to the device
        /// string built by the grab methods.
        /// </summary>
        private string fileName = ""; // original file name

        //---------------------------------
        private string jstStr = "";
        /// <summary>
        /// Empty means no profile is open. saveAppSettings stores it as Path so the next start
        /// reopens the same file, and several methods test its length to decide whether to prompt.
        /// </summary>
        private string filePath = ""; // full path to the original file
        /// <summary>
        /// Device names read from the open profile, joined with " - " in the same format as jstStr,
        /// so Utils.compareDevices can check that the profile belongs to the connected devices.
        /// </summary>
        private string deviceInfoFromFile = "";

        /// <summary>
        /// Milliseconds the worker sleeps between passes. It follows numericUpDown1 (minimum 1,
        /// default 11) and is also handed to the XInput polling via UpdateInterval.
        /// </summary>
        private int workerInterval = 11; //Worker sleep time

        /// <summary>
        /// One flag per DirectInput axis. setAxis sets a flag the first time that axis reads
        /// non-zero, which adds the axis to the combos once and keeps its label shown afterward;
        /// resetAxis clears them all for a fresh detection.
        /// </summary>
        private bool X_exists;
        private bool Y_exists;
        private bool Z_exists;
        private bool ARx_exists;
        private bool ARy_exists;
        private bool ARz_exists;
        private bool AX_exists;
        private bool AY_exists;
        private bool AZ_exists;
        private bool FRx_exists;
        private bool FRy_exists;
        private bool FRz_exists;
        private bool FX_exists;
        private bool FY_exists;
        private bool FZ_exists;
        private bool Rx_exists;
        private bool Ry_exists;
        private bool Rz_exists;
        private bool VRx_exists;
        private bool VRy_exists;
        private bool VRz_exists;
        private bool VX_exists;
        private bool VY_exists;
        private bool VZ_exists;
        private bool U_exists;
        private bool V_exists;

        /// <summary>
        /// Built in MainForm_Load from sound.wav next to the executable; it loops while sensitivity
        /// 2 is active and the Sound box is checked.
        /// </summary>
        public System.Media.SoundPlayer simpleSound;

        /// <summary>
        /// Last mobile connection state seen by mobileStatus_timer, so the icon and tooltip change
        /// only on transitions and the hover-leave handler can restore the right icon.
        /// </summary>
        private bool isConnected;

        /// <summary>
        /// Full window height, captured in the constructor after InitializeComponent;
        /// switchToSettingsMode restores it and switchToGameMode divides it.
        /// </summary>
        public int originalHeight;

        /// <summary>
        /// Game mode height is originalHeight / heightDiv. With the designer's 600-pixel borderless
        /// window, 600 / 1.61 = 372.67, rounded to 373, which cuts off the controls from y=383
        /// down: the interface and device combos and the three mapping group boxes.
        /// </summary>
        public double heightDiv=1.61;

        /// <summary>
        /// Set by every edit to the grid, numerics, Sound box or touch layout. saveOnExit prompts
        /// only when it is true; saveAsXml, loadXml and resetConfig clear it.
        /// </summary>
        private bool notSaved = false;

        /// <summary>
        /// Negated position of the grab point in form coordinates, recorded on mouse down.
        /// onMouseMove adds it to the cursor's screen position to get the new form location.
        /// </summary>
        private Point mouseLocation;

        /// <summary>
        /// Only a move that follows a mouse down on a draggable control drags the window; mouse up
        /// clears it.
        /// </summary>
        private bool pressed = false;

        /// <summary>
        /// False after the window is hidden to the tray; saveAppSettings records it.
        /// </summary>
        public bool isVisible = true;

        /// <summary>
        /// Result of loadAppSettings, kept until MainForm_Shown hides the window.
        /// </summary>
        private bool minimizeOnStart;

        /// <summary>
        /// volatile because the worker thread reads it on every pass while the UI thread changes it
        /// on connect, disconnect and interface switches.
        /// </summary>
        private volatile Modes currentMode = Modes.Disconnected;

        /// <summary>
        /// Latest orientation values. onOrientationChanged writes them before asking the UI thread
        /// to redraw the label.
        /// </summary>
        private volatile int orientation_x = 0;
        private volatile int orientation_y = 0;
        private volatile int orientation_z = 0;

        /// <summary>
        /// Touch layout of the open profile. loadXml fills it, saveAsXml writes it, resetConfig
        /// replaces it with a fresh instance, and readMapping hands the current one to Simulator.
        /// </summary>
        private TouchLayout layout = new TouchLayout();

        /// <summary>
        /// Gates simTouchInput in the worker and the touch, orientation and Mobile Vibration
        /// entries in the combos. showMobileFeatures, hideMobileFeatures and loadAppSettings set
        /// it.
        /// </summary>
        public volatile bool touchGamepadEnabled;

        /// <summary>
        /// Read from settings.xml, edited in the mobile settings dialog, and passed to each
        /// MyTcpListener connect and reconnect call.
        /// </summary>
        private string _email = "";

        /// <summary>
        /// InitializeComponent must run first because every later step uses its controls.
        /// assignMovement walks the control tree that exists at that point, and MouseWheel is
        /// subscribed here in code.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            textBox1.MouseWheel += textBox1_MouseWheel;
            assignMovement(this);
            originalHeight = this.Height;
            // The window has no border, so a region with corners rounded by 11 pixels clips both
            // painting and hit-testing to a rounded rectangle over the full size.
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, Width, Height, 11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);
            // The submenus get the same background image as the form, stretched to fit.
            languageToolStripMenuItem.DropDown.BackgroundImage = Resources.bg;
            languageToolStripMenuItem.DropDown.BackgroundImageLayout = ImageLayout.Stretch;
            help_toolStripMenuItem.DropDown.BackgroundImage = Resources.bg;
            help_toolStripMenuItem.DropDown.BackgroundImageLayout = ImageLayout.Stretch;
            // Checked mirrors the registry. setAutostartV takes the inverse, so passing !Checked
            // keeps the state and only sets the display style: when registered,
            // setAutostartV(false) leaves Checked true and shows the check image.
            startWithWindows_ToolStripMenuItem.Checked = myRegistry.isRegisteredInStartup();
            setAutostartV(!startWithWindows_ToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Runs on a pool thread from RunWorkerAsync until CancelAsync is called (the designer
        /// enables cancellation). It reads the mode and flags fresh on each pass, so UI-thread
        /// changes take effect on the next loop without restarting the worker.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            while (true)
            {
                // Cancellation is checked once per pass, so it takes effect within about one
                // workerInterval plus the time one simulation call takes.
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                else
                {
                    if (!isSuspended)
                    {
                        // The mode picks which device array goes to Simulator; when Disconnected,
                        // neither is passed.
                        if (currentMode == Modes.DirectInput)
                        {
                            Simulator.simInput(jst_DirectInput);
                        }
                        else if (currentMode == Modes.XInput)
                        {
                            Simulator.simInput(jst_XInput);
                        }
                    }

                    // Touch input does not depend on isSuspended, but it needs both the touch
                    // gamepad feature and game mode.
                    if (touchGamepadEnabled && isPlayingMode) Simulator.simTouchInput();

                    // Just wait for a moment
                    System.Threading.Thread.Sleep(workerInterval);
                }
            }
        }

        /// <summary>
        /// The order matters: Simulator is initialized before any layout or mapping reaches it,
        /// settings (and any profile) load before the interface combo and translations are set, the
        /// numeric values are copied afterward, and connectAll comes last. Any exception is logged
        /// and shown, and the remaining steps, including the worker start, are skipped.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load also runs when the form is opened in the designer; device, file and network
            // work is skipped there.
            if (this.DesignMode) return;

            try
            {
                Simulator.init(this);
                Simulator.setLayout(layout);
                // Sets the initial column widths while the grid may still be empty.
                checkVScrollbarVisible();
                minimizeOnStart = loadAppSettings();

                // loadAppSettings set currentMode from the saved Interface, so this picks the
                // matching combo entry. A programmatic SelectedIndex change does not raise
                // SelectionChangeCommitted, so no reconnect starts here.
                if (currentMode == Modes.XInput)
                {
                    interface_comboBox.SelectedIndex = 1;
                }
                else
                {
                    interface_comboBox.SelectedIndex = 0;
                }

                translateAll();

                //-------------------
                string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\sound.wav";
                simpleSound = new System.Media.SoundPlayer(path);

                // Starts the session with nothing marked as edited, whatever the profile load
                // changed.
                notSaved = false;
                // ValueChanged fires only when a value really changes. If the profile holds the
                // designer defaults no event fires, so the values are copied into Simulator here.
                Simulator.numericUpDown2Value = Convert.ToInt32(numericUpDown2.Value);
                Simulator.numericUpDown3Value = Convert.ToInt32(numericUpDown3.Value);
                Simulator.numericUpDown4Value = Convert.ToInt32(numericUpDown4.Value);
                Simulator.numericUpDown5Value = Convert.ToInt32(numericUpDown5.Value);
                Simulator.numericUpDown7Value = Convert.ToInt32(numericUpDown7.Value);
                Simulator.numericUpDown8Value = Convert.ToInt32(numericUpDown8.Value);

                // Recomputed once after all four sensitivity values are in place.
                Simulator.calcDivXY();

                // Starts the mobile link before devices are connected, using the email restored
                // from settings.
                if (touchGamepadEnabled) MyTcpListener.connectMobileDevice(_email);

                // Must run last: it starts the worker and connects devices using the mode, profile
                // and settings loaded above.
                connectAll();
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
            }
        }

        /// <summary>
        /// Arrow keys are swallowed while a mode radio button has focus, so they cannot flip
        /// between Game and Setting, which would resize the window. Tab in textBox1 is caught here
        /// because it would otherwise move focus before KeyDown sees it; it becomes a mappable key
        /// like any other.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == Keys.Right || keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Down) &&
                (game_radioButton.Focused || setting_radioButton.Focused))
            {
                return true;
            }
            else
            {
                if (textBox1.Focused && keyData == Keys.Tab)
                {
                    KeyEventArgs e = new KeyEventArgs(keyData);
                    textBox1.Text = "Keyboard " + keyboardInput.encodeKey(e);
                    sourcePredefined_comboBox.SelectedIndex = -1;
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        //----------------------
        // Movement
        //----------------------

        private void assignMovement(Control ctrl)
        {
            // Only GroupBox, Label and PictureBox get the drag handlers, matched by exact type
            // name, and only their children are searched further. Buttons, combos, text boxes and
            // the grid never start a drag.
            foreach (Control cntr in ctrl.Controls)
            {
                Type t = cntr.GetType();
                if (t.Name == "GroupBox" || t.Name == "Label" || t.Name == "PictureBox")
                {
                    cntr.MouseDown += new MouseEventHandler(onMouseDown);
                    cntr.MouseMove += new MouseEventHandler(onMouseMove);
                    cntr.MouseUp += new MouseEventHandler(onMouseUp);
                    assignMovement(cntr);
                }
            }
        }

        /// <summary>
        /// Adds up Location along the parent chain to turn the click into form-client coordinates.
        /// For a click at (5,5) on label1 at (19,18) inside groupBox1 at (13,418): x=32, y=436, and
        /// mouseLocation becomes (-37,-441). A click on the form itself skips the loop.
        /// </summary>
        private void onMouseDown(object sender, MouseEventArgs e)
        {
            int x = 0, y = 0;

            while (sender != this)
            {
                x += ((Control)sender).Location.X;
                y += ((Control)sender).Location.Y;
                sender = ((Control)sender).Parent;
            }

            // The window has no border, so client coordinates equal the offset from the form's
            // screen position. Storing their negation keeps the grabbed point under the cursor
            // while dragging.
            mouseLocation = new Point(-e.X - x, -e.Y - y);
            pressed = true;
        }

        private void onMouseUp(object sender, MouseEventArgs e)
        {
            pressed = false;
            // A right click opens the tray context menu at the click point, except on picture
            // boxes whose names are not in this list, because those act as buttons.
            if (e.Button == MouseButtons.Right)
            {
                Type t = ((Control)sender).GetType();
                if (t.Name != "PictureBox" ||
                    ((Control)sender).Name == "logo_pictureBox" ||
                    ((Control)sender).Name == "cup_pictureBox" ||
                    ((Control)sender).Name == "gamepad_pictureBox")
                {
                    // Builds the screen point from the form's Left/Top plus the click offset plus
                    // every control offset from the sender up to the form.
                    Point p = new Point(this.Left, this.Top);
                    Control cntr = (Control)sender;

                    p.X += e.Location.X;
                    p.Y += e.Location.Y;
                    while (cntr != this)
                    {
                        p.X += cntr.Left;
                        p.Y += cntr.Top;
                        cntr = cntr.Parent;
                    }

                    contextMenuStrip1.Show(p);
                }
            }
        }

        private void onMouseMove(object sender, MouseEventArgs e)
        {
            // Uses the same type and name filter as onMouseUp, so clickable icons never drag the
            // window.
            if (e.Button == MouseButtons.Left && pressed)
            {
                Type t = ((Control)sender).GetType();
                if (t.Name != "PictureBox" ||
                    ((Control)sender).Name == "logo_pictureBox" ||
                    ((Control)sender).Name == "cup_pictureBox" ||
                    ((Control)sender).Name == "gamepad_pictureBox")
                {
                    Point newlocation = Control.MousePosition;
                    newlocation.Offset(mouseLocation.X, mouseLocation.Y);
                    this.Location = newlocation;
                }
            }
        }

        /// <summary>
        /// Any close other than Application.Exit or a shutdown only hides the window to the tray.
        /// On a real exit, saveOnExit can still cancel; if it does not, the worker is cancelled,
        /// settings are saved, the active devices are released and the mobile link is closed.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (notSaved) e.Cancel = true;

            if (e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown)
            {
                e.Cancel = true;
                this.Hide();
                return;
            }

            // saveOnExit returns true when edits are still unsaved after its prompt, for example
            // when the user chose Yes and then cancelled the save dialog, which keeps the
            // application open.
            e.Cancel = saveOnExit();

            if (e.Cancel == false)
            {
                if (backgroundWorker1.IsBusy)
                {
                    // CancelAsync only sets CancellationPending; the worker leaves its loop at its
                    // next check.
                    backgroundWorker1.CancelAsync();
                }

                saveAppSettings();

                if (currentMode == Modes.XInput)
                {
                    releaseXInputDevices();
                }
                else if (currentMode == Modes.DirectInput)
                {
                    releaseDirectInputDevices();
                }

                MyTcpListener.disconnect();
            }
        }

        /// <summary>
        /// Restores the hidden window and records the visible state so the next start is not
        /// minimized.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {	
            this.Show();
	        WindowState = FormWindowState.Normal;
            isVisible = true;
            saveAppSettings();
        }

        private void show_MenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            WindowState = FormWindowState.Normal;
            isVisible = true;
            saveAppSettings();
        }

        /// <summary>
        /// Reconnects the mobile link before the dialog opens. The dialog gets the current layout
        /// and email; afterward the profile is marked unsaved, the mapping and combos are rebuilt
        /// in case touch controls changed, and the link is connected with the possibly new email.
        /// </summary>
        private void mobileDeviceSettings_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyTcpListener.reconnect(_email);

            MobileDeviceSettings mobs = new MobileDeviceSettings(layout, _email);
            mobs.ShowDialog(this);
            _email = mobs.Email;
            notSaved = true;
            saveAppSettings();
            readMapping();
            updateCombosWithTouchControls();

            MyTcpListener.connectMobileDevice(_email);
        }

        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raises FormClosing with ApplicationExitCall, which takes the save-and-release path
            // there rather than hiding.
            Application.Exit();
        }

        private void stop_StripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored in settings mode. StopStart returns true when output has resumed, so the
            // item then offers Stop; otherwise it offers Start.
            if (!isMapping())
            {
                bool b = StopStart();
                if (b)
                {
                    stop_toolStripMenuItem.Text = "Stop";
                    stop_toolStripMenuItem.Image = VelsaLin.Properties.Resources.stop;
                    stop_toolStripMenuItem.Text = translations.getTextByIndex(51);
                    stop_toolStripMenuItem.ToolTipText = translations.getTextByIndex(55);
                }
                else
                {
                    stop_toolStripMenuItem.Text = "Start";
                    stop_toolStripMenuItem.Image = VelsaLin.Properties.Resources.start;
                    stop_toolStripMenuItem.Text = translations.getTextByIndex(57);
                    stop_toolStripMenuItem.ToolTipText = translations.getTextByIndex(56);
                }
            }
        }

        private void webSite_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHelp();
        }

        private void about_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Extreme Edition - Version 1.62\nCopyright © 2014-2015 by Jalvavik Jaltetia.\nAll rights reserved.\nE-mail: lorlarex@gmail.com", "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0);
        }

        /// <summary>
        /// Index 0 is the language whose menu item translateAll marks for English; the setting is
        /// saved at once.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            translations.curLangIndex = 0;
            setLanguage();
            saveAppSettings();
        }

        /// <summary>
        /// Index 1 selects the other translation table; it is stored by saveAppSettings in the same
        /// way.
        /// </summary>
        private void russianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            translations.curLangIndex = 1;
            setLanguage();
            saveAppSettings();
        }

        /// <summary>
        /// The designer does not set CheckOnClick, so the click leaves Checked unchanged and
        /// setAutostartV inverts it. Unchecked goes to setAutostartV(false), which makes it
        /// checked, and registerInStartup(true) then registers the app.
        /// </summary>
        private void startWithWindows_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAutostartV(startWithWindows_ToolStripMenuItem.Checked);
            myRegistry.registerInStartup(startWithWindows_ToolStripMenuItem.Checked);
        }

        private void refresh_pictureBox_Click(object sender, EventArgs e)
        {
            // A PictureBox Click raised by the mouse carries MouseEventArgs, which lets the
            // handler ignore anything but the left button.
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Left) return;

            reconnectAll();
        }

        private void setting_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons for each switch; only the one that became
            // checked acts, so the mode switch runs once.
            if (setting_radioButton.Checked)
            {
                switchToSettingsMode();
            }
        }

        private void game_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (game_radioButton.Checked)
            {
                switchToGameMode();
            }
        }

        private void close_pictureBox_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Left) return;

            // The close icon hides to the tray instead of closing; FormClosing handles a real
            // close.
            this.Hide();
            isVisible = false;
            saveAppSettings();
        }

        private void minimize_pictureBox_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Left) return;

            // Unlike the close icon, this leaves the window in the taskbar and does not change
            // isVisible.
            WindowState = FormWindowState.Minimized;
        }

        private void sound_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Starts or stops the loop only while sensitivity 2 is active; otherwise the new
            // setting applies the next time it turns on. The flag is marked unsaved because Sound
            // is stored in the profile.
            if (Simulator.sensitivity2)
            {
                if (!sound_checkBox.Checked)
                {
                    if (simpleSound != null) simpleSound.Stop();
                }
                else
                {
                    if (simpleSound != null) simpleSound.PlayLooping();
                }
            }
            notSaved = true;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Hiding is done here, after Load has finished, when the saved settings asked for a
            // minimized start.
            if (minimizeOnStart)
            {
                this.Hide();
                isVisible = false;
            }
        }

        private void interface_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The on_ methods are public and take no event arguments so that loadXml and other
            // code can call them directly.
            on_interface_comboBox_SelectionChangeCommitted();
        }

        private void jst_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            on_jst_comboBox_SelectionChangeCommitted();
        }

        private void sourcePredefined_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            on_sourcePredefined_comboBox_SelectionChangeCommitted();
        }

        private void joystickPredefined_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A predefined joystick entry replaces any captured input, so button1 uses the combo
            // selection instead of textBox2.
            textBox2.Text = "";
        }
        //----------------------
        // Public functions
        //----------------------

        public bool isMapping()
        {
            // The Setting radio button means mapping mode; the Stop menu item is ignored while it
            // is checked.
            return (setting_radioButton.Checked);
        }

        void textBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // The sign of Delta picks the direction; a zero delta leaves the text unchanged.
            if (e.Delta > 0)
            {
                textBox1.Text = "Mouse Wheel Up";
            }
            else if (e.Delta < 0)
            {
                textBox1.Text = "Mouse Wheel Down";
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key, including modifiers, becomes the mapping source; the predefined source is
            // deselected so the two cannot both be picked.
            textBox1.Text = "Keyboard " + keyboardInput.encodeKey(e);
            sourcePredefined_comboBox.SelectedIndex = -1;
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking KeyPress handled stops the character from reaching the box, so only the
            // encoded text from KeyDown is shown.
            e.Handled = true;
        }

        private void textBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses the enum name of the button, so a right click gives "Mouse Right".
            textBox1.Text = "Mouse " + e.Button.ToString();
            sourcePredefined_comboBox.SelectedIndex = -1;
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void button1_Click(object sender, EventArgs e)//add mapping
        {
            // Needs a source plus either a captured joystick input or a predefined joystick entry;
            // otherwise nothing is added.
            if (textBox1.Text.Length == 0 || (textBox2.Text.Length == 0 && joystickPredefined_comboBox.SelectedIndex==-1)) return;
            if (joystickPredefined_comboBox.SelectedIndex == -1)
            {
                // The Joystick column gets "Joystick" plus the device index plus the input, so
                // device 0 and "Button 3" become "Joystick0 Button 3". The Action column starts
                // empty.
                dataGridView1.Rows.Add(new object[] { textBox1.Text, "Joystick" + jst_comboBox.SelectedIndex + " " + textBox2.Text, "" });
                checkVScrollbarVisible();
            }
            else
            {
                // Touch axes, touch buttons and orientation entries do not belong to a joystick,
                // so they are stored without the device prefix.
                if (joystickPredefined_comboBox.SelectedItem.ToString().IndexOf(" TAxis ") == -1 && 
                    joystickPredefined_comboBox.SelectedItem.ToString().IndexOf(" TButton") == -1 && 
                    joystickPredefined_comboBox.SelectedItem.ToString().IndexOf("Orientation ") == -1)
                {
                    dataGridView1.Rows.Add(new object[] { textBox1.Text, "Joystick" + jst_comboBox.SelectedIndex + " " + joystickPredefined_comboBox.SelectedItem.ToString(), "" });
                }
                else
                {
                    dataGridView1.Rows.Add(new object[] { textBox1.Text, joystickPredefined_comboBox.SelectedItem.ToString(), "" });
                } 
                checkVScrollbarVisible();
            }
            // Clears the inputs so the next capture starts empty, and marks the profile unsaved.
            textBox1.Text = "";
            textBox2.Text = "";
            joystickPredefined_comboBox.SelectedIndex = -1;
            notSaved = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Both a mouse axis and a joystick axis must be selected.
            if (comboBox1.SelectedIndex < 0 || joystickAxis_comboBox.SelectedIndex < 0) return;

            // Compares the text as the row stores it, with the device index inserted.
            if (findItem(joystickAxis_comboBox.SelectedItem.ToString().Replace("Joystick", "Joystick" + jst_comboBox.SelectedIndex), "Joystick") == true)
            {
                // A joystick axis can be mapped to only one mouse axis; a second assignment is
                // refused with a warning.
                MessageBox.Show(this.Parent, joystickAxis_comboBox.SelectedItem.ToString() + translations.getTextByIndex(45), "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // For device 1, "Joystick Axis X" becomes "Joystick1 Axis X". Touch and orientation
            // axes contain no "Joystick" and are stored unchanged.
            dataGridView1.Rows.Add(new object[] { comboBox1.SelectedItem.ToString(), joystickAxis_comboBox.SelectedItem.ToString().Replace("Joystick", "Joystick" + jst_comboBox.SelectedIndex), "" });
            checkVScrollbarVisible();
            comboBox1.SelectedIndex = -1;
            joystickAxis_comboBox.SelectedIndex = -1;
            notSaved = true;
        }

        /// <summary>
        /// Toggles isSuspended only while a device is connected and returns true when output is
        /// running. When disconnected it returns false and changes nothing.
        /// </summary>
        public bool StopStart()
        {
            if (currentMode != Modes.Disconnected)
            {
                if (isSuspended == false)
                {
                    isSuspended = true;
                    return false;
                }
                else
                {
                    isSuspended = false;
                    return true;
                }
            }
            return false;
        }

        //-------------------------------------
        // Settings timer (polling axes etc)
        //-------------------------------------
        private void settings_timer_Tick(object sender, EventArgs e)
        {
            // The timer keeps the default 100 ms interval because the designer sets none. Each
            // tick checks every device, captures a pressed input into textBox2 while it has focus,
            // and updates the axis labels and axis lists for the selected device.
            if (jst_comboBox.SelectedIndex < 0) return;

            int index = jst_comboBox.SelectedIndex;

            if (currentMode == Modes.DirectInput)
            {
                // If any device fails to update, the whole connection is dropped through
                // onJoystickMissing and the tick stops at once, because the arrays are released.
                for (int j = 0; j < jst_DirectInput.Length; j++)
                {
                    if (jst_DirectInput[j].UpdateStatus() == false)
                    {
                        onJoystickMissing(j);
                        return;
                    }
                }

                // POV values are in hundredths of a degree clockwise from up, so 4500 is 45°
                // (up-right) and 9000 is right. Any other value leaves the text unchanged.
                if (textBox2.Focused)
                {
                    if (jst_DirectInput[index].Pov == 0) { textBox2.Text = "Pov Up"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 4500) { textBox2.Text = "Pov UpRight"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 9000) { textBox2.Text = "Pov Right"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 13500) { textBox2.Text = "Pov DownRight"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 18000) { textBox2.Text = "Pov Down"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 22500) { textBox2.Text = "Pov DownLeft"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 27000) { textBox2.Text = "Pov Left"; joystickPredefined_comboBox.SelectedIndex = -1; }
                    else if (jst_DirectInput[index].Pov == 31500) { textBox2.Text = "Pov UpLeft"; joystickPredefined_comboBox.SelectedIndex = -1; }

                    // Runs after the POV checks, so a pressed button replaces a POV capture. The
                    // lowest pressed index wins because of the break. The last eight entries of
                    // Buttons are never scanned: with 32 entries, indexes 0–23 are checked.
                    for (int k = 0; k < jst_DirectInput[index].Buttons.Length - 8; k++)
                    {
                        if (jst_DirectInput[index].Buttons[k] > 0)
                        {
                            textBox2.Text = "Button " + k; joystickPredefined_comboBox.SelectedIndex = -1;
                            break;
                        }
                    }
                }

                setAxis(index);

            }
            else if (currentMode == Modes.XInput)
            {
                for (int j = 0; j < jst_XInput.Length; j++)
                {
                    if (!jst_XInput[j].isConnected())
                    {
                        onJoystickMissing(j);
                        return;
                    }
                }

                if (textBox2.Focused)
                {
                    // An empty string means nothing is pressed, so the previous capture stays.
                    string str = jst_XInput[index].getPressedButton();
                    if (str.Length > 0)
                    {
                        textBox2.Text = str;
                        joystickPredefined_comboBox.SelectedIndex = -1;
                    }
                }

                // A label is written only when the device's capability field for that control
                // equals 1; otherwise it keeps its previous text.
                if (jst_XInput[index].caps.Gamepad.bLeftTrigger == 1)
                {
                    axis1_label.Text = "Trigger Left: " + jst_XInput[index].TriggerLeft;
                }

                if (jst_XInput[index].caps.Gamepad.bRightTrigger == 1)
                {
                    axis2_label.Text = "Trigger Right: " + jst_XInput[index].TriggerRight;
                }

                if (jst_XInput[index].caps.Gamepad.sThumbLX == 1)
                {
                    axis3_label.Text = "Stick Left X: " + jst_XInput[index].StickLeftX;
                }

                if (jst_XInput[index].caps.Gamepad.sThumbLY == 1)
                {
                    axis4_label.Text = "Stick Left Y: " + jst_XInput[index].StickLeftY;
                }

                if (jst_XInput[index].caps.Gamepad.sThumbRX == 1)
                {
                    axis5_label.Text = "Stick Right X: " + jst_XInput[index].StickRightX;
                }

                if (jst_XInput[index].caps.Gamepad.sThumbRY == 1)
                {
                    axis6_label.Text = "Stick Right Y: " + jst_XInput[index].StickRightY;
                }

                // XInput uses six of the eight labels, so the last two are cleared.
                axis7_label.Text = "";
                axis8_label.Text = "";

                // The "Joystick Stick Left X" entry serves as a marker that this device's XInput
                // entries are already listed. Clearing the combos on a device change or disconnect
                // removes it, so the next tick adds them again.
                if (!joystickAxis_comboBox.Items.Contains("Joystick Stick Left X"))
                {
                    if (jst_XInput[index].caps.Gamepad.sThumbLX == 1)
                    {
                        addXInputAxis("Stick Left X");
                    }
                    if (jst_XInput[index].caps.Gamepad.sThumbLY == 1)
                    {
                        addXInputAxis("Stick Left Y");
                    }
                    if (jst_XInput[index].caps.Gamepad.sThumbRX == 1)
                    {
                        addXInputAxis("Stick Right X");
                    }
                    if (jst_XInput[index].caps.Gamepad.sThumbRY == 1)
                    {
                        addXInputAxis("Stick Right Y");
                    }
                    if (jst_XInput[index].caps.Gamepad.bLeftTrigger == 1)
                    {
                        joystickPredefined_comboBox.Items.Add("Trigger Left");
                    }
                    if (jst_XInput[index].caps.Gamepad.bRightTrigger == 1)
                    {
                        joystickPredefined_comboBox.Items.Add("Trigger Right");
                    }
                }
            }
        }

        private void mobile_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.mobile_hover;
        }

        private void mobile_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Restores the icon that matches the last mobile state seen by mobileStatus_timer, not
            // the plain default.
            if (isConnected)
            {
                pb.BackgroundImage = VelsaLin.Properties.Resources.mobile_on;
            }
            else
            {
                pb.BackgroundImage = VelsaLin.Properties.Resources.mobile_off;
            }
        }

        private void new_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Each icon swaps to its hover image on hover and back to its normal image on leave.
            pb.BackgroundImage = VelsaLin.Properties.Resources.add_hover;
        }

        private void new_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.add;
        }

        private void load_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.load_hover;
        }

        private void load_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.load;
        }

        private void minimize_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.minimize_hover;
        }

        private void minimize_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.minimize;
        }

        private void close_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.close_hover;
        }

        private void close_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.close;
        }

        private void remove_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.remove_hover;
        }

        private void remove_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.remove;
        }

        private void refresh_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.refresh_hover;
        }

        private void refresh_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.refresh;
        }

        private void save_pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.save_hover;
        }

        private void save_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = VelsaLin.Properties.Resources.save;
        }

        /////////////////////////////////////////////////////////

        private void save_pictureBox_Click(object sender, EventArgs e)
        {
            // saveOnExit calls this with null arguments, so the left-button check applies only to
            // real clicks.
            if (e != null)
            {
                MouseEventArgs me = (MouseEventArgs)e;
                if (me.Button != MouseButtons.Left) return;
            }

            // Suggests the current profile name, for example "Pad.xml" for profile "Pad", or the
            // device string when no profile is open.
            saveFileDialog1.FileName = fileName + ".xml";
            if (saveFileDialog1.InitialDirectory == "")
            {
                // The first dialog opens in the Config folder under the user's AppData; later
                // dialogs start where the last file was saved or opened.
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Config\\";
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Both dialogs share the last folder used.
                    saveFileDialog1.InitialDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);
                    openFileDialog1.InitialDirectory = saveFileDialog1.InitialDirectory;

                    // A file that could not be written does not become the profile.
                    if (!saveAsXml(saveFileDialog1.FileName)) return;

                    fileName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                    filePath = saveFileDialog1.FileName;

                    // The Assigned Controls group's tooltip shows the full path of the open
                    // profile.
                    toolTip1.SetToolTip(groupBox2, filePath);
                    saveAppSettings();
                }
                catch (Exception ex)
                {
                    Utils.error_log(ex);
                    MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                }
            }
        }

        private void load_pictureBox_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Left) return;

            // A true result means edits are still unsaved after the prompt, so the load is
            // abandoned rather than discarding them.
            if (saveOnExit())
            {
                return;
            }

            if (openFileDialog1.InitialDirectory == "")
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Config\\";
            }

            // Clears the name so the dialog does not suggest the previous file.
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    openFileDialog1.InitialDirectory = Path.GetDirectoryName(openFileDialog1.FileName);
                    saveFileDialog1.InitialDirectory = openFileDialog1.InitialDirectory;
                    // Clears the grid, numerics and layout before loading so the new file's rows
                    // are not appended to the old ones.
                    resetConfig();
                    if (loadXml(openFileDialog1.FileName)) //если прошла проверка на совместимость
                    {
                        fileName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                        filePath = openFileDialog1.FileName;
                        toolTip1.SetToolTip(groupBox2, filePath);

                        saveAppSettings();

                        // After a successful load the mobile link is reconnected, and the new
                        // layout is published through the mobile settings dialog's handler.
                        if (touchGamepadEnabled) MyTcpListener.reconnect(_email);
                        // The dialog object is created only to run its publish handler and is
                        // never shown.
                        MobileDeviceSettings mobs = new MobileDeviceSettings(layout, _email);
                        mobs.publish_button_Click(null, null);

                        // In game mode the new mapping goes to Simulator right away; in settings
                        // mode switchToGameMode does it later.
                        if (game_radioButton.Checked) readMapping();
                        if (touchGamepad_checkBox.Checked) updateCombosWithTouchControls();
                    }
                }
                catch (Exception ex)
                {
                    Utils.error_log(ex);
                    MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                }
            }
        }

        /// <summary>
        /// Restores the designer defaults and an empty profile. Setting the numerics fires their
        /// ValueChanged handlers, which update Simulator and set notSaved, so notSaved is cleared
        /// at the end. The empty filePath is saved, so the next start opens no profile.
        /// </summary>
        private void resetConfig()
        {
            layout = new TouchLayout();

            numericUpDown1.Value = 11;
            numericUpDown2.Value = 25000;
            numericUpDown3.Value = 40000;
            numericUpDown5.Value = 15;
            numericUpDown4.Value = 15;
            numericUpDown8.Value = 1;
            numericUpDown7.Value = 1;
            sound_checkBox.Checked = false;
            dataGridView1.Rows.Clear();
            filePath = "";
            // With no profile, the name falls back to the connected device string.
            fileName = jstStr;
            //-----------------------
            deviceInfoFromFile = "";
            toolTip1.SetToolTip(groupBox2, filePath);
            saveAppSettings();
            notSaved = false;
        }

        private void newConfig()
        {
            DialogResult dialogResult = DialogResult.No;
            // With a profile open the user is asked first; Yes resets only if saveOnExit leaves
            // nothing unsaved. With no profile open the reset happens without a question.
            if (filePath.Length > 0)
            {
                dialogResult = MessageBox.Show(this.Parent, translations.getTextByIndex(48), "World of Joysticks Emulator", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    if (!saveOnExit())
                    {
                        resetConfig();
                        readMapping();
                    }
                }
            }
            else
            {
                resetConfig();
                readMapping();
            }
        }

        private void new_pictureBox_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Left) return;

            newConfig();
            // New profiles keep the touch entries listed when the touch gamepad box is checked.
            if (touchGamepad_checkBox.Checked) updateCombosWithTouchControls();
        }

        private void remove_pictureBox_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Left) return;

            // Walks SelectedRows backward because each removal shrinks that collection. notSaved
            // is set only if at least one row was removed.
            for (int i = dataGridView1.SelectedRows.Count - 1; i >= 0; i--)
            {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[i]);
                notSaved = true;
            }
            checkVScrollbarVisible();
            // In game mode the reduced mapping goes to Simulator at once.
            if (game_radioButton.Checked) readMapping();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Takes effect on the worker's next sleep; XInput polling gets the same interval.
            workerInterval = (int)numericUpDown1.Value;
            if (currentMode == Modes.XInput)
            {
                EmbJoystick_XInput.UpdateInterval(workerInterval);
            }
            notSaved = true;
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            notSaved = true;
            // numericUpDown5 is the sensitivity 1 X value, as the profile's Sensitivity1AxisX
            // element shows; calcDivXY recomputes the divisors from all four values.
            Simulator.numericUpDown5Value = Convert.ToInt32(numericUpDown5.Value);
            Simulator.calcDivXY();
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            notSaved = true;
            // numericUpDown4 is the sensitivity 1 Y value (Sensitivity1AxisY).
            Simulator.numericUpDown4Value = Convert.ToInt32(numericUpDown4.Value);
            Simulator.calcDivXY();
        }

        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            notSaved = true;
            // numericUpDown8 is the sensitivity 2 X value (Sensitivity2AxisX).
            Simulator.numericUpDown8Value = Convert.ToInt32(numericUpDown8.Value);
            Simulator.calcDivXY();
        }

        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            notSaved = true;
            // numericUpDown7 is the sensitivity 2 Y value (Sensitivity2AxisY).
            Simulator.numericUpDown7Value = Convert.ToInt32(numericUpDown7.Value);
            Simulator.calcDivXY();
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            notSaved = true;
            // Lower axis threshold. Its range is 0–32767 and the upper one's is 32767–65535, so
            // From can never exceed To (defaults 25000 and 40000).
            Simulator.numericUpDown2Value = Convert.ToInt32(numericUpDown2.Value);
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            notSaved = true;
            // Upper axis threshold, stored as AxisThresholdTo.
            Simulator.numericUpDown3Value = Convert.ToInt32(numericUpDown3.Value);
        }

        /// <summary>
        /// Reads the whole file and picks elements by name. Order: interface, device check,
        /// settings, mapping rows, touch layout. A value that will not parse or is outside a
        /// control's range throws; the catch logs it, shows the message and returns false, leaving
        /// whatever was applied before the failure.
        /// </summary>
        private bool loadXml(string path)
        {
            try
            {
                string xml = "";
                using (TextReader reader = new StreamReader(path, Encoding.UTF8))
                {
                    xml = reader.ReadToEnd();
                }

                if (xml.Length > 0)
                {
                    string str = XMLmanager.GetElementByName(xml, "Interface");
                    if (str == "XInput")
                    {
                        interface_comboBox.SelectedIndex = 1;
                    }
                    else
                    {
                        interface_comboBox.SelectedIndex = 0;
                    }
                    // Switches interfaces only if the file's interface differs from the active
                    // mode. At startup currentMode is still Disconnected, so nothing happens and
                    // connectAll connects later.
                    on_interface_comboBox_SelectionChangeCommitted();
                    
                    //------------------------
                    str = XMLmanager.GetElementByName(xml, "NumOfDevices");
                    int numOfDevices = Convert.ToInt32(str);

                    deviceInfoFromFile = "";

                    // With NumOfDevices 2, Device0 "Pad A" and Device1 "Pad B" this builds "Pad A
                    // - Pad B", the same format the grab methods use for jstStr.
                    for (int i = 0; i < numOfDevices; i++)
                    {
                        if (deviceInfoFromFile.Length > 0)
                        {
                            deviceInfoFromFile += " - ";
                        }
                        deviceInfoFromFile += XMLmanager.GetElementByName(xml, "Device" + i);
                    }

                    // A mismatch resets the profile and warns through incompatibleFile, and no
                    // settings or rows from the file are applied.
                    if (!Utils.compareDevices(jstStr, deviceInfoFromFile))
                    {
                        incompatibleFile();
                        return false;
                    }

                    //------------------------
                    str = XMLmanager.GetElementByName(xml, "RefreshRate");
                    numericUpDown1.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "AxisThresholdFrom");
                    numericUpDown2.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "AxisThresholdTo");
                    numericUpDown3.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "Sensitivity1AxisX");
                    numericUpDown5.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "Sensitivity1AxisY");
                    numericUpDown4.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "Sensitivity2AxisX");
                    numericUpDown8.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "Sensitivity2AxisY");
                    numericUpDown7.Value = Convert.ToInt32(str);

                    str = XMLmanager.GetElementByName(xml, "Sound");
                    // Sound is stored as 0 or 1, converted to an integer and then to a bool.
                    sound_checkBox.Checked = Convert.ToBoolean(Convert.ToInt32(str));

                    str = XMLmanager.GetElementByName(xml, "ExtEnter");
                    // ExtEnter is optional; when it is absent the current keyboard setting is
                    // kept.
                    if (str.Length > 0) keyboardInput.extEnter = Convert.ToBoolean(Convert.ToInt32(str));

                    XmlNodeList xmlDest = XMLmanager.GetElementsByName(xml, "Dest");
                    XmlNodeList xmlSrc = XMLmanager.GetElementsByName(xml, "Src");
                    XmlNodeList xmlAction = XMLmanager.GetElementsByName(xml, "Action");

                    // Cleared after the numerics and Sound box are set, whose change handlers mark
                    // the profile unsaved.
                    notSaved = false;

                    // Dest, Src and Action are parallel lists matched by index: Dest goes to the
                    // Keyboard_Mouse column and Src to Joystick, mirroring saveAsXml. Without any
                    // Action elements the rows get two cells. A Src list shorter than Dest gives a
                    // null item and throws into the catch.
                    if (xmlDest != null && xmlDest.Count > 0 && xmlSrc != null && xmlSrc.Count > 0)
                    {
                        for (int i = 0; i < xmlDest.Count; i++)
                        {
                            if (xmlAction != null && xmlAction.Count > 0)
                            {
                                dataGridView1.Rows.Add(new String[] { xmlDest.Item(i).InnerText, xmlSrc.Item(i).InnerText, xmlAction.Item(i).InnerText });
                            }
                            else
                            {
                                dataGridView1.Rows.Add(new String[] { xmlDest.Item(i).InnerText, xmlSrc.Item(i).InnerText });
                            }
                            // Called for each added row, so the columns fit the scroll bar and the
                            // grid ends on the last row.
                            checkVScrollbarVisible();
                        }
                    }

                    //**********************
                    // Load whole layout
                    //**********************
                    layout.backColor = XMLmanager.GetElementByName(xml, "BackColor");
                    // Each layout element is optional; an empty result keeps the fresh layout's
                    // default. Force is written with decimal ToString and read back with
                    // Convert.ToDecimal, both using the current culture's separator.
                    layout.bgImageUrl = XMLmanager.GetElementByName(xml, "BgImageUrl");
                    str = XMLmanager.GetElementByName(xml, "Force");
                    if (str != "") layout.force = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "ScreenWidth");
                    if (str != "") layout.screenWidth = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "ScreenHeight");
                    if (str != "") layout.screenHeight = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "FsbLeft");
                    if (str != "") layout.fsb_left = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "FsbTop");
                    if (str != "") layout.fsb_top = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "RepeatRate");
                    if (str != "") layout.repeatRate = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "PollingRate");
                    if (str != "") layout.pollingRate = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "SensitivityAxisX");
                    if (str != "") layout.sensitivityAxisX = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "SensitivityAxisY");
                    if (str != "") layout.sensitivityAxisY = Convert.ToDecimal(str);

                    str = XMLmanager.GetElementByName(xml, "ExclusiveAxisZ");
                    if (str != "") layout.exclusiveAxisZ = Convert.ToBoolean(Convert.ToInt32(str));

                    str = XMLmanager.GetElementByName(xml, "Orientation");
                    if (str != "") layout.orientation = Convert.ToBoolean(Convert.ToInt32(str));

                    XmlNodeList xmlName = XMLmanager.GetElementsByName(xml, "Name");
                    XmlNodeList xmlId = XMLmanager.GetElementsByName(xml, "Id");
                    XmlNodeList xmlType = XMLmanager.GetElementsByName(xml, "Type");
                    XmlNodeList xmlImageUrl = XMLmanager.GetElementsByName(xml, "ImageUrl");
                    XmlNodeList xmlBgColor = XMLmanager.GetElementsByName(xml, "BgColor");
                    XmlNodeList xmlText = XMLmanager.GetElementsByName(xml, "Text");
                    XmlNodeList xmlTextColor = XMLmanager.GetElementsByName(xml, "TextColor");
                    XmlNodeList xmlFontWeight = XMLmanager.GetElementsByName(xml, "FontWeight");
                    XmlNodeList xmlFontStyle = XMLmanager.GetElementsByName(xml, "FontStyle");
                    XmlNodeList xmlFontUnderline = XMLmanager.GetElementsByName(xml, "FontUnderline");
                    XmlNodeList xmlFontSize = XMLmanager.GetElementsByName(xml, "FontSize");
                    XmlNodeList xmlFontName = XMLmanager.GetElementsByName(xml, "FontName");
                    XmlNodeList xmlLeft = XMLmanager.GetElementsByName(xml, "Left");
                    XmlNodeList xmlTop = XMLmanager.GetElementsByName(xml, "Top");
                    XmlNodeList xmlWidth = XMLmanager.GetElementsByName(xml, "Width");
                    XmlNodeList xmlHeight = XMLmanager.GetElementsByName(xml, "Height");

                    // Replaced even when the file has no controls, so no items from an earlier
                    // layout remain.
                    layout.touchItems = new List<TouchItem>();

                    if (xmlName != null && xmlName.Count > 0 &&
                        xmlId.Count > 0 &&
                        xmlType != null && xmlType.Count > 0 &&
                        xmlImageUrl != null && xmlImageUrl.Count > 0 &&
                        xmlBgColor != null && xmlBgColor.Count > 0 &&
                        xmlText != null && xmlText.Count > 0 &&
                        xmlTextColor != null && xmlTextColor.Count > 0 &&
                        xmlFontWeight != null && xmlFontWeight.Count > 0 &&
                        xmlFontStyle != null && xmlFontStyle.Count > 0 &&
                        xmlFontUnderline != null && xmlFontUnderline.Count > 0 &&
                        xmlFontSize != null && xmlFontSize.Count > 0 &&
                        xmlFontName != null && xmlFontName.Count > 0 &&
                        xmlLeft != null && xmlLeft.Count > 0 &&
                        xmlTop != null && xmlTop.Count > 0 &&
                        xmlWidth != null && xmlWidth.Count > 0 &&
                        xmlHeight != null && xmlHeight.Count > 0)
                    {
                        // The per-control lists are matched by index, so each list must have at
                        // least as many entries as Name; otherwise Item(i) returns null and the
                        // catch reports it.
                        for (int i = 0; i < xmlName.Count; i++)
                        {
                            TouchItem item = new TouchItem();

                            item.name = xmlName.Item(i).InnerText;
                            item.id = Convert.ToInt32(xmlId.Item(i).InnerText);
                            item.type = Convert.ToInt32(xmlType.Item(i).InnerText);
                            item.imageUrl = xmlImageUrl.Item(i).InnerText;
                            item.bgColor = xmlBgColor.Item(i).InnerText;
                            item.text = xmlText.Item(i).InnerText;
                            item.textColor = xmlTextColor.Item(i).InnerText;
                            item.fontWeight = xmlFontWeight.Item(i).InnerText;
                            item.fontStyle = xmlFontStyle.Item(i).InnerText;
                            item.fontUnderline = xmlFontUnderline.Item(i).InnerText;
                            item.fontSize = xmlFontSize.Item(i).InnerText;
                            item.fontName = xmlFontName.Item(i).InnerText;
                            item.left = Convert.ToDecimal(xmlLeft.Item(i).InnerText);
                            item.top = Convert.ToDecimal(xmlTop.Item(i).InnerText);
                            item.width = Convert.ToDecimal(xmlWidth.Item(i).InnerText);
                            item.height = Convert.ToDecimal(xmlHeight.Item(i).InnerText);

                            layout.touchItems.Add(item);
                        }
                    }
                } //if (xml.Length > 0)

                // An empty file also counts as success, and the form's current settings stay.
                return true;
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
        }

        /// <summary>
        /// Writes three sections: Settings (interface, device names, numerics, flags), Mapping (one
        /// Item{i} per row holding Src, Dest and Action), and TouchLayout with one Control{i} per
        /// touch item. Each start call is closed by a matching end call. Booleans become 0/1, and
        /// decimals are rounded with Convert.ToInt32, which rounds halves to even: 12.5 becomes 12
        /// and 13.5 becomes 14.
        /// </summary>
        private bool saveAsXml(string path)
        {
            try
            {
                DeviceWrapper[] jstick = null;

                // Picks the live array by mode; both types are used through DeviceWrapper so one
                // loop writes either.
                if (currentMode == Modes.XInput)
                {
                    jstick = jst_XInput;
                }
                else if (currentMode == Modes.DirectInput)
                {
                    jstick = jst_DirectInput;
                }

                XMLmanager xmlman = new XMLmanager();

                xmlman.StartFileDoc(path, "Joystick settings and mapping", "Configuration");

                xmlman.WriteStartElement("", "Settings", "");

                // When disconnected, the file records DirectInput with zero devices, and its
                // device string reads back as empty.
                if (jstick != null)
                {
                    if (currentMode == Modes.XInput)
                    {
                        xmlman.WriteElement("Interface", "XInput");
                    }
                    else if (currentMode == Modes.DirectInput)
                    {
                        xmlman.WriteElement("Interface", "DirectInput");
                    }
                    xmlman.WriteElement("NumOfDevices", jstick.Length.ToString());
                    for (int i = 0; i < jstick.Length; i++)
                    {
                        // Device names may hold characters XML cannot store, so they are cleaned
                        // first; the Action text gets the same treatment.
                        xmlman.WriteElement("Device" + i, Utils.CleanInvalidXmlChars(jstick[i].DeviceInfoStr));
                    }
                }
                else
                {
                    xmlman.WriteElement("Interface", "DirectInput");
                    xmlman.WriteElement("NumOfDevices", "0");
                }

                xmlman.WriteElement("RefreshRate", numericUpDown1.Value.ToString());
                xmlman.WriteElement("AxisThresholdFrom", numericUpDown2.Value.ToString());
                xmlman.WriteElement("AxisThresholdTo", numericUpDown3.Value.ToString());
                xmlman.WriteElement("Sensitivity1AxisX", numericUpDown5.Value.ToString());
                xmlman.WriteElement("Sensitivity1AxisY", numericUpDown4.Value.ToString());
                xmlman.WriteElement("Sensitivity2AxisX", numericUpDown8.Value.ToString());
                xmlman.WriteElement("Sensitivity2AxisY", numericUpDown7.Value.ToString());
                xmlman.WriteElement("Sound",Convert.ToInt32(sound_checkBox.Checked).ToString());
                xmlman.WriteElement("ExtEnter", Convert.ToInt32(keyboardInput.extEnter).ToString());
                xmlman.WriteEndElement();

                xmlman.WriteStartElement("", "Mapping", "");

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    xmlman.WriteStartElement("", "Item" + i, "");
                    xmlman.WriteElement("Src", dataGridView1.Rows[i].Cells["Joystick"].Value.ToString());
                    xmlman.WriteElement("Dest", dataGridView1.Rows[i].Cells["Keyboard_Mouse"].Value.ToString());
                    xmlman.WriteElement("Action", Utils.CleanInvalidXmlChars(dataGridView1.Rows[i].Cells["Action"].Value.ToString()));
                    xmlman.WriteEndElement();
                }

                // Closes Mapping; the two end calls after the loop below close Controls and then
                // TouchLayout.
                xmlman.WriteEndElement();

                //***********************************
                // Write whole layout
                //***********************************
                xmlman.WriteStartElement("", "TouchLayout", "");
                xmlman.WriteElement("BackColor", layout.backColor);
                xmlman.WriteElement("BgImageUrl", layout.bgImageUrl);
                xmlman.WriteElement("Force", layout.force.ToString());
                xmlman.WriteElement("ScreenWidth", Convert.ToInt32(layout.screenWidth).ToString());
                xmlman.WriteElement("ScreenHeight", Convert.ToInt32(layout.screenHeight).ToString());
                xmlman.WriteElement("FsbLeft", Convert.ToInt32(layout.fsb_left).ToString());
                xmlman.WriteElement("FsbTop", Convert.ToInt32(layout.fsb_top).ToString());
                xmlman.WriteElement("RepeatRate", Convert.ToInt32(layout.repeatRate).ToString());
                xmlman.WriteElement("PollingRate", Convert.ToInt32(layout.pollingRate).ToString());
                xmlman.WriteElement("SensitivityAxisX", Convert.ToInt32(layout.sensitivityAxisX).ToString());
                xmlman.WriteElement("SensitivityAxisY", Convert.ToInt32(layout.sensitivityAxisY).ToString());
                xmlman.WriteElement("ExclusiveAxisZ", Convert.ToInt32(layout.exclusiveAxisZ).ToString());
                xmlman.WriteElement("Orientation", Convert.ToInt32(layout.orientation).ToString());

                xmlman.WriteStartElement("", "Controls", "");

                for (int i = 0; i < layout.touchItems.Count; i++)
                {
                    xmlman.WriteStartElement("", "Control" + i, "");
                    xmlman.WriteElement("Name", layout.touchItems[i].name);
                    xmlman.WriteElement("Id", layout.touchItems[i].id.ToString());
                    xmlman.WriteElement("Type", layout.touchItems[i].type.ToString());
                    xmlman.WriteElement("ImageUrl", layout.touchItems[i].imageUrl);
                    xmlman.WriteElement("BgColor", layout.touchItems[i].bgColor);
                    xmlman.WriteElement("Text", layout.touchItems[i].text);
                    xmlman.WriteElement("TextColor", layout.touchItems[i].textColor);
                    xmlman.WriteElement("FontWeight", layout.touchItems[i].fontWeight);
                    xmlman.WriteElement("FontStyle", layout.touchItems[i].fontStyle);
                    xmlman.WriteElement("FontUnderline", layout.touchItems[i].fontUnderline);
                    xmlman.WriteElement("FontSize", layout.touchItems[i].fontSize);
                    xmlman.WriteElement("FontName", layout.touchItems[i].fontName);
                    xmlman.WriteElement("Left", Convert.ToInt32(layout.touchItems[i].left).ToString());
                    xmlman.WriteElement("Top", Convert.ToInt32(layout.touchItems[i].top).ToString());
                    xmlman.WriteElement("Width", Convert.ToInt32(layout.touchItems[i].width).ToString());
                    xmlman.WriteElement("Height", Convert.ToInt32(layout.touchItems[i].height).ToString());
                    xmlman.WriteEndElement();
                }

                xmlman.WriteEndElement();
                xmlman.WriteEndElement();

                xmlman.EndFileDoc();
                // Cleared only after EndFileDoc returns, so a failed write leaves the profile
                // marked unsaved.
                notSaved = false;
                return true;
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when StartMinimized is "Minimized". MainForm_Load passes that to
        /// MainForm_Shown.
        /// </summary>
        private bool loadAppSettings()
        {
            // If the settings file is still missing after the creation attempt, false is returned
            // and the window starts normally.
            bool result = false;
            try
            {
                createSettingsFileIfNotExists();

                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\settings.xml";

                if (!File.Exists(path)) return result;

                string xml = "";

                using (TextReader reader = new StreamReader(path, Encoding.UTF8))
                {
                    xml = reader.ReadToEnd();
                }

                if (xml.Length > 0)
                {
                    string str = XMLmanager.GetElementByName(xml, "Path");

                    // An empty Path means no profile was open last time. Otherwise both dialogs
                    // start in its folder and the profile is loaded; whether it passes the device
                    // check is decided again by connectAll.
                    if (str.Length > 0)
                    {
                        openFileDialog1.InitialDirectory = Path.GetDirectoryName(str);
                        saveFileDialog1.InitialDirectory = openFileDialog1.InitialDirectory;
                        fileName = Path.GetFileNameWithoutExtension(str);
                        filePath = str;
                        toolTip1.SetToolTip(groupBox2, filePath);
                        loadXml(str);
                        // Hands the layout, now filled by the profile, to Simulator again.
                        Simulator.setLayout(layout);
                    }

                    str = XMLmanager.GetElementByName(xml, "Language");
                    // Convert.ToInt32 throws on a missing or non-numeric value, which the catch
                    // reports, skipping the later settings.
                    translations.curLangIndex = Convert.ToInt32(str);
                    setLanguage();

                    str = XMLmanager.GetElementByName(xml, "StartMinimized");
                    if (str == "Minimized")
                    {
                        result = true;
                    }

                    str = XMLmanager.GetElementByName(xml, "Mode");
                    // Checking the Setting radio button raises CheckedChanged, which runs
                    // switchToSettingsMode. Game is already checked in the designer, so that path
                    // would raise no event and switchToGameMode is called directly.
                    if (str == "Mapping")
                    {
                        setting_radioButton.Checked = true;
                    }
                    else
                    {
                        switchToGameMode();
                    }

                    str = XMLmanager.GetElementByName(xml, "Interface");
                    // This only records the last interface. MainForm_Load uses it to pick the combo
                    // index, and connectAll then sets the real mode.
                    if (str == "XInput")
                    {
                        currentMode = MainForm.Modes.XInput;
                    }
                    else if (str == "DirectInput")
                    {
                        currentMode = MainForm.Modes.DirectInput;
                    }
                    else
                    {
                        currentMode = MainForm.Modes.Disconnected;
                    }

                    _email = XMLmanager.GetElementByName(xml, "Email");

                    str = XMLmanager.GetElementByName(xml, "TouchGamepadEnabled");
                    // The check box reacts to Click, not CheckedChanged, so setting Checked here
                    // does not call showMobileFeatures. The mobile controls start visible from the
                    // designer, which is why only the Off case has to hide them.
                    if (str == "On")
                    {
                        touchGamepadEnabled = true;
                        touchGamepad_checkBox.Checked = true;
                    }
                    else
                    {
                        touchGamepadEnabled = false;
                        touchGamepad_checkBox.Checked = false;
                        hideMobileFeatures();
                    }
                } //xml.Length > 0
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
            }
            return result;
        }

        public void saveAppSettings()
        {
            // Rewrites the whole settings file from current state on every call, so it can be
            // called after any small change such as visibility, language or profile path.
            try
            {
                createSettingsFileIfNotExists();

                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\settings.xml";

                XMLmanager xmlman = new XMLmanager();

                xmlman.StartFileDoc(path, "Application settings", "Settings");

                xmlman.WriteStartElement("", "MainSettings", "");

                xmlman.WriteElement("Path", filePath);
                xmlman.WriteElement("Language", translations.curLangIndex.ToString());
                if (setting_radioButton.Checked)
                {
                    xmlman.WriteElement("Mode", "Mapping");
                }
                else
                {
                    xmlman.WriteElement("Mode", "Work");
                }

                if (currentMode == Modes.XInput)
                {
                    xmlman.WriteElement("Interface", "XInput");
                }
                else if (currentMode == Modes.DirectInput)
                {
                    xmlman.WriteElement("Interface", "DirectInput");
                }
                else
                {
                    xmlman.WriteElement("Interface", "Disconnected");
                }

                if (isVisible)
                {
                    xmlman.WriteElement("StartMinimized", "Normal");
                }
                else
                {
                    xmlman.WriteElement("StartMinimized", "Minimized");
                }
                xmlman.WriteElement("StartMinimized", "Normal");

                xmlman.WriteElement("Email", _email);

                if (touchGamepad_checkBox.Checked)
                {
                    xmlman.WriteElement("TouchGamepadEnabled", "On");
                }
                else
                {
                    xmlman.WriteElement("TouchGamepadEnabled", "Off");
                }

                xmlman.WriteEndElement();

                xmlman.EndFileDoc();
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
            }
        }

        /// <summary>
        /// Creates the AppData folder if needed and writes the default settings text held in the
        /// hidden text box loaded from resources. An existing file is never overwritten.
        /// </summary>
        private void createSettingsFileIfNotExists()
        {
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\settings.xml";
                if (!File.Exists(path))
                {
                    FileInfo fi = new FileInfo(path);
                    if (!fi.Exists)
                    {
                        System.IO.Directory.CreateDirectory(fi.Directory.FullName);
                    }
                    //Create a file to write to.   
                    using (StreamWriter sw = File.CreateText(path))
                    {
                        sw.Write(defaultSettings_textBox.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
                MessageBox.Show(this.Parent, ex.Message, "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
            }
        }

        /// <summary>
        /// Pulls every visible string from the translation table by index. One index can serve
        /// several controls, as 3 does for both Assign buttons and 16/17 for the Axis X/Y labels of
        /// both sensitivity groups. model_label is overwritten only when disconnected, so device
        /// names stay visible.
        /// </summary>
        public void translateAll()
        {
            groupBox1.Text = translations.getTextByIndex(0);
            label1.Text = translations.getTextByIndex(1);
            label2.Text = translations.getTextByIndex(2);
            button1.Text = translations.getTextByIndex(3);
            groupBox4.Text = translations.getTextByIndex(4);
            groupBox3.Text = translations.getTextByIndex(5);
            label3.Text = translations.getTextByIndex(6);
            label7.Text = translations.getTextByIndex(7);
            button3.Text = translations.getTextByIndex(3);
            groupBox2.Text = translations.getTextByIndex(8);
            groupBox5.Text = translations.getTextByIndex(12);
            label13.Text = translations.getTextByIndex(13);
            label14.Text = translations.getTextByIndex(14);
            groupBox6.Text = translations.getTextByIndex(15);
            groupBox8.Text = translations.getTextByIndex(69);
            label16.Text = translations.getTextByIndex(16);
            label15.Text = translations.getTextByIndex(17);
            label6.Text = translations.getTextByIndex(16);
            label5.Text = translations.getTextByIndex(17);
            label9.Text = translations.getTextByIndex(80);
            label8.Text = translations.getTextByIndex(153);
            label4.Text = translations.getTextByIndex(38);
            groupBox7.Text = translations.getTextByIndex(18);
            mode_groupBox.Text = translations.getTextByIndex(40);
            setting_radioButton.Text = translations.getTextByIndex(62);
            game_radioButton.Text = translations.getTextByIndex(63);
            sound_checkBox.Text = translations.getTextByIndex(70);
            main_label.Text = translations.getTextByIndex(72);
            dataGridView1.Columns["Keyboard_Mouse"].HeaderText = translations.getTextByIndex(73);
            dataGridView1.Columns["Joystick"].HeaderText = translations.getTextByIndex(74);
            dataGridView1.Columns["Action"].HeaderText = translations.getTextByIndex(78);
            touchGamepad_checkBox.Text = translations.getTextByIndex(49);

            if (currentMode == Modes.Disconnected)
            {
                model_label.Text = translations.getTextByIndex(61);
            }
            mobileDeviceSettings_ToolStripMenuItem.Text = translations.getTextByIndex(49);
            show_toolStripMenuItem.Text = translations.getTextByIndex(50);
            stop_toolStripMenuItem.Text = translations.getTextByIndex(51);
            help_toolStripMenuItem.Text = translations.getTextByIndex(43);
            webSite_ToolStripMenuItem.Text = translations.getTextByIndex(52);
            about_ToolStripMenuItem.Text = translations.getTextByIndex(53);
            exit_toolStripMenuItem.Text = translations.getTextByIndex(54);
            stop_toolStripMenuItem.ToolTipText = translations.getTextByIndex(55);
            show_toolStripMenuItem.ToolTipText = translations.getTextByIndex(58);

            languageToolStripMenuItem.Text = translations.getTextByIndex(67);
            startWithWindows_ToolStripMenuItem.Text = translations.getTextByIndex(76);
            startWithWindows_ToolStripMenuItem.ToolTipText = translations.getTextByIndex(77);
            feedback_ToolStripMenuItem.Text = translations.getTextByIndex(182);
            // Only the active language shows the check image; the other shows text only.
            if (translations.curLangIndex == 0)
            {
                russianToolStripMenuItem.Checked = false;
                russianToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                englishToolStripMenuItem.Checked = true;
                englishToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                englishToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                russianToolStripMenuItem.Checked = true;
                russianToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }

            toolTip1.SetToolTip(textBox1, translations.getTextByIndex(23));
            toolTip1.SetToolTip(textBox2, translations.getTextByIndex(24));
            toolTip1.SetToolTip(button1, translations.getTextByIndex(25));
            toolTip1.SetToolTip(sourcePredefined_comboBox, translations.getTextByIndex(26));
            toolTip1.SetToolTip(groupBox4, translations.getTextByIndex(27));
            toolTip1.SetToolTip(comboBox1, translations.getTextByIndex(28));
            toolTip1.SetToolTip(joystickAxis_comboBox, translations.getTextByIndex(29));
            toolTip1.SetToolTip(button3, translations.getTextByIndex(30));
            toolTip1.SetToolTip(load_pictureBox, translations.getTextByIndex(31));
            toolTip1.SetToolTip(save_pictureBox, translations.getTextByIndex(32));
            toolTip1.SetToolTip(numericUpDown2, translations.getTextByIndex(33));
            toolTip1.SetToolTip(numericUpDown3, translations.getTextByIndex(34));
            toolTip1.SetToolTip(numericUpDown5, translations.getTextByIndex(35));
            toolTip1.SetToolTip(numericUpDown4, translations.getTextByIndex(36));
            toolTip1.SetToolTip(numericUpDown8, translations.getTextByIndex(35));
            toolTip1.SetToolTip(numericUpDown7, translations.getTextByIndex(36));
            toolTip1.SetToolTip(numericUpDown1, translations.getTextByIndex(37));
            toolTip1.SetToolTip(refresh_pictureBox, translations.getTextByIndex(39));
            toolTip1.SetToolTip(joystickPredefined_comboBox, translations.getTextByIndex(41));
            toolTip1.SetToolTip(new_pictureBox, translations.getTextByIndex(42));
            toolTip1.SetToolTip(minimize_pictureBox, translations.getTextByIndex(59));
            toolTip1.SetToolTip(close_pictureBox, translations.getTextByIndex(60));
            toolTip1.SetToolTip(remove_pictureBox, translations.getTextByIndex(11));
            toolTip1.SetToolTip(sound_checkBox, translations.getTextByIndex(71));
            toolTip1.SetToolTip(interface_comboBox, translations.getTextByIndex(46));
            toolTip1.SetToolTip(jst_comboBox, translations.getTextByIndex(47));
            toolTip1.SetToolTip(mobile_pictureBox, translations.getTextByIndex(117));
            toolTip1.SetToolTip(touchGamepad_checkBox, translations.getTextByIndex(154));
        }

        /// <summary>
        /// Enumerates DirectInput controllers and builds three strings per device. For "Pad A" and
        /// "Pad B": jstStr "Pad A - Pad B" for the profile check and default name, the label text
        /// "0.Pad A   1.Pad B", and combo items "0. Pad A" and "1. Pad B".
        /// </summary>
        private void grabJoysticks()
        {
            int count = EmbJoystick.getControllers();

            jst_comboBox.Items.Clear();
            // The device string replaces fileName only when no profile file is open.
            if (filePath.Length == 0)
            {
                fileName = "";
            }
            jstStr = "";
            string strModel = "";

            // No controllers gives a null array and the disconnected UI, and connecting then sets
            // currentMode to Disconnected.
            if (count == 0)
            {
                jst_DirectInput = null;
                onJoystickMissing(-1);
                return;
            }

            jst_DirectInput = new EmbJoystick[count];

            for (int i = 0; i < count; i++)
            {
                jst_DirectInput[i] = new EmbJoystick(this.Handle);

                // setDevice returns the device name used for all three strings; initJoystick
                // follows it for each device.
                string str = jst_DirectInput[i].setDevice(i);
                jst_DirectInput[i].initJoystick();

                if (jstStr.Length > 0)
                {
                    jstStr += " - ";
                    strModel += "   ";
                }

                jstStr += Utils.fixFileName(str);
                strModel += i + "." + Utils.fixFileName(str);

                jst_comboBox.Items.Add(i + ". " + Utils.fixFileName(str));
            }
            if (filePath.Length == 0)
            {
                fileName = jstStr;
            }

            if (jst_comboBox.Items.Count > 0)
            {
                // Selecting the first device makes the settings timer and vibration check work on
                // device 0 by default.
                jst_comboBox.SelectedIndex = 0;
                stop_toolStripMenuItem.Enabled = true;
            }

            if (fileName.Length > 0 && !DesignMode)
            {
                model_label.Text = strModel;
            }
        }

        private void releaseDirectInputDevices()
        {
            // Releases only when DirectInput is the active mode, then drops the array so later
            // code sees null.
            if (currentMode == Modes.DirectInput && jst_DirectInput != null)
            {
                for (int i = 0; i < jst_DirectInput.Length; i++)
                {
                    jst_DirectInput[i].ReleaseJoystick();
                }
                jst_DirectInput = null;
            }
        }

        /// <summary>
        /// Clearing the flags makes setAxis treat each axis as unseen again; the combo entries
        /// themselves are cleared by the callers.
        /// </summary>
        private void resetAxis()
        {
            X_exists = false;
            Y_exists = false;
            Z_exists = false;
            ARx_exists = false;
            ARy_exists = false;
            ARz_exists = false;
            AX_exists = false;
            AY_exists = false;
            AZ_exists = false;
            FRx_exists = false;
            FRy_exists = false;
            FRz_exists = false;
            FX_exists = false;
            FY_exists = false;
            FZ_exists = false;
            Rx_exists = false;
            Ry_exists = false;
            Rz_exists = false;
            VRx_exists = false;
            VRy_exists = false;
            VRz_exists = false;
            VX_exists = false;
            VY_exists = false;
            VZ_exists = false;
            U_exists = false;
            V_exists = false;
        }

        /// <summary>
        /// Fills the first empty label of eight, top to bottom. setAxis clears them all first, so
        /// axes appear in its fixed order, and any beyond the eighth are not shown.
        /// </summary>
        private void setNextLabel(string str)
        {
            if (axis1_label.Text.Length == 0)
            {
                axis1_label.Text = str;
            }
            else if (axis2_label.Text.Length == 0)
            {
                axis2_label.Text = str;
            }
            else if (axis3_label.Text.Length == 0)
            {
                axis3_label.Text = str;
            }
            else if (axis4_label.Text.Length == 0)
            {
                axis4_label.Text = str;
            }
            else if (axis5_label.Text.Length == 0)
            {
                axis5_label.Text = str;
            }
            else if (axis6_label.Text.Length == 0)
            {
                axis6_label.Text = str;
            }
            else if (axis7_label.Text.Length == 0)
            {
                axis7_label.Text = str;
            }
            else if (axis8_label.Text.Length == 0)
            {
                axis8_label.Text = str;
            }
        }

        /// <summary>
        /// Adds one full-axis entry and two half-axis entries the first time, then sets the flag
        /// through ref so the entries are not added again. "X" gives "Joystick Axis X", "Axis X
        /// [-]" and "Axis X [+]".
        /// </summary>
        private void addAxisToList(ref bool exists, string type)
        {
            if (exists == false)
            {
                joystickAxis_comboBox.Items.Add("Joystick Axis " + type);
                joystickPredefined_comboBox.Items.Add("Axis " + type + " [-]");
                joystickPredefined_comboBox.Items.Add("Axis " + type + " [+]");
                exists = true;
            }
        }

        private void setAxis(int jstIndex)
        {
            // Skips the tick for a device that reports itself not connected, leaving the labels as
            // they were.
            if (!jst_DirectInput[jstIndex].isConnected) return;

            axis1_label.Text = "";
            axis2_label.Text = "";
            axis3_label.Text = "";
            axis4_label.Text = "";
            axis5_label.Text = "";
            axis6_label.Text = "";
            axis7_label.Text = "";
            axis8_label.Text = "";

            // An axis appears once it has read non-zero at least once and stays listed even after
            // returning to 0. An axis that rests at a non-zero value appears at once.
            if (jst_DirectInput[jstIndex].X != 0 || X_exists)
            {
                setNextLabel("X: " + jst_DirectInput[jstIndex].X);
                addAxisToList(ref X_exists, "X");
            }
            if (jst_DirectInput[jstIndex].Y != 0 || Y_exists)
            {
                setNextLabel("Y: " + jst_DirectInput[jstIndex].Y);
                addAxisToList(ref Y_exists, "Y");
            }
            if (jst_DirectInput[jstIndex].Z != 0 || Z_exists)
            {
                setNextLabel("Z: " + jst_DirectInput[jstIndex].Z);
                addAxisToList(ref Z_exists, "Z");
            }
            if (jst_DirectInput[jstIndex].ARx != 0 || ARx_exists)
            {
                setNextLabel("ARx: " + jst_DirectInput[jstIndex].ARx);
                addAxisToList(ref ARx_exists, "ARx");
            }
            if (jst_DirectInput[jstIndex].ARy != 0 || ARy_exists)
            {
                setNextLabel("ARy: " + jst_DirectInput[jstIndex].ARy);
                addAxisToList(ref ARy_exists, "ARy");
            }
            if (jst_DirectInput[jstIndex].ARz != 0 || ARz_exists)
            {
                setNextLabel("ARz: " + jst_DirectInput[jstIndex].ARz);
                addAxisToList(ref ARz_exists, "ARz");
            }
            if (jst_DirectInput[jstIndex].AX != 0 || AX_exists)
            {
                setNextLabel("AX: " + jst_DirectInput[jstIndex].AX);
                addAxisToList(ref AX_exists, "AX");
            }
            if (jst_DirectInput[jstIndex].AY != 0 || AY_exists)
            {
                setNextLabel("AY: " + jst_DirectInput[jstIndex].AY);
                addAxisToList(ref AY_exists, "AY");
            }
            if (jst_DirectInput[jstIndex].AZ != 0 || AZ_exists)
            {
                setNextLabel("AZ: " + jst_DirectInput[jstIndex].AZ);
                addAxisToList(ref AZ_exists, "AZ");
            }
            if (jst_DirectInput[jstIndex].FRx != 0 || FRx_exists)
            {
                setNextLabel("FRx: " + jst_DirectInput[jstIndex].FRx);
                addAxisToList(ref FRx_exists, "FRx");
            }
            if (jst_DirectInput[jstIndex].FRy != 0 || FRy_exists)
            {
                setNextLabel("FRy: " + jst_DirectInput[jstIndex].FRy);
                addAxisToList(ref FRy_exists, "FRy");
            }
            if (jst_DirectInput[jstIndex].FRz != 0 || FRz_exists)
            {
                setNextLabel("FRz: " + jst_DirectInput[jstIndex].FRz);
                addAxisToList(ref FRz_exists, "FRz");
            }
            if (jst_DirectInput[jstIndex].FX != 0 || FX_exists)
            {
                setNextLabel("FX: " + jst_DirectInput[jstIndex].FX);
                addAxisToList(ref FX_exists, "FX");
            }
            if (jst_DirectInput[jstIndex].FY != 0 || FY_exists)
            {
                setNextLabel("FY: " + jst_DirectInput[jstIndex].FY);
                addAxisToList(ref FY_exists, "FY");
            }
            if (jst_DirectInput[jstIndex].FZ != 0 || FZ_exists)
            {
                setNextLabel("FZ: " + jst_DirectInput[jstIndex].FZ);
                addAxisToList(ref FZ_exists, "FZ");
            }
            if (jst_DirectInput[jstIndex].Rx != 0 || Rx_exists)
            {
                setNextLabel("Rx: " + jst_DirectInput[jstIndex].Rx);
                addAxisToList(ref Rx_exists, "Rx");
            }
            if (jst_DirectInput[jstIndex].Ry != 0 || Ry_exists)
            {
                setNextLabel("Ry: " + jst_DirectInput[jstIndex].Ry);
                addAxisToList(ref Ry_exists, "Ry");
            }
            if (jst_DirectInput[jstIndex].Rz != 0 || Rz_exists)
            {
                setNextLabel("Rz: " + jst_DirectInput[jstIndex].Rz);
                addAxisToList(ref Rz_exists, "Rz");
            }
            if (jst_DirectInput[jstIndex].VRx != 0 || VRx_exists)
            {
                setNextLabel("VRx: " + jst_DirectInput[jstIndex].VRx);
                addAxisToList(ref VRx_exists, "VRx");
            }
            if (jst_DirectInput[jstIndex].VRy != 0 || VRy_exists)
            {
                setNextLabel("VRy: " + jst_DirectInput[jstIndex].VRy);
                addAxisToList(ref VRy_exists, "VRy");
            }
            if (jst_DirectInput[jstIndex].VRz != 0 || VRz_exists)
            {
                setNextLabel("VRz: " + jst_DirectInput[jstIndex].VRz);
                addAxisToList(ref VRz_exists, "VRz");
            }
            if (jst_DirectInput[jstIndex].VX != 0 || VX_exists)
            {
                setNextLabel("VX: " + jst_DirectInput[jstIndex].VX);
                addAxisToList(ref VX_exists, "VX");
            }
            if (jst_DirectInput[jstIndex].VY != 0 || VY_exists)
            {
                setNextLabel("VY: " + jst_DirectInput[jstIndex].VY);
                addAxisToList(ref VY_exists, "VY");
            }
            if (jst_DirectInput[jstIndex].VZ != 0 || VZ_exists)
            {
                setNextLabel("VZ: " + jst_DirectInput[jstIndex].VZ);
                addAxisToList(ref VZ_exists, "VZ");
            }
            if (jst_DirectInput[jstIndex].U != 0 || U_exists)
            {
                setNextLabel("U: " + jst_DirectInput[jstIndex].U);
                addAxisToList(ref U_exists, "U");
            }
            if (jst_DirectInput[jstIndex].V != 0 || V_exists)
            {
                setNextLabel("V: " + jst_DirectInput[jstIndex].V);
                addAxisToList(ref V_exists, "V");
            }
        }

        private void grabJoysticks_XInput()
        {
            int count = EmbJoystick_XInput.getControllers();

            // No XInput controllers gives a null array; connecting then marks the mode
            // Disconnected.
            if (count == 0)
            {
                jst_XInput = null;
                return;
            }

            EmbJoystick_XInput.UpdateInterval(workerInterval);

            jst_comboBox.Items.Clear();
            // Unlike the DirectInput path, fileName is reset to the device string whether or not a
            // profile is open.
            fileName = "";
            jstStr = "";
            string strModel = "";

            jst_XInput = new EmbJoystick_XInput[count];

            for (int i = 0; i < count; i++)
            {
                jst_XInput[i] = new EmbJoystick_XInput(i);

                // Names are cleaned with fixFileName and joined the same way as in grabJoysticks,
                // so profile checks work alike for both interfaces.
                string str = jst_XInput[i].getDeviceName();
 
                if (jstStr.Length > 0)
                {
                    jstStr += " - ";
                    strModel += "   ";
                }

                jstStr += Utils.fixFileName(str);
                strModel += i + "." + Utils.fixFileName(str);

                jst_comboBox.Items.Add(i + ". " + Utils.fixFileName(str));
            }
            fileName = jstStr;
            
            if (jst_comboBox.Items.Count > 0)
            {
                jst_comboBox.SelectedIndex = 0;
                stop_toolStripMenuItem.Enabled = true;
            }

            if (fileName.Length > 0 && !DesignMode)
            {
                model_label.Text = strModel;
            }
        }

        private void releaseXInputDevices()
        {
            // Polling is stopped for all XInput devices at once through the static call, then the
            // array is dropped.
            if (currentMode == Modes.XInput && jst_XInput != null)
            {
                EmbJoystick_XInput.StopPolling();
                jst_XInput = null;
            }
        }

        /// <summary>
        /// "Stick Left X" gives "Joystick Stick Left X" for axis mapping and "Stick Left X [-]" /
        /// "[+]" as button-like half-axes. button3 later replaces "Joystick" with the
        /// device-indexed prefix.
        /// </summary>
        private void addXInputAxis(string type)
        {
            joystickAxis_comboBox.Items.Add("Joystick " + type);
            joystickPredefined_comboBox.Items.Add(type + " [-]");
            joystickPredefined_comboBox.Items.Add(type + " [+]");
        }

        /// <summary>
        /// The interface combo chooses which enumeration runs; currentMode comes from whether that
        /// enumeration found any device.
        /// </summary>
        private void connecting()
        {
            if (interface_comboBox.SelectedIndex == 0)
            {
                grabJoysticks();
                if (jst_DirectInput == null)
                {
                    currentMode = Modes.Disconnected;
                }
                else
                {
                    currentMode = Modes.DirectInput;
                }
            }
            else
            {
                grabJoysticks_XInput();
                if (jst_XInput == null)
                {
                    currentMode = Modes.Disconnected;
                }
                else
                {
                    currentMode = Modes.XInput;
                }
            }
        }

        private void connectAll()
        {
            // Puts the UI into the disconnected state before enumeration so the labels and combos
            // start empty.
            onJoystickMissing(-1);
            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // connectAll is called only from MainForm_Load. Later reconnects use reconnectAll.
            backgroundWorker1.RunWorkerAsync();

            // The worker is already running and reads currentMode each pass, so output starts once
            // connecting sets a mode and isSuspended is cleared.
            connecting();
            if (currentMode == Modes.Disconnected)
            {
                return;
            }
            //---------------------
            if (!Utils.compareDevices(jstStr, deviceInfoFromFile))
            {
                incompatibleFile();
            }

            resetAxis();
            updateVibrationOption();
            //------------------
            if (setting_radioButton.Checked)
            {
                settings_timer.Enabled = true;
            }
            else
            {
                readMapping();
                isSuspended = false;
            }
        }

        private void reconnectAll()
        {
            // Output is paused, or polling stopped, before the device arrays are released and
            // rebuilt; the rest follows the same order as connectAll, without starting the worker.
            if (game_radioButton.Checked)
            {
                isSuspended = true;
            }
            else
            {
                settings_timer.Enabled = false;
            }

            //-------------
            if (currentMode == Modes.XInput)
            {
                releaseXInputDevices();
            }
            else if (currentMode == Modes.DirectInput)
            {
                releaseDirectInputDevices();
            }

            onJoystickMissing(-1);
            connecting();
            if (currentMode == Modes.Disconnected)
            {
                return;
            }
            //---------------------
            if (!Utils.compareDevices(jstStr, deviceInfoFromFile))
            {
                incompatibleFile();
            }

            resetAxis();
            updateVibrationOption();
            //------------------
            if (setting_radioButton.Checked)
            {
                settings_timer.Enabled = true;
            }
            else
            {
                readMapping();
                isSuspended = false;
            }
        }

        /// <summary>
        /// Turns sensitivity 2 off if it was on, recomputes the divisors and stops its looping
        /// sound.
        /// </summary>
        public void stopSen2()
        {
            if (Simulator.sensitivity2)
            {
                Simulator.sensitivity2 = false;
                Simulator.calcDivXY();
                if (sound_checkBox.Checked && simpleSound != null) simpleSound.Stop();
            }
        }

        //
        // Shows help on website
        public void showHelp()
        {
            // Opens the help page for the current language in the default browser; index 0 gets
            // the main page and any other index the alternative one.
            if (translations.curLangIndex == 0)
                Process.Start("http://www.gamepad-mapper.example");
            else
                Process.Start("http://www.gamepad-mapper.example/ru.html");
        }

        /// <summary>
        /// The argument is the inverse of the wanted state: true unchecks the item and shows text
        /// only, false checks it and shows the check image.
        /// </summary>
        private void setAutostartV(Boolean value)
        {
            if (value)
            {
                startWithWindows_ToolStripMenuItem.Checked = false;
                startWithWindows_ToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                startWithWindows_ToolStripMenuItem.Checked = true;
                startWithWindows_ToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        /// <summary>
        /// Releases whichever interface was active, marks the form Disconnected, clears labels and
        /// device lists, stops polling, suspends output and disables Stop. Touch entries are
        /// re-added afterward because they do not depend on a joystick.
        /// </summary>
        private void onJoystickMissingUpdateUI()
        {
            if (currentMode == Modes.XInput)
            {
                releaseXInputDevices();
            }
            else if (currentMode == Modes.DirectInput)
            {
                releaseDirectInputDevices();
            }
            currentMode = Modes.Disconnected;
            model_label.Text = translations.getTextByIndex(61);
            axis1_label.Text = "";
            axis2_label.Text = "";
            axis3_label.Text = "";
            axis4_label.Text = "";
            axis5_label.Text = "";
            axis6_label.Text = "";
            axis7_label.Text = "";
            axis8_label.Text = "";
            joystickAxis_comboBox.Items.Clear();
            joystickPredefined_comboBox.Items.Clear();
            jst_comboBox.Items.Clear();
            settings_timer.Enabled = false;
            isSuspended = true;
            stop_toolStripMenuItem.Enabled = false;
            updateCombosWithTouchControls();
        }

        /// <summary>
        /// Can be called from any thread, so the UI work is marshalled with Invoke, which blocks
        /// until it finishes. Called on the UI thread it runs directly.
        /// </summary>
        public void onJoystickMissing(int index)
        {
            MethodInvoker mi = new MethodInvoker(this.onJoystickMissingUpdateUI);
            this.Invoke(mi);
        }

        private void onOrientationChangedUpdateUI()
        {
            orientation_label.Text = "X: " + orientation_x + "    Y: " + orientation_y + "    Z: " + orientation_z;
        }

        /// <summary>
        /// Stores the values in the volatile fields first so the delegate running on the UI thread
        /// reads the new ones; the caller waits until the label is updated.
        /// </summary>
        public void onOrientationChanged(int x, int y, int z)
        {
            orientation_x = x;
            orientation_y = y;
            orientation_z = z;
            MethodInvoker mi = new MethodInvoker(this.onOrientationChangedUpdateUI);
            this.Invoke(mi);
        }

        /// <summary>
        /// Clears the profile before warning, so the mapping from the other devices is never used.
        /// </summary>
        private void incompatibleFile()
        {
            resetConfig();
            MessageBox.Show(this.Parent, translations.getTextByIndex(66), "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void setLanguage()
        {
            translateAll();
        }

        /// <summary>
        /// Keeps the "Vibration" source entry only for a selected device that supports it:
        /// DirectInput checks the force feedback capability, XInput checks whether either motor's
        /// capability field equals 1. Contains checks stop duplicates.
        /// </summary>
        private void updateVibrationOption()
        {
            if (currentMode == Modes.DirectInput)
            {
                if (jst_DirectInput == null) return;

                if (!jst_DirectInput[jst_comboBox.SelectedIndex].joystickDevice.Caps.ForceFeedback)
                {
                    if (sourcePredefined_comboBox.Items.Contains("Vibration"))
                    {
                        int index = sourcePredefined_comboBox.Items.IndexOf("Vibration");
                        sourcePredefined_comboBox.Items.RemoveAt(index);
                    }
                }
                else
                {
                    if (!sourcePredefined_comboBox.Items.Contains("Vibration"))
                        sourcePredefined_comboBox.Items.Add("Vibration");
                }
            }
            else if (currentMode == Modes.XInput)
            {
                if (jst_XInput == null) return;

                if (jst_XInput[jst_comboBox.SelectedIndex].caps.Vibration.LeftMotorSpeed == 1 || jst_XInput[jst_comboBox.SelectedIndex].caps.Vibration.RightMotorSpeed == 1)
                {
                    if (!sourcePredefined_comboBox.Items.Contains("Vibration"))
                        sourcePredefined_comboBox.Items.Add("Vibration");
                }
                else
                {
                    if (sourcePredefined_comboBox.Items.Contains("Vibration"))
                    {
                        int index = sourcePredefined_comboBox.Items.IndexOf("Vibration");
                        sourcePredefined_comboBox.Items.RemoveAt(index);
                    }
                }
            }
        }

        public void on_interface_comboBox_SelectionChangeCommitted()
        {
            // Acts only when the chosen interface differs from the active one: index 0 while
            // XInput is active, or index 1 while DirectInput is. While disconnected nothing
            // happens; reconnectAll then uses the combo's new value.
            if (interface_comboBox.SelectedIndex == 0 && currentMode == MainForm.Modes.XInput ||
                interface_comboBox.SelectedIndex == 1 && currentMode == MainForm.Modes.DirectInput)
            {
                if (!game_radioButton.Checked)
                {
                    settings_timer.Enabled = false;
                }
                else
                {
                    isSuspended = true;
                }

                // With a profile open, unsaved edits are offered for saving; if nothing is left
                // unsaved, the profile is cleared before switching.
                if (filePath.Length > 0)
                {
                    if (!saveOnExit())
                    {
                        resetConfig();
                    }
                }

                if (currentMode == Modes.XInput)
                {
                    releaseXInputDevices();
                }
                else if (currentMode == MainForm.Modes.DirectInput)
                {
                    releaseDirectInputDevices();
                }
                onJoystickMissing(-1);
                connecting();

                if (currentMode == Modes.Disconnected)
                {
                    return;
                }
                // After the switch the same checks as connectAll run: device compatibility, axis
                // reset, vibration entry, then polling or mapping.
                if (!Utils.compareDevices(jstStr, deviceInfoFromFile))
                {
                    incompatibleFile();
                }
                resetAxis();
                updateVibrationOption();
                if (!game_radioButton.Checked)
                {
                    settings_timer.Enabled = true;
                }
                else
                {
                    readMapping();
                    isSuspended = false;
                }
            }
        }

        public void on_jst_comboBox_SelectionChangeCommitted()
        {
            // Device-specific lists are cleared for the new device; touch entries are re-added
            // right away. DirectInput axes are re-detected by setAxis through the cleared flags,
            // and XInput entries by the settings timer.
            joystickAxis_comboBox.Items.Clear();
            joystickPredefined_comboBox.Items.Clear();
            textBox2.Text = "";
            updateCombosWithTouchControls();
            if (currentMode == Modes.DirectInput) resetAxis();
            updateVibrationOption();
        }

        public void on_sourcePredefined_comboBox_SelectionChangeCommitted()
        {
            // Vibration entries open a dialog whose result text becomes the source. Other entries
            // are copied as they are.
            if (sourcePredefined_comboBox.SelectedIndex >= 0)
            {
                if (sourcePredefined_comboBox.SelectedItem.ToString() == "Vibration")
                {
                    if (currentMode == Modes.DirectInput && jst_DirectInput != null)
                    {
                        Vibration vibration = new Vibration(jst_DirectInput[jst_comboBox.SelectedIndex].joystickDevice);
                        vibration.ShowDialog(this);
                        textBox1.Text = vibration.Data;
                    }
                    else if (currentMode == Modes.XInput && jst_XInput != null)
                    {
                        Vibration_XInput vibration = new Vibration_XInput(jst_XInput[jst_comboBox.SelectedIndex]);
                        vibration.ShowDialog(this);
                        textBox1.Text = vibration.Data;
                    }
                }
                else if(sourcePredefined_comboBox.SelectedItem.ToString() == "Mobile Vibration")
                {
                    MobileVibration vibration = new MobileVibration();
                    vibration.ShowDialog(this);
                    textBox1.Text = vibration.Data;
                }
                else
                {
                    textBox1.Text = sourcePredefined_comboBox.SelectedItem.ToString();
                }
            }
            // Resetting to -1 lets the same entry be chosen again, since a committed change is
            // needed to raise the event.
            sourcePredefined_comboBox.SelectedIndex = -1;
        }

        public void switchToGameMode()
        {
            // Shortens the window (600 becomes 373 with the designer size) and rebuilds the
            // rounded region for the new height.
            this.Height = Convert.ToInt32(originalHeight / heightDiv);
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, Width, Height, 11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);
            // Mapping controls are disabled and polling stops before the mapping goes to Simulator
            // and output resumes.
            groupBox1.Enabled = false;
            groupBox4.Enabled = false;
            groupBox3.Enabled = false;
            settings_timer.Enabled = false;
            readMapping();
            axis1_label.Text = "";
            axis2_label.Text = "";
            axis3_label.Text = "";
            axis4_label.Text = "";
            axis5_label.Text = "";
            axis6_label.Text = "";
            axis7_label.Text = "";
            axis8_label.Text = "";
            isSuspended = false;
            isPlayingMode = true;
        }

        public void switchToSettingsMode()
        {
            // Output is suspended first so no simulated input happens while the motors are stopped
            // and the window grows.
            isSuspended = true;
            isPlayingMode = false;
            //--------------
            if (currentMode == Modes.DirectInput && jst_DirectInput != null)
            {
                // Stops vibration on every device so no motor keeps running after output stops.
                for (int i = 0; i < jst_DirectInput.Length; i++)
                {
                    jst_DirectInput[i].stopVibration();
                }
            }
            //--------------
            if (currentMode == Modes.XInput && jst_XInput != null)
            {
                for (int i = 0; i < jst_XInput.Length; i++)
                {
                    jst_XInput[i].stopVibration();
                }
            }

            this.Height = originalHeight;
            IntPtr region = Utils.CreateRoundRectRgn(0, 0, Width, Height, 11, 11);
            this.Region = Region.FromHrgn(region);
            // FromHrgn copies the region, so its handle is deleted here.
            Utils.DeleteObject(region);
            groupBox1.Enabled = true;
            groupBox4.Enabled = true;
            groupBox3.Enabled = true;

            // Polling starts only when the active interface has devices.
            if (jst_DirectInput != null && currentMode == Modes.DirectInput)
            {
                settings_timer.Enabled = true;
            }
            else if (jst_XInput != null && currentMode == Modes.XInput)
            {
                settings_timer.Enabled = true;
            }
            // Sensitivity 2 and its sound end when editing starts.
            stopSen2();
        }

        /// <summary>
        /// Exact, case-sensitive match against the given column's cell text; true on the first hit.
        /// </summary>
        private bool findItem(string str, string col)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string value = row.Cells[col].Value.ToString();
                if (value == str)
                {
                    return true;
                }
            }
            return false;
        }

        private void checkVScrollbarVisible()
        {
            // When rows overflow, the two fixed columns shrink from 154 to 146 to make room for
            // the vertical scroll bar, and grow back when every row fits. The width check makes
            // each change happen once.
            Boolean someRowsHidden = (dataGridView1.DisplayedRowCount(false) != dataGridView1.Rows.Count);
            if (someRowsHidden)
            {
                if (dataGridView1.Columns["Keyboard_Mouse"].Width == 154)
                {
                    dataGridView1.Columns["Keyboard_Mouse"].Width = 146;
                    dataGridView1.Columns["Joystick"].Width = 146;
                }
            }
            else
            {
                if (dataGridView1.Columns["Keyboard_Mouse"].Width == 146)
                {
                    dataGridView1.Columns["Keyboard_Mouse"].Width = 154;
                    dataGridView1.Columns["Joystick"].Width = 154;
                }
            }
            // Scrolls to the last row, so a newly added mapping is in view.
            if (dataGridView1.RowCount > 0) dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.RowCount - 1;
        }

        /// <summary>
        /// Returns true when edits are still unsaved after the prompt, which tells callers to stop.
        /// No discards the edits by clearing the flag; Yes opens the save dialog, and cancelling it
        /// leaves the flag set.
        /// </summary>
        public bool saveOnExit()
        {
            if (notSaved)
            {
                DialogResult dialogResult = MessageBox.Show(this.Parent, translations.getTextByIndex(75), "World of Joysticks Emulator", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    save_pictureBox_Click(null, null);
                }
                else
                {
                    notSaved = false;
                }
            }
            return notSaved;
        }

        /// <summary>
        /// Removes every touch entry, found by the " TAxis " and " TButton" markers, then re-adds
        /// entries from the current layout, so repeated calls never duplicate. A touchpad named
        /// "Pad" gives axes "Pad TAxis X/Y" and half-axes "Pad TAxis X [-]" and so on; a button
        /// "Fire" gives "Fire TButton".
        /// </summary>
        private void updateCombosWithTouchControls()
        {
            //******************
            // Remove old items
            //******************
            for (int i = joystickAxis_comboBox.Items.Count - 1; i >= 0; i--)
            {
                if (joystickAxis_comboBox.Items[i].ToString().IndexOf(" TAxis ") != -1 || joystickAxis_comboBox.Items[i].ToString().IndexOf(" TButton") != -1)
                {
                    joystickAxis_comboBox.Items.RemoveAt(i);
                }
            }

            for (int i = joystickPredefined_comboBox.Items.Count - 1; i >= 0; i--)
            {
                if (joystickPredefined_comboBox.Items[i].ToString().IndexOf(" TAxis ") != -1 || joystickPredefined_comboBox.Items[i].ToString().IndexOf(" TButton") != -1)
                {
                    joystickPredefined_comboBox.Items.RemoveAt(i);
                }
            }
            //******************
            // Add new items
            //******************
            if (touchGamepadEnabled)
            {
                for (int i = 0; i < layout.touchItems.Count; i++)
                {
                    // Touch Axis
                    if (layout.touchItems[i].type == (int)TouchItem.Types.Touchpad)
                    {
                        joystickAxis_comboBox.Items.Add(layout.touchItems[i].name + " TAxis X");
                        joystickAxis_comboBox.Items.Add(layout.touchItems[i].name + " TAxis Y");
                        joystickPredefined_comboBox.Items.Add(layout.touchItems[i].name + " TAxis X [-]");
                        joystickPredefined_comboBox.Items.Add(layout.touchItems[i].name + " TAxis X [+]");
                        joystickPredefined_comboBox.Items.Add(layout.touchItems[i].name + " TAxis Y [-]");
                        joystickPredefined_comboBox.Items.Add(layout.touchItems[i].name + " TAxis Y [+]");
                    }
                    // Touch Buttons
                    else if (layout.touchItems[i].type == (int)TouchItem.Types.Button || layout.touchItems[i].type == (int)TouchItem.Types.RepeatButton)
                    {
                        joystickPredefined_comboBox.Items.Add(layout.touchItems[i].name + " TButton");
                    }
                }
            }
            //******************
            // Remove orientation
            //******************
            joystickAxis_comboBox.Items.Remove("Orientation X");
            joystickAxis_comboBox.Items.Remove("Orientation Y");
            joystickAxis_comboBox.Items.Remove("Orientation Z");
            joystickPredefined_comboBox.Items.Remove("Orientation X [-]");
            joystickPredefined_comboBox.Items.Remove("Orientation X [+]");
            joystickPredefined_comboBox.Items.Remove("Orientation Y [-]");
            joystickPredefined_comboBox.Items.Remove("Orientation Y [+]");
            joystickPredefined_comboBox.Items.Remove("Orientation Z [-]");
            joystickPredefined_comboBox.Items.Remove("Orientation Z [+]");
            //******************
            // Add new items
            //******************
            if (touchGamepadEnabled)
            {
                joystickAxis_comboBox.Items.Add("Orientation X");
                joystickAxis_comboBox.Items.Add("Orientation Y");
                joystickAxis_comboBox.Items.Add("Orientation Z");

                joystickPredefined_comboBox.Items.Add("Orientation X [-]");
                joystickPredefined_comboBox.Items.Add("Orientation X [+]");
                joystickPredefined_comboBox.Items.Add("Orientation Y [-]");
                joystickPredefined_comboBox.Items.Add("Orientation Y [+]");
                joystickPredefined_comboBox.Items.Add("Orientation Z [-]");
                joystickPredefined_comboBox.Items.Add("Orientation Z [+]");
            }
            //*** Vibration
            sourcePredefined_comboBox.Items.Remove("Mobile Vibration");
            if (touchGamepadEnabled) sourcePredefined_comboBox.Items.Add("Mobile Vibration");
        }

        private void showMobileFeatures()
        {
            // The flag is set before the combos are rebuilt, because updateCombosWithTouchControls
            // reads it.
            touchGamepadEnabled = true;
            mobile_pictureBox.Visible = true;
            label8.Visible = true;
            orientation_label.Visible = true;
            mobileDeviceSettings_ToolStripMenuItem.Visible = true;
            updateCombosWithTouchControls();
        }

        private void hideMobileFeatures()
        {
            // Cleared before the rebuild, so the touch, orientation and Mobile Vibration entries
            // are removed.
            touchGamepadEnabled = false;
            mobile_pictureBox.Visible = false;
            label8.Visible = false;
            orientation_label.Visible = false;
            mobileDeviceSettings_ToolStripMenuItem.Visible = false;
            updateCombosWithTouchControls();
        }

        private void readMapping()
        {
            // Gives Simulator the grid, the live device array for the current mode (or null when
            // disconnected) and the touch layout.
            if (currentMode == Modes.DirectInput)
            {
                Simulator.readMapping(dataGridView1, jst_DirectInput, layout);
            }
            else if (currentMode == Modes.XInput)
            {
                Simulator.readMapping(dataGridView1, jst_XInput, layout);
            }
            else
            {
                Simulator.readMapping(dataGridView1, null, layout);
            }
        }

        private void mobileStatus_timer_Tick(object sender, EventArgs e)
        {
            // Runs every 2000 ms. The first tick that sees a connection only switches icon and
            // tooltip; later ticks while still connected send a ping. A lost connection switches
            // them back once.
            if (MyTcpListener.isConnected())
            {
                if (!isConnected)
                {
                    isConnected = true;
                    mobile_pictureBox.BackgroundImage = VelsaLin.Properties.Resources.mobile_on;
                    toolTip1.SetToolTip(mobile_pictureBox, translations.getTextByIndex(118));
                }
                else
                {
                    MyTcpListener.SendTextToClient("ping");
                }
            }
            else
            {
                if (isConnected)
                {
                    isConnected = false;
                    mobile_pictureBox.BackgroundImage = VelsaLin.Properties.Resources.mobile_off;
                    toolTip1.SetToolTip(mobile_pictureBox, translations.getTextByIndex(117));
                }
            }
        }

        private void mobile_pictureBox_Click(object sender, EventArgs e)
        {
            // A manual reconnect, only while the touch gamepad is enabled.
            if (touchGamepadEnabled) MyTcpListener.reconnect(_email);
        }

        private void touchGamepad_checkBox_Click(object sender, EventArgs e)
        {
            // Click fires after the check box has toggled itself, so Checked is already the new
            // state. The choice is saved to settings.xml only by the next saveAppSettings call.
            if (touchGamepad_checkBox.Checked)
            {
                showMobileFeatures();
                MyTcpListener.connectMobileDevice(_email);
            }
            else
            {
                hideMobileFeatures();
                MyTcpListener.disconnect();
            }
        }

        private void feedback_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the feedback form modally over the main window.
            Feedback feedback = new Feedback();
            feedback.ShowDialog(this);
        }
    }
}
