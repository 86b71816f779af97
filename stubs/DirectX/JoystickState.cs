// Stand-in for Managed DirectX: one poll's values of a JOYSTICKS_FILE line.
using System;

namespace Microsoft.DirectX.DirectInput
{
    /// <summary>
    /// Axes absent from the line read 0, the points of view read -1 (centred), and buttons in
    /// pressed=i,j,... read 128.
    /// </summary>
    public class JoystickState
    {
        private readonly JoystickLine line;

        internal JoystickState(JoystickLine line)
        {
            this.line = line;
        }

        private int axis(string name)
        {
            return line == null ? 0 : line.GetInt(name, 0);
        }

        public int X { get { return axis("X"); } }
        public int Y { get { return axis("Y"); } }
        public int Z { get { return axis("Z"); } }
        public int Rx { get { return axis("Rx"); } }
        public int Ry { get { return axis("Ry"); } }
        public int Rz { get { return axis("Rz"); } }
        public int AX { get { return axis("AX"); } }
        public int AY { get { return axis("AY"); } }
        public int AZ { get { return axis("AZ"); } }
        public int ARx { get { return axis("ARx"); } }
        public int ARy { get { return axis("ARy"); } }
        public int ARz { get { return axis("ARz"); } }
        public int FX { get { return axis("FX"); } }
        public int FY { get { return axis("FY"); } }
        public int FZ { get { return axis("FZ"); } }
        public int FRx { get { return axis("FRx"); } }
        public int FRy { get { return axis("FRy"); } }
        public int FRz { get { return axis("FRz"); } }
        public int VX { get { return axis("VX"); } }
        public int VY { get { return axis("VY"); } }
        public int VZ { get { return axis("VZ"); } }
        public int VRx { get { return axis("VRx"); } }
        public int VRy { get { return axis("VRy"); } }
        public int VRz { get { return axis("VRz"); } }

        /// <summary>
        /// The two sliders, U and V in the file.
        /// </summary>
        public int[] GetSlider()
        {
            return new int[] { axis("U"), axis("V") };
        }

        public int[] GetPointOfView()
        {
            // Only the first point of view is read, and the other three always read -1.
            // DirectInput reports each one the device has.
            return new int[] { line == null ? -1 : line.GetInt("pov", -1), -1, -1, -1 };
        }

        public byte[] GetButtons()
        {
            byte[] buttons = new byte[128];
            string pressed;
            if (line != null && line.Values.TryGetValue("pressed", out pressed))
            {
                foreach (string b in pressed.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int i = Convert.ToInt32(b);
                    if (i >= 0 && i < buttons.Length)
                        buttons[i] = 128;
                }
            }
            return buttons;
        }
    }
}
