/*
 * Imports user32 GetSystemMetrics; index 92 is the Windows SM_CXPADDEDBORDER metric.
 */
using System.Runtime.InteropServices;

namespace Kino.Toolkit.Wpf
{
    internal static class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        internal static extern int GetSystemMetrics(SM nIndex);
    }

    public enum SM
    {
        CXPADDEDBORDER = 92,
    }
}
