using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VelsaLin
{
    /// <summary>
    /// Turns captured keys into the names kept in the grid ("Keyboard &lt;name&gt;") and sends them
    /// through SendInput. Keys that have a scan code are sent by it, which games reading the
    /// keyboard directly also see; the rest go as virtual keys.
    /// </summary>
    static class keyboardInput
    {
        /// <summary>
        /// Sends Enter as the extended key, the one on the numeric keypad. Profiles may set it.
        /// </summary>
        public static bool extEnter = false;

        private const uint INPUT_KEYBOARD = 1;
        private const uint KEYEVENTF_EXTENDEDKEY = 0x0001;
        private const uint KEYEVENTF_KEYUP = 0x0002;
        private const uint KEYEVENTF_SCANCODE = 0x0008;

        /// <summary>
        /// Keys that Windows marks as extended; their scan codes are shared with keypad keys.
        /// </summary>
        private static readonly Keys[] extendedKeys = {
            Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.Insert, Keys.Delete, Keys.Home, Keys.End,
            Keys.PageUp, Keys.PageDown, Keys.NumLock, Keys.Divide, Keys.RControlKey, Keys.RMenu,
            Keys.LWin, Keys.RWin, Keys.Apps, Keys.PrintScreen };

        /// <summary>
        /// Virtual keys without a scan code that keep acting while held; the others (mute, media
        /// and browser keys) toggle, so a held one is sent down once.
        /// </summary>
        private static readonly Keys[] repeatingVirtualKeys = { Keys.VolumeUp, Keys.VolumeDown };

        private static HashSet<int> heldVirtualKeys = new HashSet<int>();

        [StructLayout(LayoutKind.Sequential)]
        private struct KEYBDINPUT
        {
            public ushort wVk;
            public ushort wScan;
            public uint dwFlags;
            public uint time;
            public IntPtr dwExtraInfo;
        }

        /// <summary>
        /// INPUT with its keyboard member; the two padding fields give it the size of the union's
        /// larger mouse member, which SendInput checks through cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct INPUT
        {
            public uint type;
            public KEYBDINPUT ki;
            public uint padding1;
            public uint padding2;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint SendInput(uint nInputs, INPUT[] pInputs, int cbSize);

        /// <summary>
        /// The key without modifiers, by its Keys name: "A", "Up", "Return", "F5".
        /// </summary>
        public static string encodeKey(KeyEventArgs e)
        {
            return e.KeyCode.ToString();
        }

        /// <summary>
        /// Sets the item's Target to the key's scan code (CodeType Scan) or, for a key without
        /// one, its virtual-key code, and ExtKey for extended keys and for Enter under extEnter.
        /// </summary>
        public static void decodeKey(string name, ref mappingItem item)
        {
            Keys key = (Keys)Enum.Parse(typeof(Keys), name);
            int vk = (int)(key & Keys.KeyCode);
            int scan = Simulator.MapVirtualKey(vk, 0);

            item.ExtKey = Array.IndexOf(extendedKeys, key) != -1 || (key == Keys.Enter && extEnter);
            if (scan != 0)
            {
                item.Target = scan;
                item.CodeType = mappingItem.CodeTypes.Scan;
            }
            else
            {
                item.Target = vk;
                item.CodeType = Array.IndexOf(repeatingVirtualKeys, key) != -1 ? mappingItem.CodeTypes.Vk_Repeat : mappingItem.CodeTypes.Vk_NoRepeat;
            }
        }

        /// <summary>
        /// Called on every poll while the source is held. A Vk_NoRepeat key is sent down only
        /// once until its key up.
        /// </summary>
        public static void SendKeyDown(int code, bool extKey, mappingItem.CodeTypes codeType)
        {
            if (codeType == mappingItem.CodeTypes.Vk_NoRepeat)
            {
                lock (heldVirtualKeys)
                {
                    if (!heldVirtualKeys.Add(code)) return;
                }
            }
            send(code, extKey, codeType, 0);
        }

        public static void SendKeyUp(int code, bool extKey, mappingItem.CodeTypes codeType)
        {
            if (codeType == mappingItem.CodeTypes.Vk_NoRepeat)
            {
                lock (heldVirtualKeys)
                {
                    heldVirtualKeys.Remove(code);
                }
            }
            send(code, extKey, codeType, KEYEVENTF_KEYUP);
        }

        private static void send(int code, bool extKey, mappingItem.CodeTypes codeType, uint flags)
        {
            INPUT[] input = new INPUT[1];
            input[0].type = INPUT_KEYBOARD;
            if (codeType == mappingItem.CodeTypes.Scan)
            {
                input[0].ki.wScan = (ushort)code;
                flags |= KEYEVENTF_SCANCODE;
            }
            else
            {
                input[0].ki.wVk = (ushort)code;
            }
            if (extKey) flags |= KEYEVENTF_EXTENDEDKEY;
            input[0].ki.dwFlags = flags;
            SendInput(1, input, Marshal.SizeOf(typeof(INPUT)));
        }
    }
}
