// Stand-in for Managed DirectX: the DirectInput flags and kinds that the program passes.
using System;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass
    {
        GameControl = 4
    }

    [Flags]
    public enum EnumDevicesFlags
    {
        AttachedOnly = 1
    }

    [Flags]
    public enum CooperativeLevelFlags
    {
        Exclusive = 1,
        NonExclusive = 2,
        Background = 8
    }

    public enum DeviceDataFormat
    {
        Joystick
    }

    public enum EffectType
    {
        ConstantForce = 1
    }

    [Flags]
    public enum EffectFlags
    {
        ObjectOffsets = 2,
        Cartesian = 16,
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
