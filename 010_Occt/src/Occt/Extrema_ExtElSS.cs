/*
 * Turns raw IntPtr values into typed Extrema_ExtElSS pointers or into managed wrappers around
 * them, and a zero IntPtr gives null in every case. Deletion of an owned pointer comes from
 * ExtElSSNativeHandle.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    public partial class Extrema_ExtElSS : NativeHandles.ExtElSSNativeHandle
    {
        
        public static new unsafe global::Extrema_ExtElSS* To(IntPtr instancePtr)
        {
            if ((IntPtr.Zero == instancePtr))
            {
                return null;
            }
            return ((global::Extrema_ExtElSS*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// For IntPtr.Zero this returns a null reference rather than a wrapper over a null pointer,
        /// so callers must test the result. Otherwise deleteOnFinalize is handed to the constructor
        /// along with the pointer.
        /// </summary>
        public static unsafe Occt.Extrema_ExtElSS Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Occt.Extrema_ExtElSS returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_ExtElSS(((global::Extrema_ExtElSS*)(instance.ToPointer())), deleteOnFinalize);
            }
            return returnInstance;
        }
        
        public static unsafe Occt.Extrema_ExtElSS Cast(IntPtr instance)
        {
            Occt.Extrema_ExtElSS returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_ExtElSS(((global::Extrema_ExtElSS*)(instance.ToPointer())));
            }
            return returnInstance;
        }
        
        /// <summary>
        /// Shares rather than copies: the clone holds the same native pointer with deleteOnFinalize
        /// false, so it never deletes that object and must not be used after the owning wrapper
        /// releases it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.Extrema_ExtElSS(this.NativeInstance, false);
        }
    }
}
