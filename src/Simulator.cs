using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.DirectX;
using Microsoft.DirectX.DirectInput;


namespace VelsaLin {
    static class Simulator {
        private static MainForm frm = null;
        public static volatile bool sensitivity2 = false;
        private static volatile float divX = 1.0f, divY = 1.0f;

        private static volatile int touch_wheel_value = 0;
        private static volatile String touch_onMouseX = "", touch_onMouseY = "";
        private static volatile bool touch_isMouseXInverted = false, touch_isMouseYInverted = false;
        private static TouchLayout touch_layout = null;

        public static volatile int alpha_orig = -1, gamma_dir = 0;
        private static volatile int orientation_wheel_value = 0;
        private static volatile String orientation_onMouseX = "", orientation_onMouseY = "";
        private static volatile bool orientation_isMouseXInverted = false, orientation_isMouseYInverted = false;

        private static SafeList mobileQ = new SafeList();
        private static int alphaCounter = 0;

        private static mappingItem[] mapItems;

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        internal static extern int MapVirtualKey(int uCode, int uMapType);

        public static void init(MainForm form) {
            frm = form;
        }

        public static volatile int numericUpDown2Value = 0, numericUpDown3Value = 0, numericUpDown4Value = 0, numericUpDown5Value = 0, numericUpDown8Value = 0, numericUpDown7Value = 0;
        private static volatile int stepX = 1, stepY = 1; // for touch movements

        // "Joystick0 Button 1"
        private static int getJstIndex(string str) {
            // This parses the numeric index from text such as "Joystick0 Button 1" by taking the
            // characters between "Joystick" and the first following space. A non-numeric index
            // makes Convert.ToInt32 throw.
            int ie = str.IndexOf("Joystick");
            if (ie == -1) {
                return -1;
            }

            int spaceIndex = str.IndexOf(" ", ie);
            if (spaceIndex == -1) {
                return -1;
            }

            // This skips past the 8 characters of "Joystick" to the start of the index digits.
            ie = ie + 8;

            // Just in case
            string jstIndex = str.Substring(ie, spaceIndex - ie);
            if (jstIndex.Length == 0) {
                return -1;
            }

            return Convert.ToInt32(jstIndex);
        }

        public static void setLayout(TouchLayout layout) {
            touch_layout = layout;
        }

        public static void readMapping(DataGridView grid, DeviceWrapper[] jst, TouchLayout layout) {
            try {
                // Pending mobile messages are dropped so nothing from the old mapping is replayed
                // against the new one.
                mobileQ.Clear();

                touch_layout = layout;

                // Touch and orientation mouse axes are bound again only by rows in this grid.
                touch_onMouseX = touch_onMouseY = "";
                orientation_onMouseX = orientation_onMouseY = "";

                if (jst != null) {
                    for (int i = 0; i < jst.Length; i++) {
                        // The per-device mouse-axis and wheel state is cleared before parsing, so
                        // only rows in this grid can bind an axis to the mouse.
                        jst[i].initForce();

                        jst[i].onMouseX = null;
                        jst[i].onMouseY = null;
                        jst[i].isMouseXInverted = false;
                        jst[i].isMouseYInverted = false;

                        jst[i].wheel_value = 0;
                    }
                }

                // Repeat timers of the old rows are stopped, so they press nothing under the new
                // mapping.
                if (mapItems != null) {
                    foreach (mappingItem old in mapItems) {
                        if ((old != null) && (old.MyTimer != null)) {
                            old.MyTimer.Dispose();
                        }
                    }
                }

                // The array is rebuilt with one slot per grid row, so a skipped row stays null and
                // grid row i always matches mapItems[i].
                mapItems = new mappingItem[grid.Rows.Count];

                for (int i = 0; i < grid.Rows.Count; i++) {
                    String JstStr = grid.Rows[i].Cells["Joystick"].Value.ToString();
                    int jstIndex = -1;
                    // Touch ("TAxis"/"TButton") and orientation rows keep jstIndex at -1. Joystick
                    // rows whose device is missing or has no buttons are skipped and leave a null
                    // mapItems entry, which every consumer checks for.
                    if ((JstStr.IndexOf(" TAxis ") == -1) && (JstStr.IndexOf(" TButton") == -1) && (JstStr.IndexOf("Orientation ") == -1)) {
                        jstIndex = getJstIndex(JstStr);
                        if ((jst == null) || (jstIndex >= jst.Length) || (jst[jstIndex].Buttons == null)) {
                            continue;
                        }
                    }

                    mapItems[i] = new mappingItem();

                    mapItems[i].JstIndex = jstIndex;

                    String srcKey;

                    if (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " Button ") != -1) {
                        srcKey = grid.Rows[i].Cells["Joystick"].Value.ToString().Replace("Joystick" + jstIndex + " Button ", "");
                        mapItems[i].SrcType = mappingItem.Types.JoystickBtn;
                        mapItems[i].Source = srcKey;
                    }
                    else if ((grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " D-pad ") != -1) ||
                        (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " Bumper ") != -1) ||
                        (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " StickBtn ") != -1)) { // DPad and Bumpers XInput joystick
                        srcKey = grid.Rows[i].Cells["Joystick"].Value.ToString().Replace("Joystick" + jstIndex + " ", "");
                        mapItems[i].SrcType = mappingItem.Types.JoystickBtn;
                        mapItems[i].Source = srcKey;
                    }
                    else if (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " Pov ") != -1) {
                        srcKey = grid.Rows[i].Cells["Joystick"].Value.ToString().Replace("Joystick" + jstIndex + " Pov ", "");
                        mapItems[i].SrcType = mappingItem.Types.JoystickBtn; // POV set as button

                        if (srcKey == "Up") {
                            // The POV hat is read as the last 8 entries of the button array,
                            // ordered clockwise from Up. Example: with 20 buttons, Up is 12, Right
                            // is 14, Down is 16 and Left is 18.
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8);
                        }
                        else if (srcKey == "Down") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 4);
                        }
                        else if (srcKey == "Left") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 6);
                        }
                        else if (srcKey == "Right") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 2);
                        }
                        else if (srcKey == "UpLeft") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 7);
                        }
                        else if (srcKey == "UpRight") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 1);
                        }
                        else if (srcKey == "DownLeft") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 5);
                        }
                        else if (srcKey == "DownRight") {
                            mapItems[i].Source = (EmbJoystick.POV)(jst[jstIndex].Buttons.Length - 8 + 3);
                        }
                    }

                    else if (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " Axis ") != -1) {
                        srcKey = grid.Rows[i].Cells["Joystick"].Value.ToString().Replace("Joystick" + jstIndex + " Axis ", "");

                        // An axis name without a [+]/[-] suffix drives the mouse directly. The
                        // device property is stored for moveMouse, and no button-style source is
                        // set, so simInput skips this item.
                        if (srcKey.IndexOf("[") == -1) { //Configured by the user to mouse emulation
                            PropertyInfo p = jst[jstIndex].GetType().GetProperty(srcKey);

                            String dest = grid.Rows[i].Cells["Keyboard_Mouse"].Value.ToString().Replace("Mouse Axis ", "");
                            if (dest == "X") {
                                jst[jstIndex].onMouseX = p;
                                jst[jstIndex].isMouseXInverted = false;
                            }
                            else if (dest == "Y") {
                                jst[jstIndex].onMouseY = p;
                                jst[jstIndex].isMouseYInverted = false;
                            }
                            else if (dest == "X Inverted") {
                                jst[jstIndex].onMouseX = p;
                                jst[jstIndex].isMouseXInverted = true;
                            }
                            else if (dest == "Y Inverted") {
                                jst[jstIndex].onMouseY = p;
                                jst[jstIndex].isMouseYInverted = true;
                            }
                        }
                        else {
                            mapItems[i].SrcType = mappingItem.Types.JoystickAxis;

                            if (srcKey.IndexOf("[-]") != -1) {
                                mapItems[i].Direction = mappingItem.Directions.Minus;
                                srcKey = srcKey.Replace(" [-]", "");
                            }
                            else if (srcKey.IndexOf("[+]") != -1) {
                                mapItems[i].Direction = mappingItem.Directions.Plus;
                                srcKey = srcKey.Replace(" [+]", "");
                            }


                            mapItems[i].Source = srcKey;
                        }
                    }

                    else if (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " Stick ") != -1) {
                        srcKey = grid.Rows[i].Cells["Joystick"].Value.ToString().Replace("Joystick" + jstIndex + " ", "");

                        if (srcKey.IndexOf("[") == -1) {
                            // Stick names contain spaces in the grid, while the property names
                            // have none. Example: "Stick Left X" becomes "StickLeftX".
                            PropertyInfo p = jst[jstIndex].GetType().GetProperty(srcKey.Replace(" ", ""));

                            String dest = grid.Rows[i].Cells["Keyboard_Mouse"].Value.ToString().Replace("Mouse Axis ", "");
                            if (dest == "X") {
                                jst[jstIndex].onMouseX = p;
                                jst[jstIndex].isMouseXInverted = false;
                            }
                            else if (dest == "Y") {
                                jst[jstIndex].onMouseY = p;
                                jst[jstIndex].isMouseYInverted = false;
                            }
                            else if (dest == "X Inverted") {
                                jst[jstIndex].onMouseX = p;
                                jst[jstIndex].isMouseXInverted = true;
                            }
                            else if (dest == "Y Inverted") {
                                jst[jstIndex].onMouseY = p;
                                jst[jstIndex].isMouseYInverted = true;
                            }
                        }
                        else {
                            mapItems[i].SrcType = mappingItem.Types.JoystickAxis;

                            if (srcKey.IndexOf("[-]") != -1) {
                                mapItems[i].Direction = mappingItem.Directions.Minus;
                                srcKey = srcKey.Replace(" [-]", "");
                            }
                            else if (srcKey.IndexOf("[+]") != -1) {
                                mapItems[i].Direction = mappingItem.Directions.Plus;
                                srcKey = srcKey.Replace(" [+]", "");
                            }


                            mapItems[i].Source = srcKey.Replace(" ", "");
                        }
                    }

                    else if (grid.Rows[i].Cells["Joystick"].Value.ToString().IndexOf("Joystick" + jstIndex + " Trigger ") != -1) {
                        srcKey = grid.Rows[i].Cells["Joystick"].Value.ToString().Replace("Joystick" + jstIndex + " ", "");

                        mapItems[i].SrcType = mappingItem.Types.JoystickTrigger;

                        mapItems[i].Source = srcKey.Replace(" ", "");
                    }
                    else if (jstIndex == -1) {//Configured by the user TAxis
                        String[] Touch_Ctrl_Data = grid.Rows[i].Cells["Joystick"].Value.ToString().Split(' ');

                        for (int j = 0; j < layout.touchItems.Count; j++) {
                            // The first word is the touch control name. Its layout type picks how
                            // the control is handled.
                            if (Touch_Ctrl_Data[0] == layout.touchItems[j].name) {
                                if (layout.touchItems[j].type == (int)TouchItem.Types.Button) {
                                    mapItems[i].SrcType = mappingItem.Types.TouchBtn;
                                }
                                else if (layout.touchItems[j].type == (int)TouchItem.Types.RepeatButton) {
                                    mapItems[i].SrcType = mappingItem.Types.TouchRepeatBtn;
                                }
                                else if (layout.touchItems[j].type == (int)TouchItem.Types.Touchpad) {
                                    mapItems[i].SrcType = mappingItem.Types.Touchpad;
                                }

                                mapItems[i].Source = layout.touchItems[j].id;
                                break;
                            }
                        }

                        // Three words bind the touch axis to the mouse. Four words, ending in [+]
                        // or [-], make the axis act like a button in that direction.
                        if (Touch_Ctrl_Data[1] == "TAxis") {
                            if (Touch_Ctrl_Data.Length == 3) { // Mouse
                                String dest = grid.Rows[i].Cells["Keyboard_Mouse"].Value.ToString().Replace("Mouse Axis ", "");
                                if (dest == "X") {
                                    touch_onMouseX = Touch_Ctrl_Data[2];
                                    touch_isMouseXInverted = false;
                                }
                                else if (dest == "Y") {
                                    touch_onMouseY = Touch_Ctrl_Data[2];
                                    touch_isMouseYInverted = false;
                                }
                                else if (dest == "X Inverted") {
                                    touch_onMouseX = Touch_Ctrl_Data[2];
                                    touch_isMouseXInverted = true;
                                }
                                else if (dest == "Y Inverted") {
                                    touch_onMouseY = Touch_Ctrl_Data[2];
                                    touch_isMouseYInverted = true;
                                }
                            }
                            else if (Touch_Ctrl_Data.Length == 4) {
                                if (Touch_Ctrl_Data[3] == "[-]") {
                                    mapItems[i].Direction = mappingItem.Directions.Minus;
                                    mapItems[i].Source_ext = Touch_Ctrl_Data[2];
                                }
                                else if (Touch_Ctrl_Data[3] == "[+]") {
                                    mapItems[i].Direction = mappingItem.Directions.Plus;
                                    mapItems[i].Source_ext = Touch_Ctrl_Data[2];
                                }
                            }
                        }
                        else if (Touch_Ctrl_Data[0] == "Orientation") {
                            mapItems[i].SrcType = mappingItem.Types.Orientation; //Configured by the user Orientation

                            // "Orientation X" drives the mouse. "Orientation X [+]" acts as a
                            // directional button.
                            if (Touch_Ctrl_Data.Length == 2) { // Mouse
                                String dest = grid.Rows[i].Cells["Keyboard_Mouse"].Value.ToString().Replace("Mouse Axis ", "");
                                if (dest == "X") {
                                    orientation_onMouseX = Touch_Ctrl_Data[1];
                                    orientation_isMouseXInverted = false;
                                }
                                else if (dest == "Y") {
                                    orientation_onMouseY = Touch_Ctrl_Data[1];
                                    orientation_isMouseYInverted = false;
                                }
                                else if (dest == "X Inverted") {
                                    orientation_onMouseX = Touch_Ctrl_Data[1];
                                    orientation_isMouseXInverted = true;
                                }
                                else if (dest == "Y Inverted") {
                                    orientation_onMouseY = Touch_Ctrl_Data[1];
                                    orientation_isMouseYInverted = true;
                                }
                            }
                            else if (Touch_Ctrl_Data.Length == 3) {
                                if (Touch_Ctrl_Data[2] == "[-]") {
                                    mapItems[i].Direction = mappingItem.Directions.Minus;

                                    mapItems[i].Source_ext = Touch_Ctrl_Data[1];
                                }
                                else if (Touch_Ctrl_Data[2] == "[+]") {
                                    mapItems[i].Direction = mappingItem.Directions.Plus;

                                    mapItems[i].Source_ext = Touch_Ctrl_Data[1];
                                }
                            }
                        }
                    }

                    // Vibration destinations need the device only for joystick rows. Touch and
                    // orientation rows get null, and their target keeps the raw "Vib_" string.
                    if ((jst != null) && (jstIndex != -1)) {
                        setDest(grid.Rows[i], mapItems[i], jst[jstIndex]);
                    }
                    else {
                        setDest(grid.Rows[i], mapItems[i], null);
                    }
                }
            }
            catch (Exception exc) {
                Utils.error_log(exc);
            }
        }


        private static void setDest(DataGridViewRow row, mappingItem item, DeviceWrapper embJst) {
            if (row.Cells["Keyboard_Mouse"].Value.ToString().IndexOf("Keyboard ") != -1) {
                String dest = row.Cells["Keyboard_Mouse"].Value.ToString().Replace("Keyboard ", "");

                item.DestType = mappingItem.Types.Key;
                keyboardInput.decodeKey(dest, ref item);
            }
            else if (row.Cells["Keyboard_Mouse"].Value.ToString().IndexOf("Mouse ") != -1) {
                String dest = row.Cells["Keyboard_Mouse"].Value.ToString().Replace("Mouse ", "");

                if (dest == "Wheel Up") {
                    item.DestType = mappingItem.Types.MouseWheelUp;
                    item.Target = null;
                }
                else if (dest == "Wheel Down") {
                    item.DestType = mappingItem.Types.MouseWheelDown;
                    item.Target = null;
                }
                else if ((dest == "Move Up") || (dest == "Move Down") || (dest == "Move Left") || (dest == "Move Right")) {
                    item.Target = null;

                    if (dest == "Move Up") {
                        item.DestType = mappingItem.Types.MouseMoveUp;
                    }
                    else if (dest == "Move Down") {
                        item.DestType = mappingItem.Types.MouseMoveDown;
                    }
                    else if (dest == "Move Left") {
                        item.DestType = mappingItem.Types.MouseMoveLeft;
                    }
                    else if (dest == "Move Right") {
                        item.DestType = mappingItem.Types.MouseMoveRight;
                    }
                }
                else if (dest.IndexOf("Axis ") != -1) {
                    item.DestType = mappingItem.Types.MouseAxis;
                }
                else {
                    item.DestType = mappingItem.Types.MouseBtn;

                    // Any other mouse destination must be a MouseButtons enum name, such as
                    // "Left". Enum.Parse throws on anything else, and the outer catch aborts the
                    // rest of the mapping read.
                    MouseButtons myButton = (MouseButtons)Enum.Parse(typeof(MouseButtons), dest);

                    item.Target = myButton;
                }

            }
            else if (row.Cells["Keyboard_Mouse"].Value.ToString() == "Sensitivity 1/2") {
                item.DestType = mappingItem.Types.Switch;
                item.Target = null;
            }
            else if (row.Cells["Keyboard_Mouse"].Value.ToString().IndexOf("Vib_") != -1) {
                item.DestType = mappingItem.Types.Vibration;

                if (embJst != null) {
                    // Interface type 0 uses a DirectInput constant-force effect, and the result is
                    // an effect handle. Other interfaces store an XInput "time_left_right" string.
                    if (embJst.InterfaceType == 0) {
                        item.Target = addForce(row.Cells["Keyboard_Mouse"].Value.ToString(), embJst);
                    }
                    else {
                        item.Target = addForce_XInput(row.Cells["Keyboard_Mouse"].Value.ToString());
                    }
                }
                else {
                    item.Target = row.Cells["Keyboard_Mouse"].Value.ToString();
                }
            }
        }


        public static void simInput(DeviceWrapper[] jst) {
            try {
                if (mapItems == null) {
                    return;
                }

                if (jst == null) {
                    return;
                }

                // All devices are polled before any mapping is evaluated, so every item sees state
                // from the same pass. A failed poll reports the missing index to the form but
                // continues.
                for (int i = 0; i < jst.Length; i++) {
                    if (!jst[i].UpdateStatus()) {
                        frm.onJoystickMissing(i);
                    }
                }


                for (int i = 0; i < mapItems.Length; i++) {
                    int jstIndex = 0;
                    // jstIndex stays 0 for null and touch items, but those never reach the device
                    // calls.
                    if ((mapItems[i] != null) && (mapItems[i].JstIndex != -1)) {
                        jstIndex = mapItems[i].JstIndex;

                        if (mapItems[i].SrcType == mappingItem.Types.JoystickBtn) {
                            if (jst[jstIndex].getBtnState(mapItems[i].Source) > 0) {
                                onJoystickCtrlPressed(mapItems[i], jst[jstIndex]);
                            }
                            else {
                                onJoystickCtrlReleased(mapItems[i], jst[jstIndex]);
                            }
                        }
                        else if (mapItems[i].SrcType == mappingItem.Types.JoystickAxis) {
                            if ((mapItems[i].DestType == mappingItem.Types.Key) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseBtn) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseWheelUp) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseWheelDown) ||
                                (mapItems[i].DestType == mappingItem.Types.Switch) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveUp) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveDown) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveLeft) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveRight) ||
                                (mapItems[i].DestType == mappingItem.Types.Vibration)) {
                                PropertyInfo p = jst[jstIndex].GetType().GetProperty(mapItems[i].Source.ToString());
                                if (p != null) {
                                    int val = (int)p.GetValue(jst[jstIndex], null);

                                    // Axis buttons share the mouse dead zone. Minus presses below
                                    // numericUpDown2Value, and Plus presses above
                                    // numericUpDown3Value.
                                    if ((val < numericUpDown2Value && mapItems[i].Direction == mappingItem.Directions.Minus) ||
                                        (val > numericUpDown3Value && mapItems[i].Direction == mappingItem.Directions.Plus)) {
                                        onJoystickCtrlPressed(mapItems[i], jst[jstIndex]);
                                    }
                                    else {
                                        onJoystickCtrlReleased(mapItems[i], jst[jstIndex]);
                                    }
                                }
                            }
                        }
                        else if (mapItems[i].SrcType == mappingItem.Types.JoystickTrigger) {
                            if ((mapItems[i].DestType == mappingItem.Types.Key) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseBtn) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseWheelUp) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseWheelDown) ||
                                (mapItems[i].DestType == mappingItem.Types.Switch) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveUp) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveDown) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveLeft) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveRight) ||
                                (mapItems[i].DestType == mappingItem.Types.Vibration)) {
                                PropertyInfo p = jst[jstIndex].GetType().GetProperty(mapItems[i].Source.ToString());
                                if (p != null) {
                                    int val = (int)p.GetValue(jst[jstIndex], null);

                                    // Triggers have only a positive direction, so only the upper
                                    // dead-zone bound applies.
                                    if (val > numericUpDown3Value) {
                                        onJoystickCtrlPressed(mapItems[i], jst[jstIndex]);
                                    }
                                    else {
                                        onJoystickCtrlReleased(mapItems[i], jst[jstIndex]);
                                    }
                                }
                            }
                        }
                    }
                }

                // Mouse motion and wheel are applied once per device after all mappings are
                // processed. This lets a wheel press set earlier in this pass be sent in the same
                // poll.
                for (int i = 0; i < jst.Length; i++) {
                    moveMouse(jst[i]);
                    scrollWheel(jst[i]);
                }
            }
            catch (Exception exc) {
                Utils.error_log(exc);
            }
        }

        private static void onJoystickCtrlPressed(mappingItem item, DeviceWrapper embJst) {
            if (item.DestType == mappingItem.Types.Key) {
                // Key down is sent again on every poll while held, which repeats the key. Mouse
                // buttons are sent only on the first press.
                keyboardInput.SendKeyDown((int)item.Target, item.ExtKey, item.CodeType);
                item.Pressed = true;
            }
            else if (item.DestType == mappingItem.Types.MouseBtn) {
                if (!item.Pressed) {
                    mouseInput.SimulateMouseDown((MouseButtons)item.Target, 0, 0);
                    item.Pressed = true;
                }
            }
            else if (item.DestType == mappingItem.Types.MouseWheelUp) {
                // 120 is one standard wheel notch. The value is stored and sent once in
                // scrollWheel, so holding the control scrolls one notch per poll.
                embJst.wheel_value = 120;
            }
            else if (item.DestType == mappingItem.Types.MouseWheelDown) {
                embJst.wheel_value = -120;
            }
            else if (item.DestType == mappingItem.Types.Switch) {
                // The sensitivity switch takes effect on release, not press, so holding the
                // control toggles only once.
                item.Pressed = true;
            }
            else if ((item.DestType == mappingItem.Types.MouseMoveUp) ||
                     (item.DestType == mappingItem.Types.MouseMoveDown) ||
                     (item.DestType == mappingItem.Types.MouseMoveLeft) ||
                     (item.DestType == mappingItem.Types.MouseMoveRight)
                    ) {
                moveMouseFromKey(item.DestType);
            }
            else if (item.DestType == mappingItem.Types.Vibration) {
                if (!item.Pressed) {
                    item.Pressed = true;
                    embJst.sendForce(item.Target.ToString());
                }
            }
        }

        private static void changeSensitivity() {
            if (!sensitivity2) {
                sensitivity2 = true;
                calcDivXY();

                // The looping sound plays while the second sensitivity is active and stops when
                // switching back.
                if ((frm.sound_checkBox.Checked) && (frm.simpleSound != null)) {
                    frm.simpleSound.PlayLooping();
                }
            }
            else {
                sensitivity2 = false;
                calcDivXY();

                if ((frm.sound_checkBox.Checked) && (frm.simpleSound != null)) {
                    frm.simpleSound.Stop();
                }
            }
        }

        private static void onJoystickCtrlReleased(mappingItem item, DeviceWrapper embJst) {
            if (item.Pressed) {
                if (item.DestType == mappingItem.Types.Key) {
                    keyboardInput.SendKeyUp((int)item.Target, item.ExtKey, item.CodeType);
                    item.Pressed = false;
                }
                else if (item.DestType == mappingItem.Types.MouseBtn) {
                    mouseInput.SimulateMouseUp((MouseButtons)item.Target, 0, 0);
                    item.Pressed = false;
                }
                else if (item.DestType == mappingItem.Types.Switch) {
                    MethodInvoker d = new MethodInvoker(changeSensitivity);

                    // Invoke runs the toggle on the UI thread, because it reads form controls and
                    // plays sound.
                    frm.Invoke(d);

                    item.Pressed = false;
                }
                else if (item.DestType == mappingItem.Types.Vibration) {
                    embJst.stopForce(item.Target.ToString());
                    item.Pressed = false;
                }
            }
        }

        private static void moveMouseFromKey(mappingItem.Types key) {
            if (key == mappingItem.Types.MouseMoveDown) {
                mouseInput.SimulateMouseMove(0, stepY);
            }
            else if (key == mappingItem.Types.MouseMoveUp) {
                mouseInput.SimulateMouseMove(0, -stepY);
            }
            else if (key == mappingItem.Types.MouseMoveLeft) {
                mouseInput.SimulateMouseMove(-stepX, 0);
            }
            else if (key == mappingItem.Types.MouseMoveRight) {
                mouseInput.SimulateMouseMove(stepX, 0);
            }
        }


        private static void moveMouse(DeviceWrapper embJst) {
            try {
                // This scale factor keeps squared raw axis distances, which can be in the tens of
                // thousands, down to pixel-sized steps per poll.
                double adjust = 0.000000001;
                int x = 0, y = 0;

                if (embJst.onMouseX != null) {
                    int val = (int)embJst.onMouseX.GetValue(embJst, null);

                    if (val < numericUpDown2Value) {
                        // The speed grows with the square of the distance past the dead-zone edge,
                        // times divX and a tiny constant. Example: with divX 10 and a distance of
                        // 10000, 1e-9*10*1e8 = 1 pixel. Any value past the edge moves at least 1
                        // pixel.
                        double valDoubleX = (adjust) * divX * Math.Pow(((double)numericUpDown2Value - val), 2.0);
                        if (valDoubleX < 1) {
                            valDoubleX = 1;
                        }

                        if (!embJst.isMouseXInverted) {
                            x = -Convert.ToInt32(Math.Round(valDoubleX));
                        }
                        else {
                            x = Convert.ToInt32(Math.Round(valDoubleX));
                        }
                    }
                    else if (val > numericUpDown3Value) {
                        // This mirrors the low side, measured from the upper dead-zone bound
                        // numericUpDown3Value. Values between numericUpDown2Value and
                        // numericUpDown3Value leave x at 0.
                        double valDoubleX = (adjust) * divX * Math.Pow((val - (double)numericUpDown3Value), 2.0);
                        if (valDoubleX < 1) {
                            valDoubleX = 1;
                        }

                        if (!embJst.isMouseXInverted) {
                            x = Convert.ToInt32(Math.Round(valDoubleX));
                        }
                        else {
                            x = -Convert.ToInt32(Math.Round(valDoubleX));
                        }
                    }
                }

                if (embJst.onMouseY != null) {
                    int val = (int)embJst.onMouseY.GetValue(embJst, null);

                    if (val < numericUpDown2Value) {
                        double valDoubleY = (adjust) * divY * Math.Pow(((double)numericUpDown2Value - val), 2.0);
                        if (valDoubleY < 1) {
                            valDoubleY = 1;
                        }

                        if (!embJst.isMouseYInverted) {
                            y = -Convert.ToInt32(Math.Round(valDoubleY));
                        }
                        else {
                            y = Convert.ToInt32(Math.Round(valDoubleY));
                        }
                    }
                    else if (val > numericUpDown3Value) {
                        double valDoubleY = (adjust) * divY * Math.Pow((val - (double)numericUpDown3Value), 2.0);
                        if (valDoubleY < 1) {
                            valDoubleY = 1;
                        }

                        if (!embJst.isMouseYInverted) {
                            y = Convert.ToInt32(Math.Round(valDoubleY));
                        }
                        else {
                            y = -Convert.ToInt32(Math.Round(valDoubleY));
                        }
                    }
                }

                // No move is sent while both axes sit inside the dead zone.
                if ((x != 0) || (y != 0)) {
                    mouseInput.SimulateMouseMove(x, y);
                }
            }
            catch (Exception exc) {
                Utils.error_log(exc);
            }
        }

        private static void scrollWheel(DeviceWrapper embJst) {
            // The wheel value is reset after sending so a single press scrolls only once per poll.
            if (embJst.wheel_value != 0) {
                mouseInput.SimulateMouseWheel(embJst.wheel_value);
                embJst.wheel_value = 0;
            }
        }

        private static int addForce(String vib, DeviceWrapper embJst) {
            String[] items = vib.Split('_');
            int[] freq = new int[] { 2000, 4000, 6000, 8000, 10000 };
            int[] time = new int[] { 50, 100, 150, 250, 500, 900, 2000, 5000, 10000, 100000, 1000000 };
            int[] gain = new int[] { 2000, 4000, 6000, 8000, 10000 };
            EffectFlags flags;

            // items[4] chooses the coordinate system. items[1], items[2] and items[3] index the
            // time, gain and frequency tables, so values outside those index ranges throw.
            if (items[4] == "0") {
                flags = EffectFlags.Cartesian;
            }
            else {
                flags = EffectFlags.Spherical;
            }

            // The time table is in milliseconds and multiplied by 1000 here, because the effect
            // duration is given in microseconds.
            return embJst.addForce(EffectType.ConstantForce, freq[Convert.ToInt32(items[3])],
                (EffectFlags.ObjectOffsets | flags), (time[Convert.ToInt32(items[1])] * 1000), gain[Convert.ToInt32(items[2])]);
        }

        private static String addForce_XInput(String vib) {
            String[] items = vib.Split('_');
            int[] freq = new int[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            int[] time = new int[] { 50, 100, 150, 250, 500, 900, 2000, 5000, 10000, 100000, 1000000 };
            // Example: "Vib_3_4_9" gives "250_50_100": time[3], then freq[4] and freq[9] as the
            // two motor levels.
            String ret = time[Convert.ToInt32(items[1])] + "_" + freq[Convert.ToInt32(items[2])] + "_" + freq[Convert.ToInt32(items[3])];
            return ret;
        }

        public static void calcDivXY() {
            // sensitivity2 chooses between the two pairs of sensitivity fields. Both the analog
            // divisors and the key step sizes follow the selected pair.
            if (!sensitivity2) {
                divX = numericUpDown5Value;
                divY = numericUpDown4Value;

                // Key-driven mouse steps are a tenth of the sensitivity value, with a minimum of
                // 1. Example: a value of 25 gives a step of 2, and 5 gives 1.
                stepX = Math.Max(numericUpDown5Value / 10, 1);
                stepY = Math.Max(numericUpDown4Value / 10, 1);
            }
            else {
                divX = numericUpDown8Value;
                divY = numericUpDown7Value;

                stepX = Math.Max(numericUpDown8Value / 10, 1);
                stepY = Math.Max(numericUpDown7Value / 10, 1);
            }
        }

        public static void simTouchInput() {
            try {
                // Only one queued message is handled per call. An empty string means the queue had
                // nothing, and the method returns.
                String str = mobileQ.getFirst();
                if (str.Length == 0) {
                    return;
                }

                String[] items = str.Split('_');

                if (items[0] == "o") {
                    int alpha = 0, beta = 0, gamma = 0;

                    // processOrientation runs before the mapItems null check. The yaw reference
                    // and gamma direction state therefore keep updating even with no mapping
                    // loaded.
                    processOrientation(Convert.ToInt32(items[1]), Convert.ToInt32(items[2]), Convert.ToInt32(items[3]), ref alpha, ref beta, ref gamma);

                    if (mapItems == null) {
                        return;
                    }

                    for (int i = 0; i < mapItems.Length; i++) {
                        if ((mapItems[i] != null) && (mapItems[i].SrcType == mappingItem.Types.Orientation)) {
                            if (mapItems[i].DestType == mappingItem.Types.MouseAxis) {
                                int x = 0, y = 0;

                                if (orientation_onMouseX == "X") {
                                    x = beta;
                                }
                                else if (orientation_onMouseX == "Y") {
                                    x = gamma;
                                }
                                else if (orientation_onMouseX == "Z") {
                                    x = alpha;
                                }

                                if (orientation_onMouseY == "Y") {
                                    y = gamma;
                                }
                                else if (orientation_onMouseY == "X") {
                                    y = beta;
                                }
                                else if (orientation_onMouseY == "Z") {
                                    y = alpha;
                                }

                                if (orientation_isMouseXInverted) {
                                    x = -x;
                                }
                                if (orientation_isMouseYInverted) {
                                    y = -y;
                                }

                                // Higher layout sensitivity means a smaller divisor. Example:
                                // sensitivity 8 gives 11-8 = 3, so a percent of 50 becomes a move
                                // of 16. Sensitivity 11 or above would divide by zero or a
                                // negative number.
                                int divX = 11 - Convert.ToInt32(touch_layout.sensitivityAxisX);
                                int divY = 11 - Convert.ToInt32(touch_layout.sensitivityAxisY);

                                if (x < 0) {
                                    x = x / divX;
                                    // Integer division can truncate a small nonzero tilt to 0.
                                    // Forcing ±1 keeps any tilt past the dead zone moving the
                                    // cursor by at least one pixel.
                                    if (x == 0) {
                                        x = -1;
                                    }
                                }

                                if (x > 0) {
                                    x = x / divX;
                                    if (x == 0) {
                                        x = 1;
                                    }
                                }

                                if (y < 0) {
                                    y = y / divY;
                                    if (y == 0) {
                                        y = -1;
                                    }
                                }

                                if (y > 0) {
                                    y = y / divY;
                                    if (y == 0) {
                                        y = 1;
                                    }
                                }

                                if ((x != 0) || (y != 0)) {
                                    mouseInput.SimulateMouseMove(x, y);
                                }
                            }
                            else if ((mapItems[i].DestType == mappingItem.Types.Key) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseBtn) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseWheelUp) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseWheelDown) ||
                                (mapItems[i].DestType == mappingItem.Types.Switch) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveUp) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveDown) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveLeft) ||
                                (mapItems[i].DestType == mappingItem.Types.MouseMoveRight) ||
                                (mapItems[i].DestType == mappingItem.Types.Vibration)) {
                                String srcKey = mapItems[i].Source_ext.ToString();
                                // The && and || precedence mixes here, but each clause still pairs
                                // one axis with its sign and direction. A zero value on the chosen
                                // axis always releases the item.
                                if ((srcKey == "X") && ((beta < 0) && (mapItems[i].Direction == mappingItem.Directions.Minus)) || ((srcKey == "X") && (beta > 0) && (mapItems[i].Direction == mappingItem.Directions.Plus))
                                  || ((srcKey == "Y") && (gamma < 0) && (mapItems[i].Direction == mappingItem.Directions.Minus)) || ((srcKey == "Y") && (gamma > 0) && (mapItems[i].Direction == mappingItem.Directions.Plus))
                                  || ((srcKey == "Z") && (alpha < 0) && (mapItems[i].Direction == mappingItem.Directions.Minus)) || ((srcKey == "Z") && (alpha > 0) && (mapItems[i].Direction == mappingItem.Directions.Plus))) {
                                    onMobileBtnPressed(mapItems[i]);
                                }
                                else {
                                    onMobileBtnReleased(mapItems[i]);
                                }

                                // Mouse Wheel. Only useful when we have just 1 DPad button or X,Y... axis mapped
                                if (orientation_wheel_value != 0) {
                                    mouseInput.SimulateMouseWheel(orientation_wheel_value);
                                    orientation_wheel_value = 0;
                                }
                            }
                        }
                    } // end for
                } // end if (items[0] == "o") 
                else if (items[0] != "g") {
                    if (!frm.isPlayingMode) {
                        return;
                    }

                    if (mapItems == null) {
                        return;
                    }

                    for (int i = 0; i < mapItems.Length; i++) {
                        if ((mapItems[i] != null) && (mapItems[i].Source != null) && (mapItems[i].Source.ToString() == items[1])) {
                            if (mapItems[i].SrcType == mappingItem.Types.TouchBtn) {
                                // The pressed check makes a repeated start event idempotent for
                                // plain touch buttons.
                                if (items[0] == "s") {
                                    if (!mapItems[i].Pressed) {
                                        onMobileBtnPressed(mapItems[i]);
                                    }
                                }
                                else if (items[0] == "e") {
                                    onMobileBtnReleased(mapItems[i]);
                                }
                            }
                            else if (mapItems[i].SrcType == mappingItem.Types.TouchRepeatBtn) {
                                if (items[0] == "s") {
                                    if (mapItems[i].MyTimer == null) {
                                        // The timer is created once per item and reused.
                                        // OnTimedEvent presses the item again every repeatRate,
                                        // for as long as the timer stays enabled.
                                        mapItems[i].MyTimer = new MyTimer(Convert.ToInt32(touch_layout.repeatRate));
                                        mapItems[i].MyTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
                                    }

                                    mapItems[i].MyTimer.Item = mapItems[i];

                                    mapItems[i].MyTimer.Enabled = true;
                                }
                                else if (items[0] == "e") {
                                    // This only releases if the repeat is running, so an end event
                                    // with no matching start does nothing.
                                    if ((mapItems[i].MyTimer != null) && mapItems[i].MyTimer.Enabled) {
                                        mapItems[i].MyTimer.Enabled = false;

                                        onMobileBtnReleased(mapItems[i]);
                                    }
                                }
                            }
                            else if (mapItems[i].SrcType == mappingItem.Types.Touchpad) {
                                if (items[0] == "m") {
                                    if (mapItems[i].DestType == mappingItem.Types.MouseAxis) {
                                        int x = 0, y = 0;

                                        if (touch_onMouseX == "X") {
                                            x = Convert.ToInt32(items[2]);
                                        }
                                        else if (touch_onMouseX == "Y") {
                                            x = Convert.ToInt32(items[3]);
                                        }

                                        if (touch_onMouseY == "Y") {
                                            y = Convert.ToInt32(items[3]);
                                        }
                                        else if (touch_onMouseY == "X") {
                                            y = Convert.ToInt32(items[2]);
                                        }

                                        if (touch_isMouseXInverted) {
                                            x = -x;
                                        }
                                        if (touch_isMouseYInverted) {
                                            y = -y;
                                        }

                                        if ((x != 0) || (y != 0)) {
                                            mouseInput.SimulateMouseMove(x, y);
                                        }
                                    }
                                    else if ((mapItems[i].DestType == mappingItem.Types.Key) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseBtn) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseWheelUp) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseWheelDown) ||
                                        (mapItems[i].DestType == mappingItem.Types.Switch) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseMoveUp) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseMoveDown) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseMoveLeft) ||
                                        (mapItems[i].DestType == mappingItem.Types.MouseMoveRight) ||
                                        (mapItems[i].DestType == mappingItem.Types.Vibration)) {
                                        String srcKey = mapItems[i].Source_ext.ToString();
                                        int processedValue_X = Convert.ToInt32(items[2]);
                                        int processedValue_Y = Convert.ToInt32(items[3]);

                                        // Touchpad deltas within ±10 count as no movement, so
                                        // small finger jitter releases the item and does not press
                                        // it.
                                        if ((srcKey == "X") && ((processedValue_X < -10) && (mapItems[i].Direction == mappingItem.Directions.Minus)) || ((srcKey == "X") && (processedValue_X > 10) && (mapItems[i].Direction == mappingItem.Directions.Plus))
                                            || ((srcKey == "Y") && (processedValue_Y < -10) && (mapItems[i].Direction == mappingItem.Directions.Minus)) || ((srcKey == "Y") && (processedValue_Y > 10) && (mapItems[i].Direction == mappingItem.Directions.Plus))) {
                                            onMobileBtnPressed(mapItems[i]);
                                        }
                                        else {
                                            onMobileBtnReleased(mapItems[i]);
                                        }

                                        // Mouse Wheel. Only useful when we have just 1 DPad button or X,Y... axis mapped
                                        if (touch_wheel_value != 0) {
                                            mouseInput.SimulateMouseWheel(touch_wheel_value);
                                            touch_wheel_value = 0;
                                        }
                                    }
                                }
                            }
                        }
                    } // end for
                } // end else - if (items[0] == "o")       
            }
            catch (Exception exc) {
                Utils.error_log(exc);
            }
        }

        private static void OnTimedEvent(System.Object source, System.Timers.ElapsedEventArgs e) {
            // This runs on a timer thread, not on the caller of simTouchInput. A tick already queued
            // when the end event stopped the timer presses nothing.
            if (((MyTimer)source).Enabled) {
                onMobileBtnPressed(((MyTimer)source).Item);
            }
        }

        private static void onMobileBtnPressed(mappingItem item) {
            if (item.DestType == mappingItem.Types.Key) {
                keyboardInput.SendKeyDown((int)item.Target, item.ExtKey, item.CodeType);

                item.Pressed = true;
            }
            else if (item.DestType == mappingItem.Types.MouseBtn) {
                if (!item.Pressed) {
                    mouseInput.SimulateMouseDown((MouseButtons)item.Target, 0, 0);

                    item.Pressed = true;
                }
            }
            else if (item.DestType == mappingItem.Types.MouseWheelUp) {
                // Orientation and touch keep separate pending wheel values, so one source's notch
                // is not sent by the other's loop.
                if (item.SrcType == mappingItem.Types.Orientation) {
                    orientation_wheel_value = 120;
                }
                else {
                    touch_wheel_value = 120;
                }

            }
            else if (item.DestType == mappingItem.Types.MouseWheelDown) {
                if (item.SrcType == mappingItem.Types.Orientation) {
                    orientation_wheel_value = -120;
                }
                else {
                    touch_wheel_value = -120;
                }
            }
            else if (item.DestType == mappingItem.Types.Switch) {
                item.Pressed = true;
            }
            else if ((item.DestType == mappingItem.Types.MouseMoveUp) ||
                     (item.DestType == mappingItem.Types.MouseMoveDown) ||
                     (item.DestType == mappingItem.Types.MouseMoveLeft) ||
                     (item.DestType == mappingItem.Types.MouseMoveRight)
                    ) {
                moveMouseFromKey(item.DestType);
            }
            else if (item.DestType == mappingItem.Types.Vibration) {
                if (!item.Pressed) {
                    item.Pressed = true;
                    // The phone uses the same vibration parameters, with the "Vib_" prefix
                    // replaced by "v_". "v_0" stops it on release.
                    String vibStr = item.Target.ToString().Replace("Vib_", "v_");
                    MyTcpListener.SendTextToClient(vibStr);
                }
            }
        }

        private static void onMobileBtnReleased(mappingItem item) {
            if (item.Pressed) {
                if (item.DestType == mappingItem.Types.Key) {
                    keyboardInput.SendKeyUp((int)item.Target, item.ExtKey, item.CodeType);
                    item.Pressed = false;
                }
                else if (item.DestType == mappingItem.Types.MouseBtn) {
                    mouseInput.SimulateMouseUp((MouseButtons)item.Target, 0, 0);
                    item.Pressed = false;
                }
                else if (item.DestType == mappingItem.Types.Switch) {
                    MethodInvoker d = new MethodInvoker(changeSensitivity);

                    frm.Invoke(d);

                    item.Pressed = false;
                }
                else if (item.DestType == mappingItem.Types.Vibration) {
                    MyTcpListener.SendTextToClient("v_0");
                    item.Pressed = false;
                }
            }
        }

        /// <summary>
        /// Outside playing mode, messages are not queued. Only orientation samples are used there,
        /// to update the settings display.
        /// </summary>
        public static void addStringToQ(String str) {
            if (frm.isPlayingMode) {
                mobileQ.Add(str);
            }
            else {
                updateOrientationWhileSettings(str);
            }
        }

        // o_alpha_beta_gamma
        // m_btnId_x_y //Analog_MoveBy X,Y or Touch Button Movement, x,y => increment in x and y axis
        // e_btnId_0_0
        // s_btnId_0_0
        private static void processOrientation(int alpha, int beta, int gamma, ref int alpha_percent, ref int beta_percent, ref int gamma_percent) {
            //Esta constante se usa para definir el grado de inclinación hasta el cual no se captará la orientación. Expresado en grados.
            //Ej: Un valor de 15 significa que si se inclina el móvil entre -15 y 15 grados no se detectará nada.
            //Esto es útil para evitar la sensibilidad excesiva del móvil y para mantener el móvil horizontal y poder captar
            //cambios verticales rápidos como el Up y el Down del D-PAD
            int zeroAngle = 15;

            //Hemos guardado el valor original de alpha
            //Calculamos alpha a partir del valor inicial original guardado y el nuevo
            if (alpha_orig == -1) {
                // The first orientation sample sets the yaw reference and is never replaced here.
                // Later alpha values are measured from this heading, so alpha_orig must be set
                // back to -1 from outside to re-centre.
                alpha_orig = alpha;
            }
            // Example: with alpha_orig 350 and a new alpha of 10, this gives -340, and the wrap
            // below turns it into 20 degrees.
            alpha = alpha - alpha_orig;

            //Convertimos los valores negativos a >0
            if (alpha < 0) {
                alpha = 360 + alpha;
            }

            if ((alpha > zeroAngle) && (alpha < 180)) {
                // Turning one way maps (15,180) onto 0 down to -100 before doubling. Example:
                // alpha 100 gives -((85)*100/165) = -51, which becomes -102 after doubling and is
                // then reset to 0.
                alpha_percent = -((alpha - zeroAngle) * 100 / (180 - zeroAngle));
            }
            else if ((alpha >= 180) && (alpha < (360 - zeroAngle))) {
                // Turning the other way maps [180,345) onto 100 down to 0. Example: alpha 300
                // gives 100 - (120*100/165) = 28.
                alpha_percent = 100 - ((alpha - 180) * 100 / ((360 - zeroAngle) - 180));
            }

            // Doubling means half the range already reaches full scale. Any result beyond ±100 is
            // set to 0 below, not clamped, so a large tilt reads as no tilt.
            alpha_percent = alpha_percent * 2; //to avoid alpha values unachievable

            if (alpha_percent < -100) {
                alpha_percent = 0;
            }
            if (alpha_percent > 100) {
                alpha_percent = 0;
            }

            if ((beta < -zeroAngle) && (beta > -180)) {
                // Beta below -15 gives a negative percent and beta above 15 a positive one.
                // Example: beta -60 gives (-45*100)/165 = -27, which doubles to -54.
                beta_percent = (beta + zeroAngle) * 100 / (180 - zeroAngle);
            }
            else if ((beta > zeroAngle) && (beta < 180)) {
                beta_percent = (beta - zeroAngle) * 100 / (180 - zeroAngle);
            }

            // This uses the same doubling and out-of-range reset as alpha. Beyond about 97 degrees
            // the result becomes 0, not 100.
            beta_percent = beta_percent * 2; //to avoid beta values unachievable

            if (beta_percent < -100) {
                beta_percent = 0;
            }
            if (beta_percent > 100) {
                beta_percent = 0;
            }

            //Controlar el signo de gamma durante todo el recorrido para saber siempre de donde viene
            //si de 180 o volviendo para atrás
            if ((gamma < -zeroAngle) && (gamma >= -90) && (gamma_dir == 0)) {
                // gamma_dir remembers which side gamma left the dead zone on. A value only counts
                // while it stays on that side, so a jump from +90 to -90 after flipping past
                // vertical produces no movement until gamma comes back into ±15.
                gamma_dir = -1;
            }
            else if ((gamma > zeroAngle) && (gamma <= 90) && (gamma_dir == 0)) {
                gamma_dir = 1;
            }
            else if ((gamma >= -zeroAngle) && (gamma <= zeroAngle))
                gamma_dir = 0;

            if ((gamma < -zeroAngle) && (gamma >= -90) && (gamma_dir == -1)) {
                // Gamma is scaled over ±90, not ±180. Example: gamma -52 with gamma_dir -1 gives
                // (-37*100)/75 = -49. Gamma is not doubled.
                gamma_percent = (gamma + zeroAngle) * 100 / (90 - zeroAngle);
            }
            else if ((gamma > zeroAngle) && (gamma <= 90) && (gamma_dir == 1)) {
                gamma_percent = (gamma - zeroAngle) * 100 / (90 - zeroAngle);
            }

            // In exclusive-Z mode, beta or gamma movement cancels alpha. Alpha alone must also be
            // held for 15 consecutive samples before it counts. This keeps a small yaw drift
            // during a tilt from producing Z input.
            if (touch_layout.exclusiveAxisZ) {
                if ((beta_percent != 0) || (gamma_percent != 0)) { // Beta or Gamma moved
                    alphaCounter = 0;
                    alpha_percent = 0;
                }
                else {
                    if (alpha_percent != 0) { // Alpha moved
                        alphaCounter++;
                        // alphaCounter keeps its value across calls. The first 14 alpha-only
                        // samples are suppressed, and the 15th and later ones pass through.
                        if (alphaCounter < 15) {
                            alpha_percent = 0;
                        }

                        beta_percent = 0;
                        gamma_percent = 0;
                    }
                    else {
                        // In this branch all three are already 0 except through alphaCounter.
                        // Resetting the counter means a later yaw must again build up 15 samples.
                        alphaCounter = 0;
                        alpha_percent = 0;
                        beta_percent = 0;
                        gamma_percent = 0;
                    }
                }
            }
        }

        private static void updateOrientationWhileSettings(String data) {
            String[] items = data.Split('_');

            if (items[0] == "o") {
                int alpha = 0, beta = 0, gamma = 0;

                processOrientation(Convert.ToInt32(items[1]), Convert.ToInt32(items[2]), Convert.ToInt32(items[3]), ref alpha, ref beta, ref gamma);

                // The order passed to the form is beta, gamma, alpha, matching the X, Y, Z naming
                // used for orientation mappings.
                frm.onOrientationChanged(beta, gamma, alpha);
            }
        }
    } // end of class
} // end of namespace
