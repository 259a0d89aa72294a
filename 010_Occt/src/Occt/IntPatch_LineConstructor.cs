/*
 * Adds conversion helpers to the managed IntPatch_LineConstructor wrapper. To converts a raw
 * handle to the native pointer type, each Cast overload wraps a non-zero handle in a new wrapper,
 * and Clone creates a second wrapper over the same native object. The global:: prefix picks the
 * top-level native type over this managed class of the same name.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    using System;

    public partial class IntPatch_LineConstructor : NativeHandles.LineConstructorBase
    {
        /// <summary>
        /// Hides the inherited To. Zero becomes null.
        /// </summary>
        static public unsafe new global::IntPatch_LineConstructor* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntPatch_LineConstructor*)instancePtr.ToPointer();
            }
        }
        /// <summary>
        /// A zero handle yields null instead of a wrapper. deleteOnFinalize is passed to the new
        /// wrapper unchanged.
        /// </summary>
        static public unsafe IntPatch_LineConstructor Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_LineConstructor((global::IntPatch_LineConstructor*)instance.ToPointer(), deleteOnFinalize);
            }
        }
        static public unsafe IntPatch_LineConstructor Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_LineConstructor((global::IntPatch_LineConstructor*)instance.ToPointer());
            }
        }
        /// <summary>
        /// The copy shares the same native pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Equals compares only pointers, so this clone is equal to the original.
            IntPatch_LineConstructor o = new IntPatch_LineConstructor(NativeInstance, false);
            return o;
        }
    }
}
