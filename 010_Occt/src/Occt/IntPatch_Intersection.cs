/*
 * Adds conversion helpers to the managed IntPatch_Intersection wrapper. To converts a handle into
 * a native pointer, the Cast overloads wrap a non-zero handle in a new wrapper, and Clone creates
 * a second wrapper around the same native object. global:: refers to the top-level native type,
 * not this managed class with the same name.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    using System;

    public partial class IntPatch_Intersection : NativeHandles.IntersectionBase
    {
        /// <summary>
        /// Hides the inherited To; a zero handle maps to null.
        /// </summary>
        static public unsafe new global::IntPatch_Intersection* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntPatch_Intersection*)instancePtr.ToPointer();
            }
        }
        /// <summary>
        /// Returns null for a zero handle. Otherwise it wraps the pointer and forwards
        /// deleteOnFinalize.
        /// </summary>
        static public unsafe IntPatch_Intersection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_Intersection((global::IntPatch_Intersection*)instance.ToPointer(), deleteOnFinalize);
            }
        }
        static public unsafe IntPatch_Intersection Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_Intersection((global::IntPatch_Intersection*)instance.ToPointer());
            }
        }
        /// <summary>
        /// The copy shares the same native pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Since Equals compares only the pointer, the clone equals its source.
            IntPatch_Intersection o = new IntPatch_Intersection(NativeInstance, false);
            return o;
        }
    }
}
