// Stand-in for the view hosts of the native CAM engine's host assembly (NcEditorHost.dll), which
// can't be had. The engine draws its views into a child window that these HwndHosts place in the
// WPF tree; here that child is a plain empty Win32 window, and the main host creates the engine's
// NcEditorAdapter (004) through which the program talks to the engine stand-in.
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using NcEditor;

namespace NcEditorHost
{
    public abstract class NcEditorViewHostBase : HwndHost
    {
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            IntPtr hwnd = NativesMethods.CreateWindowEx(0, "static", string.Empty,
                NativesMethods.WS_CHILD | NativesMethods.WS_VISIBLE | NativesMethods.WS_CLIPCHILDREN,
                0, 0, 1, 1, hwndParent.Handle, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            return new HandleRef(this, hwnd);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            NativesMethods.DestroyWindow(hwnd.Handle);
        }
    }

    /// <summary>
    /// The engine's main view. Its adapter is created with the view's window, when the host is placed
    /// in the WPF tree, so the view models that wait for NcEditorAdapter.CreatedEvent have subscribed.
    /// </summary>
    public class NcEditorMainViewHost : NcEditorViewHostBase
    {
        public string ApplicationType { get; }

        public NcEditorAdapter Adapter { get; private set; }

        public NcEditorMainViewHost(string applicationType)
        {
            ApplicationType = applicationType;
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            HandleRef hwnd = base.BuildWindowCore(hwndParent);
            Adapter = new NcEditorAdapter(hwnd.Handle);
            return hwnd;
        }
    }

    /// <summary>The engine's view inside a 2D edit dialog.</summary>
    public class NcEditorDialogViewHost : NcEditorViewHostBase
    {
    }
}
