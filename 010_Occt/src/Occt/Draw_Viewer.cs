/*
 * Converts between IntPtr handles and native Draw_Viewer pointers, wraps them in owning or
 * non-owning Draw_Viewer objects, and copies a wrapper without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 视图对象
    /// </summary>
    public partial class Draw_Viewer : NativeHandles.NativeViewerOwner
    {
        #region 转型

        #region 实例指针

        public static unsafe global::Draw_Viewer* To( System.IntPtr instancePtr )
        {
            if ( instancePtr == System.IntPtr.Zero ) return null;
            return (global::Draw_Viewer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise deleteOnFinalize decides whether disposing the
        /// wrapper destroys the viewer.
        /// </summary>
        public static unsafe Draw_Viewer Cast( System.IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            Draw_Viewer returnValue;
            if ( instance == System.IntPtr.Zero )
                returnValue = null;
            else
                returnValue = new Draw_Viewer( (global::Draw_Viewer*)instance.ToPointer(), deleteOnFinalize );
            return returnValue;
        }

        /// <summary>
        /// Same as above, except the one-argument constructor's default decides ownership.
        /// </summary>
        public static unsafe Draw_Viewer Cast( System.IntPtr instance )
        {
            Draw_Viewer returnValue;
            if ( instance == System.IntPtr.Zero )
                returnValue = null;
            else
                returnValue = new Draw_Viewer( (global::Draw_Viewer*)instance.ToPointer() );
            return returnValue;
        }

        #endregion

        /// <summary>
        /// The clone shares the same native viewer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing or finalizing the copy never destroys the viewer, so the copy is usable
            // only while the owning wrapper has not released it.
            return new Draw_Viewer( NativeInstance, false );
        }

        #endregion
    }
}
