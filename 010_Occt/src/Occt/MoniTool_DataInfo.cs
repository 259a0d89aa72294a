/*
 * Adds pointer and wrapper helpers to MoniTool_DataInfo. To turns an IntPtr into a typed pointer,
 * the Cast overloads build a new wrapper around it, and Clone gives a second view of the same
 * native object. Each of these maps IntPtr.Zero to null instead of wrapping it.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_DataInfo
    {
        public static unsafe new global::MoniTool_DataInfo* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null ;

            return (global::MoniTool_DataInfo*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Each call creates a separate wrapper, and deleteOnFinalize decides whether that wrapper
        /// deletes the native object when it is released.
        /// </summary>
        public static unsafe MoniTool_DataInfo Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == IntPtr.Zero)
                return null ;

            return new MoniTool_DataInfo ((global::MoniTool_DataInfo*)instance.ToPointer(), deleteOnFinalize) ;
        }
        public static unsafe MoniTool_DataInfo Cast(System.IntPtr instance)
        {
            if(instance == IntPtr.Zero)
                return null ;

            return new MoniTool_DataInfo ((global::MoniTool_DataInfo*)instance.ToPointer()) ;
        }
        public override unsafe object Clone()
        {
            // The clone is a second, non-owning wrapper over the same native
            // pointer.
            return new MoniTool_DataInfo (NativeInstance, false) ;
        }
    }

}
