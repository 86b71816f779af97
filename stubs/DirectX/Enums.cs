// Stand-in for Managed DirectX: the DirectInput flags and kinds that the program passes.
using System;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass
    {
        All = 0,
        GameControl = 4
    }

    [Flags]
    public enum EnumDevicesFlags
    {
        AllDevices = 0,
        AttachedOnly = 1
    }

    [Flags]
    public enum CooperativeLevelFlags
    {
        Exclusive = 1,
        NonExclusive = 2,
        Foreground = 4,
        Background = 8
    }

    public enum DeviceDataFormat
    {
        Keyboard,
        Mouse,
        Joystick
    }

    public enum EffectType
    {
        All = 0,
        ConstantForce = 1,
        RampForce = 2,
        Periodic = 3,
        Condition = 4
    }

    [Flags]
    public enum EffectFlags
    {
        None = 0,
        ObjectIds = 1,
        ObjectOffsets = 2,
        Cartesian = 16,
        Polar = 32,
        Spherical = 64
    }

    /// <summary>
    /// Offsets of the axes in the joystick data format, given to Effect.SetAxes.
    /// </summary>
    public enum JoystickOffset
    {
        X = 0,
        Y = 4
    }

    public enum Button
    {
        NoTrigger = -1
    }
}
