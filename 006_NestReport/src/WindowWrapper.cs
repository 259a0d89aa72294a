/*
 * Wraps a window handle in the Windows Forms IWin32Window interface, exposed through Handle. The
 * handle is either given directly or taken from a WPF window through WindowInteropHelper.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace NestReport
{
    class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        private IntPtr _hwnd;

        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public WindowWrapper(System.Windows.Window window)
        {
            // The handle is read once here; it is zero if the WPF window has no native window yet.
            _hwnd = new WindowInteropHelper(window).Handle;
        }

        #region IWin32Window 成员

        public IntPtr Handle
        {
            get { return _hwnd; }
        }

        #endregion
    }
}
