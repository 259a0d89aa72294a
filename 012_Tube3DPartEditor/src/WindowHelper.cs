using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Tube3DPartEditor
{
    /// <summary>
    /// Turns a window's maximize and minimize buttons on or off through its Win32 style.
    /// </summary>
    public static class WindowHelper
    {
        /// <summary>
        /// Each constant below is one bit of the style value, so it can be set or cleared without
        /// touching the rest.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        private static void SetStyle(Window window, int flag, bool on)
        {
            // The handle is IntPtr.Zero until the window's Win32 source exists, so call these
            // methods only after the window has been created.
            IntPtr hwnd = new WindowInteropHelper(window).Handle;
            int style = GetWindowLong(hwnd, GWL_STYLE);
            // The current style is read first so that only the one flag changes and every other
            // style bit is kept.
            SetWindowLong(hwnd, GWL_STYLE, on ? style | flag : style & ~flag);
        }

        public static void EnableMaximize(Window window)
        {
            SetStyle(window, WS_MAXIMIZEBOX, true);
        }

        public static void DisableMaximize(Window window)
        {
            SetStyle(window, WS_MAXIMIZEBOX, false);
        }

        public static void EnableMinimize(Window window)
        {
            SetStyle(window, WS_MINIMIZEBOX, true);
        }

        public static void DisableMinimize(Window window)
        {
            SetStyle(window, WS_MINIMIZEBOX, false);
        }
    }
}
