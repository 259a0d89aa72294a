/*
 * Extends the IntPatch_ThePathPointOfTheSOnBounds wrapper with IntPtr conversion and factory
 * methods; lifetime handling comes from PathPointNativeHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public partial class IntPatch_ThePathPointOfTheSOnBounds : NativeHandles.PathPointNativeHandle
    {
        /// <summary>
        /// Casts the IntPtr to the native pointer type, giving null for IntPtr.Zero; no wrapper is
        /// created.
        /// </summary>
        public static unsafe global::IntPatch_ThePathPointOfTheSOnBounds* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            var t = (global::IntPatch_ThePathPointOfTheSOnBounds*)instancePtr.ToPointer();
            return t;
        }
        /// <summary>
        /// Zero gives null. Any other pointer gets a fresh wrapper, with deleteOnFinalize forwarded
        /// to the constructor, so two calls on one pointer yield two distinct wrappers that still
        /// compare equal.
        /// </summary>
        public static unsafe IntPatch_ThePathPointOfTheSOnBounds Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)  return null;
            
            IntPatch_ThePathPointOfTheSOnBounds newObj = new IntPatch_ThePathPointOfTheSOnBounds((global::IntPatch_ThePathPointOfTheSOnBounds*)instance.ToPointer(), deleteOnFinalize);
            return newObj;
        }
        /// <summary>
        /// Ownership here is left to the one-argument constructor.
        /// </summary>
        public static unsafe IntPatch_ThePathPointOfTheSOnBounds Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)  return null;
			
            IntPatch_ThePathPointOfTheSOnBounds newObj = new IntPatch_ThePathPointOfTheSOnBounds((global::IntPatch_ThePathPointOfTheSOnBounds*)instance.ToPointer());
            return newObj;
        }
        /// <summary>
        /// The clone shares the same native pointer without owning it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // Use it only while the native object is kept alive by its owner.
            IntPatch_ThePathPointOfTheSOnBounds t = new IntPatch_ThePathPointOfTheSOnBounds(NativeInstance, false);
            return t;
        }
    }
}
