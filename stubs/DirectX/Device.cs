// Stand-in for Managed DirectX: a controller of JOYSTICKS_FILE, read again at every poll.
using System;

namespace Microsoft.DirectX.DirectInput
{
    public struct DeviceCaps
    {
        public bool ForceFeedback;
        public int NumberButtons;
        public int NumberPointOfViews;
    }

    public class Device : IDisposable
    {
        private readonly Guid guid;
        private JoystickLine line;
        private bool acquired;
        private bool dataFormatSet;
        private JoystickState state = new JoystickState(null);

        public Device(Guid instanceGuid)
        {
            guid = instanceGuid;
            line = find();
            if (line == null)
                throw new InputLostException("No controller " + instanceGuid + " in JOYSTICKS_FILE");
        }

        public string Name
        {
            get { return line.Name; }
        }

        /// <summary>
        /// Caps as the file gave them when the device was made or last polled: buttons=n, ff=1,
        /// and one point of view when the line has pov=.
        /// </summary>
        public DeviceCaps Caps
        {
            get
            {
                return new DeviceCaps
                {
                    ForceFeedback = line.GetInt("ff", 0) != 0,
                    NumberButtons = line.GetInt("buttons", 0),
                    NumberPointOfViews = line.Values.ContainsKey("pov") ? 1 : 0
                };
            }
        }

        public JoystickState CurrentJoystickState
        {
            get { return state; }
        }

        /// <summary>
        /// Kept as given; the file has no other reader to share the controller with.
        /// </summary>
        public CooperativeLevelFlags CooperativeLevel { get; private set; }

        public void SetCooperativeLevel(IntPtr windowHandle, CooperativeLevelFlags flags)
        {
            CooperativeLevel = flags;
        }

        public void SetDataFormat(DeviceDataFormat format)
        {
            dataFormatSet = true;
        }

        /// <summary>
        /// As in DirectInput, a device is acquired only after its data format is set.
        /// </summary>
        public void Acquire()
        {
            if (!dataFormatSet)
                throw new InvalidOperationException("Set the data format before Acquire");
            acquired = true;
        }

        public void Unacquire()
        {
            acquired = false;
        }

        /// <summary>
        /// Reads the file again; a controller no longer listed throws InputLostException.
        /// </summary>
        public void Poll()
        {
            if (!acquired)
                throw new InputLostException("Device not acquired");
            JoystickLine now = find();
            if (now == null)
                throw new InputLostException("Controller " + line.Name + " was removed from JOYSTICKS_FILE");
            line = now;
            state = new JoystickState(line);
        }

        public void Dispose()
        {
            acquired = false;
        }

        private JoystickLine find()
        {
            foreach (JoystickLine l in JoysticksFile.Read())
            {
                if (l.Guid == guid)
                    return l;
            }
            return null;
        }
    }
}
