using System.Runtime.InteropServices;

namespace XInputEngine
{
    /// <summary>
    /// The XInput functions of xinput1_3.dll. Each returns 0 (ERROR_SUCCESS), or 1167
    /// (ERROR_DEVICE_NOT_CONNECTED) when no controller has that user index (0 to 3).
    /// </summary>
    public static class XInput
    {
        public const int ERROR_SUCCESS = 0;
        public const int XINPUT_FLAG_GAMEPAD = 1;
        public const int MaxControllers = 4;

        [DllImport("xinput1_3.dll")]
        public static extern int XInputGetState(int dwUserIndex, ref XInputState pState);

        [DllImport("xinput1_3.dll")]
        public static extern int XInputSetState(int dwUserIndex, ref XInputVibration pVibration);

        [DllImport("xinput1_3.dll")]
        public static extern int XInputGetCapabilities(int dwUserIndex, int dwFlags, ref XInputCapabilities pCapabilities);
    }
}
