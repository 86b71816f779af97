using System.Runtime.InteropServices;

namespace XInputEngine
{
    /// <summary>
    /// XINPUT_STATE.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XInputState
    {
        /// <summary>
        /// Keep this field order: the sequential layout matches the native struct.
        /// </summary>
        public uint dwPacketNumber;
        public XInputGamepad Gamepad;
    }
}
