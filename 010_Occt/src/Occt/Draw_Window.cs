/*
 * Converts between IntPtr handles and native Draw_Window pointers, and wraps a non-zero handle in
 * a managed Draw_Window.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 输出窗口
    /// </summary>
    public partial class Draw_Window : NativeHandles.NativeWindowBase
    {
        #region 转型

        #region 实例指针

        public static unsafe global::Draw_Window* To( System.IntPtr instancePtr )
        {
            if ( instancePtr == System.IntPtr.Zero ) return null;
            return (global::Draw_Window*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero handle returns null; otherwise deleteOnFinalize decides whether the new wrapper
        /// frees the window when it is released.
        /// </summary>
        public static unsafe Draw_Window Cast( System.IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            Draw_Window returnValue;
            if ( instance == System.IntPtr.Zero )
                returnValue = null;
            else
                returnValue = new Draw_Window( (global::Draw_Window*)instance.ToPointer(), deleteOnFinalize );
            return returnValue;
        }

        /// <summary>
        /// Works like the overload above, except that ownership follows the one-argument
        /// constructor's default.
        /// </summary>
        public static unsafe Draw_Window Cast( System.IntPtr instance )
        {
            Draw_Window returnValue;
            if ( instance == System.IntPtr.Zero )
                returnValue = null;
            else
                returnValue = new Draw_Window( (global::Draw_Window*)instance.ToPointer() );
            return returnValue;
        }

        #endregion

        #endregion
    }
}
