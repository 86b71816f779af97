// Stand-in for Managed DirectX: the errors a poll raises.
using System;

namespace Microsoft.DirectX
{
    public class DirectXException : Exception
    {
        public DirectXException(string message) : base(message)
        {
        }
    }
}

namespace Microsoft.DirectX.DirectInput
{
    /// <summary>
    /// Raised by Device.Poll when the controller is no longer listed in JOYSTICKS_FILE.
    /// </summary>
    public class InputLostException : DirectXException
    {
        public InputLostException(string message) : base(message)
        {
        }
    }
}
