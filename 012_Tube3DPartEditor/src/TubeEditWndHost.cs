/*
 * Embeds a native part-editing view in WPF. The view object is created with the host, its window
 * is created under the WPF parent handle when WPF builds the host, and the view is disposed when
 * that window is destroyed.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

using TubePartViewClr;

namespace Tube3DPartEditor
{
    public class TubeEditWndHost:HwndHost
    {
        public  TubePartEditViewRef View;

        IntPtr wndHandle = IntPtr.Zero;
        public TubeEditWndHost()
        {
            View = new TubePartEditViewRef();


        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {

            wndHandle = View.Create(hwndParent.Handle);

            return new HandleRef(this,wndHandle);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            wndHandle = IntPtr.Zero;

            View.Dispose();
        }
    }
}
