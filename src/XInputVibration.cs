using System.Runtime.InteropServices;

namespace XInputEngine
{
    /// <summary>
    /// XINPUT_VIBRATION: motor speeds from 0 to 65535.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XInputVibration
    {
        public ushort LeftMotorSpeed;
        public ushort RightMotorSpeed;
    }
}
