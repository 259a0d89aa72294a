/*
 * Adds IntPtr conversions and wrapper factories to IntPatch_TheIWalking, which inherits pointer
 * storage and disposal from WalkingNativeHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public partial class IntPatch_TheIWalking : NativeHandles.WalkingNativeHandle
    {
        /// <summary>
        /// Typed cast with IntPtr.Zero mapped to null; it neither wraps nor owns.
        /// </summary>
        public static unsafe global::IntPatch_TheIWalking* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            var t = (global::IntPatch_TheIWalking*)instancePtr.ToPointer();
            return t;
        }
        /// <summary>
        /// A zero pointer gives null instead of a wrapper. Otherwise each call builds a new
        /// wrapper, with deleteOnFinalize handed to the constructor.
        /// </summary>
        public static unsafe IntPatch_TheIWalking Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)  return null;
            
            IntPatch_TheIWalking newObj = new IntPatch_TheIWalking((global::IntPatch_TheIWalking*)instance.ToPointer(), deleteOnFinalize);
            return newObj;
        }
        /// <summary>
        /// Same as above, except that the one-argument constructor decides ownership.
        /// </summary>
        public static unsafe IntPatch_TheIWalking Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)  return null;
			
            IntPatch_TheIWalking newObj = new IntPatch_TheIWalking((global::IntPatch_TheIWalking*)instance.ToPointer());
            return newObj;
        }
        /// <summary>
        /// The copy points at the same native object, not a duplicate, without owning it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // Usable only while the owning wrapper or native code keeps the object alive.
            IntPatch_TheIWalking t = new IntPatch_TheIWalking(NativeInstance, false);
            return t;
        }
    }
}
