/*
 * Declares user32's AnimateWindow, which shows or hides a window with an animation.
 */
using System;
using System.Runtime.InteropServices;

namespace Mivavik.WinPc
{
    public static class Win32
    {
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
