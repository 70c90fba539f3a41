using System;
using System.Runtime.InteropServices;

namespace BravoLio
{
    /// <summary>
    /// Taps a key (press and release) through the Windows keyboard input. Elsewhere (Mono on
    /// other systems) there is no such input and nothing is sent.
    /// </summary>
    public class Keyboard
    {
        public enum Keybs : byte
        {
            CONTROL = 0x11
        }

        private const uint KEYEVENTF_KEYUP = 0x0002;

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        public void SendKeyboard(Keybs key)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            keybd_event((byte)key, 0, 0, UIntPtr.Zero);
            keybd_event((byte)key, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
        }
    }
}
