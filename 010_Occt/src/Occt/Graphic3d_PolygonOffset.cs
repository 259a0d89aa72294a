/*
 * Converts between raw native pointers and Graphic3d_PolygonOffset wrappers. To reinterprets an
 * IntPtr, the Cast overloads build a wrapper or return null for a zero pointer, and Clone shares
 * the pointer without ownership.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public partial class Graphic3d_PolygonOffset: PolygonOffsetHandle
    {
        new unsafe public static global::Graphic3d_PolygonOffset* To(IntPtr instancePtr)
        {
            // A zero pointer maps to a null native pointer and is never dereferenced.
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::Graphic3d_PolygonOffset *)(instancePtr.ToPointer());
        }

        /// <summary>
        /// deleteOnFinalize is passed on to the wrapper constructor; the overload without it relies
        /// on that constructor's default.
        /// </summary>
        new unsafe public static Graphic3d_PolygonOffset Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Graphic3d_PolygonOffset((global::Graphic3d_PolygonOffset *) (instance.ToPointer()), deleteOnFinalize);
        }

        new unsafe public static Graphic3d_PolygonOffset Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Graphic3d_PolygonOffset((global::Graphic3d_PolygonOffset *) (instance.ToPointer()));
        }

        /// <summary>
        /// The clone wraps the same native pointer, so both wrappers refer to one object; the
        /// clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_PolygonOffset(NativeInstance, false);
        }
    }
}
