/*
 * Converts between IntPtr handles and native Draw_View pointers, and wraps a non-zero handle in a
 * managed Draw_View, which derives from Draw_Window.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 视图对象
    /// </summary>
    public partial class Draw_View : Draw_Window
    {
        #region 转型
        #region 实例指针
        public static unsafe global::Draw_View* To( System.IntPtr instancePtr )
        {
            if ( instancePtr == System.IntPtr.Zero ) return null;
            return (global::Draw_View*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle gives null instead of a wrapper; otherwise deleteOnFinalize decides
        /// whether the new wrapper frees the view.
        /// </summary>
        public static unsafe Draw_View Cast( System.IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            Draw_View returnValue;
            if ( instance == System.IntPtr.Zero )
                returnValue = null;
            else
                returnValue = new Draw_View( (global::Draw_View*)instance.ToPointer(), deleteOnFinalize );
            return returnValue;
        }
        /// <summary>
        /// Like the overload above, but ownership is left to the default of the one-argument
        /// constructor.
        /// </summary>
        public static unsafe Draw_View Cast( System.IntPtr instance )
        {
            Draw_View returnValue;
            if ( instance == System.IntPtr.Zero )
                returnValue = null;
            else
                returnValue = new Draw_View( (global::Draw_View*)instance.ToPointer() );
            return returnValue;
        }
        #endregion
        #endregion
    }
}
