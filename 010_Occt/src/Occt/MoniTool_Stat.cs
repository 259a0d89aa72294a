/*
 * Adds helpers to MoniTool_Stat. To reinterprets an IntPtr as a Stat pointer, the Cast overloads
 * create a new wrapper around it, and Clone returns an extra non-owning wrapper. IntPtr.Zero
 * always gives null rather than a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_Stat
    {
        public static unsafe new global::MoniTool_Stat* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null ;

            return (global::MoniTool_Stat*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The caller decides ownership here. The one-argument overload leaves it to the
        /// single-pointer constructor.
        /// </summary>
        public static unsafe MoniTool_Stat Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == IntPtr.Zero)
                return null ;

            return new MoniTool_Stat ((global::MoniTool_Stat*)instance.ToPointer(), deleteOnFinalize) ;
        }
        public static unsafe MoniTool_Stat Cast(System.IntPtr instance)
        {
            if(instance == IntPtr.Zero)
                return null ;

            return new MoniTool_Stat ((global::MoniTool_Stat*)instance.ToPointer()) ;
        }
        public override unsafe object Clone()
        {
            // The clone is another, non-owning wrapper over the same native
            // object.
            return new MoniTool_Stat (NativeInstance, false) ;
        }
    }

}
