/*
 * Adds conversion helpers to the managed IntPatch_ImpPrmIntersection wrapper. To maps a raw handle
 * to a native pointer, the Cast overloads wrap a non-zero handle in a fresh wrapper, and Clone
 * makes another wrapper over the same native object. global:: selects the top-level native type
 * rather than this managed class of the same name.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    using System;

    public partial class IntPatch_ImpPrmIntersection : NativeHandles.ImpPrmIntersectionBase
    {
        /// <summary>
        /// Hides the inherited To. IntPtr.Zero yields null.
        /// </summary>
        static public unsafe new global::IntPatch_ImpPrmIntersection* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntPatch_ImpPrmIntersection*)instancePtr.ToPointer();
            }
        }
        /// <summary>
        /// A zero handle gives null rather than a wrapper. Otherwise deleteOnFinalize decides
        /// whether the new wrapper deletes the object.
        /// </summary>
        static public unsafe IntPatch_ImpPrmIntersection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_ImpPrmIntersection((global::IntPatch_ImpPrmIntersection*)instance.ToPointer(), deleteOnFinalize);
            }
        }
        static public unsafe IntPatch_ImpPrmIntersection Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_ImpPrmIntersection((global::IntPatch_ImpPrmIntersection*)instance.ToPointer());
            }
        }
        /// <summary>
        /// The copy shares the same native pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Equals compares only pointers, so the clone and the original are equal.
            IntPatch_ImpPrmIntersection o = new IntPatch_ImpPrmIntersection(NativeInstance, false);
            return o;
        }
    }
}
