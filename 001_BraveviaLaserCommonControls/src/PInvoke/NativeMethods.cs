/*
 * Declares kernel32 entry points for thread and process identity, timing, thread CPU times, event
 * signalling, the unhandled-exception filter and file moves; it holds no state, so callers use
 * each extern directly.
 */
using System;
using System.Security;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace Bravevia.Laser.CommonControls.PInvoke
{
    internal static class NativeMethods
    {
        // Fields
        private const string dll_kernal32 = "kernel32";

        // Methods
        [DllImport("kernel32")]
        internal static extern IntPtr GetCurrentThread();
        [DllImport("kernel32")]
        internal static extern UInt32 GetCurrentThreadId();
        [DllImport("kernel32")]
        internal static extern UInt32 GetCurrentProcessId();
        /// <summary>
        /// Milliseconds in a 32-bit value, which wraps about every 49.7 days; the 64-bit variant
        /// below avoids that.
        /// </summary>
        [DllImport("kernel32")]
        internal static extern UInt32 GetTickCount();
        [DllImport("kernel32")]
        internal static extern UInt64 GetTickCount64();
        /// <summary>
        /// Times come back in 100-nanosecond units; on false, read the cause with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        internal static extern bool GetThreadTimes(IntPtr hThread, out Int64 lpCreationTime, out Int64 lpExitTime, out Int64 lpKernelTime, out Int64 lpUserTime);
        /// <summary>
        /// Elapsed seconds are the counter difference divided by QueryPerformanceFrequency.
        /// </summary>
        [DllImport("kernel32")]
        internal static extern bool QueryPerformanceCounter(out Int64 lpPerformanceCount);
        [DllImport("kernel32")]
        internal static extern bool QueryPerformanceFrequency(out Int64 lpPerformanceFrequency);
        [DllImport("kernel32", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        internal static extern int ResetEvent([In] IntPtr handle);
        [DllImport("kernel32", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        internal static extern int SetEvent([In] IntPtr handle);
        /// <summary>
        /// Returns the previous filter; the delegate must stay referenced while installed, or the
        /// garbage collector may free it.
        /// </summary>
        [DllImport("kernel32")]
        internal static extern IntPtr SetUnhandledExceptionFilter(CallBack cb);
        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Unicode)]
        internal static extern bool MoveFileEx([In] string lpExistingFileName, [In] string lpNewFileName, [In] MoveFileFlags dwFlags);
    }
}
