using System;
using System.Threading;
using XInputEngine;

namespace VelsaLin
{
    /// <summary>
    /// An XInput controller. One timer polls all four user indexes at the worker's interval and
    /// every instance reads the latest state, so the stick and trigger properties are current
    /// whichever thread asks.
    /// </summary>
    public class EmbJoystick_XInput : DeviceWrapper
    {
        /// <summary>
        /// Button names as getPressedButton reports them, with their wButtons bits. Grid rows keep
        /// the name after "Joystick&lt;n&gt; " and, for the first six, after "Button ".
        /// </summary>
        private static readonly string[] buttonNames = {
            "Button A", "Button B", "Button X", "Button Y", "Button Start", "Button Back",
            "D-pad Up", "D-pad Down", "D-pad Left", "D-pad Right",
            "Bumper Left", "Bumper Right", "StickBtn Left", "StickBtn Right" };
        private static readonly int[] buttonMasks = {
            0x1000, 0x2000, 0x4000, 0x8000, 0x0010, 0x0020,
            0x0001, 0x0002, 0x0004, 0x0008,
            0x0100, 0x0200, 0x0040, 0x0080 };

        private static readonly object sync = new object();
        private static XInputState[] states = new XInputState[XInput.MaxControllers];
        private static bool[] connected = new bool[XInput.MaxControllers];
        private static Timer pollTimer;

        public XInputCapabilities caps;

        private int userIndex;
        private byte[] buttons = new byte[buttonNames.Length];
        private Timer vibrationTimer;

        /// <summary>
        /// Polls once and counts the controllers connected from user index 0 on.
        /// </summary>
        public static int getControllers()
        {
            poll(null);
            int count = 0;
            lock (sync)
            {
                while (count < XInput.MaxControllers && connected[count])
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Starts polling every ms milliseconds, or changes the interval of the running timer.
        /// </summary>
        public static void UpdateInterval(int ms)
        {
            lock (sync)
            {
                if (pollTimer == null)
                {
                    pollTimer = new Timer(poll, null, ms, ms);
                }
                else
                {
                    pollTimer.Change(ms, ms);
                }
            }
        }

        public static void StopPolling()
        {
            lock (sync)
            {
                if (pollTimer != null)
                {
                    pollTimer.Dispose();
                    pollTimer = null;
                }
            }
        }

        private static void poll(object unused)
        {
            for (int i = 0; i < XInput.MaxControllers; i++)
            {
                XInputState state = new XInputState();
                bool isThere = XInput.XInputGetState(i, ref state) == XInput.ERROR_SUCCESS;
                lock (sync)
                {
                    states[i] = state;
                    connected[i] = isThere;
                }
            }
        }

        public EmbJoystick_XInput(int index)
        {
            userIndex = index;
            XInputCapabilities raw = new XInputCapabilities();
            XInput.XInputGetCapabilities(index, XInput.XINPUT_FLAG_GAMEPAD, ref raw);
            // MainForm asks "== 1" of each control and motor, so whatever resolution the
            // controller reports, a present one reads 1.
            caps.Type = raw.Type;
            caps.SubType = raw.SubType;
            caps.Flags = raw.Flags;
            caps.Gamepad.wButtons = raw.Gamepad.wButtons;
            caps.Gamepad.bLeftTrigger = (byte)(raw.Gamepad.bLeftTrigger != 0 ? 1 : 0);
            caps.Gamepad.bRightTrigger = (byte)(raw.Gamepad.bRightTrigger != 0 ? 1 : 0);
            caps.Gamepad.sThumbLX = (short)(raw.Gamepad.sThumbLX != 0 ? 1 : 0);
            caps.Gamepad.sThumbLY = (short)(raw.Gamepad.sThumbLY != 0 ? 1 : 0);
            caps.Gamepad.sThumbRX = (short)(raw.Gamepad.sThumbRX != 0 ? 1 : 0);
            caps.Gamepad.sThumbRY = (short)(raw.Gamepad.sThumbRY != 0 ? 1 : 0);
            caps.Vibration.LeftMotorSpeed = (ushort)(raw.Vibration.LeftMotorSpeed != 0 ? 1 : 0);
            caps.Vibration.RightMotorSpeed = (ushort)(raw.Vibration.RightMotorSpeed != 0 ? 1 : 0);
        }

        private XInputGamepad gamepad
        {
            get
            {
                lock (sync)
                {
                    return states[userIndex].Gamepad;
                }
            }
        }

        public string getDeviceName()
        {
            return "XInput Controller " + (userIndex + 1);
        }

        public bool isConnected()
        {
            lock (sync)
            {
                return connected[userIndex];
            }
        }

        /// <summary>
        /// The first pressed button in the order of buttonNames, or "".
        /// </summary>
        public string getPressedButton()
        {
            int pressed = gamepad.wButtons;
            for (int i = 0; i < buttonNames.Length; i++)
            {
                if ((pressed & buttonMasks[i]) != 0)
                {
                    return buttonNames[i];
                }
            }
            return "";
        }

        /// <summary>
        /// Sticks moved onto the 0..65535 scale, with the centre at 32768.
        /// </summary>
        public int StickLeftX { get { return gamepad.sThumbLX + 32768; } }
        public int StickLeftY { get { return gamepad.sThumbLY + 32768; } }
        public int StickRightX { get { return gamepad.sThumbRX + 32768; } }
        public int StickRightY { get { return gamepad.sThumbRY + 32768; } }

        /// <summary>
        /// Triggers scaled from 0..255 onto 0..65535, so the dead zone's upper limit applies.
        /// </summary>
        public int TriggerLeft { get { return gamepad.bLeftTrigger * 257; } }
        public int TriggerRight { get { return gamepad.bRightTrigger * 257; } }

        public override bool UpdateStatus()
        {
            int pressed = gamepad.wButtons;
            for (int i = 0; i < buttonNames.Length; i++)
            {
                buttons[i] = (byte)((pressed & buttonMasks[i]) != 0 ? 128 : 0);
            }
            return isConnected();
        }

        public override byte[] Buttons
        {
            get { return buttons; }
        }

        public override string DeviceInfoStr
        {
            get { return Utils.fixFileName(getDeviceName()); }
        }

        public override int InterfaceType
        {
            get { return 1; }
        }

        /// <summary>
        /// source is what readMapping kept of the row: "A" of "Button A", or a whole name such as
        /// "D-pad Up".
        /// </summary>
        public override int getBtnState(object source)
        {
            int i = Array.IndexOf(buttonNames, source.ToString());
            if (i < 0)
            {
                i = Array.IndexOf(buttonNames, "Button " + source);
            }
            return i < 0 ? 0 : buttons[i];
        }

        public override void initForce()
        {
            stopVibration();
        }

        /// <summary>
        /// id is "ms_left_right" as Simulator.addForce_XInput builds it: both motors run at their
        /// percentages and stop after ms milliseconds.
        /// </summary>
        public override void sendForce(string id)
        {
            string[] items = id.Split('_');
            int ms = Convert.ToInt32(items[0]);
            setMotors(Convert.ToInt32(items[1]) * 65535 / 100, Convert.ToInt32(items[2]) * 65535 / 100);
            lock (this)
            {
                if (vibrationTimer != null)
                {
                    vibrationTimer.Dispose();
                }
                vibrationTimer = new Timer(delegate { stopVibration(); }, null, ms, Timeout.Infinite);
            }
        }

        public override void stopForce(string id)
        {
            stopVibration();
        }

        public void stopVibration()
        {
            lock (this)
            {
                if (vibrationTimer != null)
                {
                    vibrationTimer.Dispose();
                    vibrationTimer = null;
                }
            }
            setMotors(0, 0);
        }

        private void setMotors(int left, int right)
        {
            XInputVibration vibration = new XInputVibration();
            vibration.LeftMotorSpeed = (ushort)left;
            vibration.RightMotorSpeed = (ushort)right;
            XInput.XInputSetState(userIndex, ref vibration);
        }
    }
}
