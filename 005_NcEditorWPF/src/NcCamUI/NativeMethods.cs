/*
 * Imports GDI DeleteObject, which frees a GDI object handle.
 */
using System;
using System.Runtime.InteropServices;

namespace NcCamUI
{
    public static class NativeMethods
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        internal static extern bool DeleteObject(IntPtr hObject);
    }
}
