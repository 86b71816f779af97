using System;
using System.Reflection;
using Microsoft.DirectX.DirectInput;

namespace VelsaLin
{
    /// <summary>
    /// What Simulator and MainForm need of a controller, whatever its interface. The axis
    /// properties of a subclass are read by reflection as int, on the 0..65535 scale of the
    /// dead-zone fields.
    /// </summary>
    public abstract class DeviceWrapper
    {
        /// <summary>
        /// Axis properties that readMapping binds to the mouse; null leaves that mouse axis alone.
        /// </summary>
        public PropertyInfo onMouseX;
        public PropertyInfo onMouseY;
        public bool isMouseXInverted;
        public bool isMouseYInverted;

        /// <summary>
        /// Set to ±120 by a pressed wheel row and sent, then cleared, by Simulator.scrollWheel.
        /// </summary>
        public volatile int wheel_value;

        /// <summary>
        /// One entry per button, greater than 0 while it is pressed. Null until the device is
        /// initialised.
        /// </summary>
        public abstract byte[] Buttons { get; }

        /// <summary>
        /// The device's name as MainForm lists it, kept in profiles to check the devices.
        /// </summary>
        public abstract string DeviceInfoStr { get; }

        /// <summary>
        /// 0 for DirectInput, 1 for XInput.
        /// </summary>
        public abstract int InterfaceType { get; }

        /// <summary>
        /// Reads the device again; false when it is gone.
        /// </summary>
        public abstract bool UpdateStatus();

        /// <summary>
        /// The state of the mapping source that Simulator.readMapping stored, greater than 0 while
        /// pressed.
        /// </summary>
        public abstract int getBtnState(object source);

        /// <summary>
        /// Drops the effects of the previous mapping before readMapping adds the new ones.
        /// </summary>
        public abstract void initForce();

        /// <summary>
        /// Only DirectInput devices (InterfaceType 0) download effects; XInput rows carry their
        /// motor speeds in the id that sendForce takes.
        /// </summary>
        public virtual int addForce(EffectType type, int magnitude, EffectFlags flags, int duration, int gain)
        {
            throw new NotSupportedException("This device takes no DirectInput effects");
        }

        public abstract void sendForce(string id);

        public abstract void stopForce(string id);
    }
}
