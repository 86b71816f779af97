using System;
using Microsoft.DirectX.DirectInput;
using XInputEngine;

namespace VelsaLin
{
    /// <summary>
    /// A DirectInput controller. Buttons holds the device's buttons followed by eight entries for
    /// the first point of view, clockwise from Up, so a POV direction maps like a button.
    /// </summary>
    public class EmbJoystick : DeviceWrapper
    {
        /// <summary>
        /// Offsets of the POV entries after the device's own buttons. Simulator marks a POV source
        /// by casting its Buttons index to this type.
        /// </summary>
        public enum POV
        {
            Up,
            UpRight,
            Right,
            DownRight,
            Down,
            DownLeft,
            Left,
            UpLeft
        }

        public Device joystickDevice;
        public bool isConnected;

        private IntPtr windowHandle;
        private string deviceName = "";
        private byte[] buttons;
        private DirectInputVibrator vibrator;

        public int X { get; private set; }
        public int Y { get; private set; }
        public int Z { get; private set; }
        public int Rx { get; private set; }
        public int Ry { get; private set; }
        public int Rz { get; private set; }
        public int AX { get; private set; }
        public int AY { get; private set; }
        public int AZ { get; private set; }
        public int ARx { get; private set; }
        public int ARy { get; private set; }
        public int ARz { get; private set; }
        public int FX { get; private set; }
        public int FY { get; private set; }
        public int FZ { get; private set; }
        public int FRx { get; private set; }
        public int FRy { get; private set; }
        public int FRz { get; private set; }
        public int VX { get; private set; }
        public int VY { get; private set; }
        public int VZ { get; private set; }
        public int VRx { get; private set; }
        public int VRy { get; private set; }
        public int VRz { get; private set; }
        /// <summary>
        /// The two sliders.
        /// </summary>
        public int U { get; private set; }
        public int V { get; private set; }

        /// <summary>
        /// Hundredths of a degree clockwise from up; -1 when centred.
        /// </summary>
        public int Pov { get; private set; }

        public EmbJoystick(IntPtr handle)
        {
            windowHandle = handle;
            Pov = -1;
        }

        public static int getControllers()
        {
            return Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly).Count;
        }

        /// <summary>
        /// Opens the index-th attached controller and returns its name.
        /// </summary>
        public string setDevice(int index)
        {
            int i = 0;
            foreach (DeviceInstance instance in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
            {
                if (i == index)
                {
                    joystickDevice = new Device(instance.InstanceGuid);
                    deviceName = instance.InstanceName;
                    break;
                }
                i++;
            }
            return deviceName;
        }

        public void initJoystick()
        {
            // Force feedback needs exclusive access to the device.
            CooperativeLevelFlags access = joystickDevice.Caps.ForceFeedback ? CooperativeLevelFlags.Exclusive : CooperativeLevelFlags.NonExclusive;
            joystickDevice.SetCooperativeLevel(windowHandle, CooperativeLevelFlags.Background | access);
            joystickDevice.SetDataFormat(DeviceDataFormat.Joystick);
            joystickDevice.Acquire();
            buttons = new byte[joystickDevice.Caps.NumberButtons + 8];
            isConnected = true;
        }

        public override bool UpdateStatus()
        {
            try
            {
                joystickDevice.Poll();
                JoystickState state = joystickDevice.CurrentJoystickState;
                X = state.X; Y = state.Y; Z = state.Z;
                Rx = state.Rx; Ry = state.Ry; Rz = state.Rz;
                AX = state.AX; AY = state.AY; AZ = state.AZ;
                ARx = state.ARx; ARy = state.ARy; ARz = state.ARz;
                FX = state.FX; FY = state.FY; FZ = state.FZ;
                FRx = state.FRx; FRy = state.FRy; FRz = state.FRz;
                VX = state.VX; VY = state.VY; VZ = state.VZ;
                VRx = state.VRx; VRy = state.VRy; VRz = state.VRz;
                int[] sliders = state.GetSlider();
                U = sliders[0];
                V = sliders[1];
                Pov = state.GetPointOfView()[0];

                byte[] pressed = state.GetButtons();
                int count = buttons.Length - 8;
                for (int i = 0; i < count; i++)
                {
                    buttons[i] = pressed[i];
                }
                // A centred POV reads -1 (or 0xFFFF in its low word) and sets no entry; any other
                // angle sets the one direction whose 45-degree sector holds it.
                int direction = (Pov < 0 || (Pov & 0xFFFF) == 0xFFFF) ? -1 : ((Pov + 2250) / 4500) % 8;
                for (int i = 0; i < 8; i++)
                {
                    buttons[count + i] = (byte)(i == direction ? 128 : 0);
                }
                return true;
            }
            catch (Exception)
            {
                isConnected = false;
                return false;
            }
        }

        public void ReleaseJoystick()
        {
            stopVibration();
            joystickDevice.Unacquire();
            joystickDevice.Dispose();
            isConnected = false;
        }

        public override byte[] Buttons
        {
            get { return buttons; }
        }

        public override string DeviceInfoStr
        {
            get { return Utils.fixFileName(deviceName); }
        }

        public override int InterfaceType
        {
            get { return 0; }
        }

        /// <summary>
        /// source is a button number as text ("3") or a POV value, both indexes into Buttons.
        /// </summary>
        public override int getBtnState(object source)
        {
            return buttons[Convert.ToInt32(source)];
        }

        public override void initForce()
        {
            stopVibration();
            vibrator = new DirectInputVibrator(joystickDevice);
        }

        public override int addForce(EffectType type, int magnitude, EffectFlags flags, int duration, int gain)
        {
            return vibrator.addForce(joystickDevice, type, magnitude, flags, duration, gain);
        }

        public override void sendForce(string id)
        {
            vibrator.sendForce(Convert.ToInt32(id));
        }

        public override void stopForce(string id)
        {
            vibrator.stopForce(Convert.ToInt32(id));
        }

        /// <summary>
        /// Stops and drops every effect; the next readMapping adds them again.
        /// </summary>
        public void stopVibration()
        {
            if (vibrator != null)
            {
                vibrator.clearForces();
            }
        }
    }
}
