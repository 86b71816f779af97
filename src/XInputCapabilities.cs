using System.Runtime.InteropServices;

namespace XInputEngine
{
    /// <summary>
    /// XINPUT_CAPABILITIES: a control or motor that the controller has reads non-zero.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XInputCapabilities
    {
        public byte Type;
        public byte SubType;
        public ushort Flags;
        public XInputGamepad Gamepad;
        public XInputVibration Vibration;
    }
}
