/*
 * Embeds a separately running top-level window, found by its exact title, into a WPF layout
 * through HwndHost. BuildWindowCore polls for the window, changes its style bits and reparents it
 * under the host's HWND, and DestroyWindowCore destroys that same window when WPF tears the host
 * down.
 */
using NcEditorHost;
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Interop;

namespace NcEditorWPF.View
{
    public class EmbeddedApp : HwndHost
    {
        /// <summary>
        /// Handle of the embedded window, which DestroyWindowCore reads. It stays zero when no
        /// window with the title was found.
        /// </summary>
        private IntPtr ChildHwnd;
        private Border WndHoster;
        private double screenW;
        private double screenH;
        private string m_WindowName;

        public EmbeddedApp(Border b, double sW, double sH, string proName)
        {
            WndHoster = b;
            screenW = sW;
            screenH = sH;
            m_WindowName = proName;
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            // Polls FindWindow up to 10 times on the calling UI thread and sleeps 1 s after each
            // miss. A window that appears on the third try returns after about 2 s, while a
            // missing one blocks for about 10 s and yields a zero handle.
            ChildHwnd = IntPtr.Zero;
            int i = 10;
            while (i > 0)
            {
                i--;
                ChildHwnd = NativesMethods.FindWindow(null, m_WindowName);
                if (ChildHwnd == IntPtr.Zero)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                break;
            }
            if (ChildHwnd == IntPtr.Zero)
                return new HandleRef(this, ChildHwnd);

            NativesMethods.ShowWindow(ChildHwnd, 5);
            NativesMethods.EnableWindow(ChildHwnd, true);

            int val = NativesMethods.GetWindowLong(ChildHwnd, -16);
            val = (val & ~0x00C00000 & ~0x00040000);
            val = val | 0x40000000;
            NativesMethods.SetWindowLong(ChildHwnd, -16, val);

            NativesMethods.SetParent(ChildHwnd, hwndParent.Handle);
            return new HandleRef(this, ChildHwnd);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            NativesMethods.DestroyWindow(ChildHwnd);
        }
    }
}
