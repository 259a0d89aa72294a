/*
 * Converts IntPtr values into native Extrema_ExtPC2d pointers or into managed wrappers around
 * them, and a zero IntPtr always ends as null. Deletion of an owned pointer comes from
 * ExtremaPC2dNativeHandle.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    public partial class Extrema_ExtPC2d : NativeHandles.ExtremaPC2dNativeHandle
    {
        
        public static new unsafe global::Extrema_ExtPC2d* To(IntPtr instancePtr)
        {
            if ((IntPtr.Zero == instancePtr))
            {
                return null;
            }
            return ((global::Extrema_ExtPC2d*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper over a null pointer. Otherwise
        /// deleteOnFinalize goes to the constructor along with the pointer.
        /// </summary>
        public static unsafe Occt.Extrema_ExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Occt.Extrema_ExtPC2d returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_ExtPC2d(((global::Extrema_ExtPC2d*)(instance.ToPointer())), deleteOnFinalize);
            }
            return returnInstance;
        }
        
        public static unsafe Occt.Extrema_ExtPC2d Cast(IntPtr instance)
        {
            Occt.Extrema_ExtPC2d returnInstance;
            if ((instance == IntPtr.Zero))
            {
                returnInstance = null;
            }
            else
            {
                returnInstance = new Occt.Extrema_ExtPC2d(((global::Extrema_ExtPC2d*)(instance.ToPointer())));
            }
            return returnInstance;
        }
        
        /// <summary>
        /// The copy shares the native pointer without owning it. Because Equals compares pointers,
        /// clone.Equals(original) is true.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.Extrema_ExtPC2d(this.NativeInstance, false);
        }
    }
}
