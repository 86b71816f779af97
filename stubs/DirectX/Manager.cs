// Stand-in for Managed DirectX: lists the controllers of JOYSTICKS_FILE.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.DirectX.DirectInput
{
    public struct DeviceInstance
    {
        public Guid InstanceGuid;
        public string InstanceName;
    }

    public class DeviceList : IEnumerable
    {
        private readonly List<DeviceInstance> items;

        internal DeviceList(List<DeviceInstance> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public static class Manager
    {
        /// <summary>
        /// Every listed controller is a game control and attached, whatever the arguments ask.
        /// </summary>
        public static DeviceList GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            List<DeviceInstance> list = new List<DeviceInstance>();
            foreach (JoystickLine line in JoysticksFile.Read())
            {
                list.Add(new DeviceInstance { InstanceGuid = line.Guid, InstanceName = line.Name });
            }
            return new DeviceList(list);
        }
    }
}
