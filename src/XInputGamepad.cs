using System.Runtime.InteropServices;

namespace XInputEngine
{
    /// <summary>
    /// XINPUT_GAMEPAD: sticks from -32768 to 32767, triggers from 0 to 255.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XInputGamepad
    {
        public ushort wButtons;
        public byte bLeftTrigger;
        public byte bRightTrigger;
        public short sThumbLX;
        public short sThumbLY;
        public short sThumbRX;
        public short sThumbRY;
    }
}
