/*
 * Wraps a native BRepBuilderAPI_MakeShapeOnMesh pointer in a managed object. To turns a raw IntPtr
 * into a typed pointer, the Cast overloads build a wrapper or return null for a zero pointer, and
 * Clone adds a second wrapper over the same native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_MakeShapeOnMesh : BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// IntPtr.Zero gives null; any other value is reinterpreted as this type with no check of
        /// what it points at.
        /// </summary>
        public new static global::BRepBuilderAPI_MakeShapeOnMesh* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBuilderAPI_MakeShapeOnMesh*)instancePtr.ToPointer();
        }

        /// <summary>
        /// deleteOnFinalize goes to the constructor unchanged, and a zero pointer yields null
        /// instead of a wrapper.
        /// </summary>
        public static BRepBuilderAPI_MakeShapeOnMesh Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeShapeOnMesh((global::BRepBuilderAPI_MakeShapeOnMesh*)instance.ToPointer(), deleteOnFinalize);
        }

        public static BRepBuilderAPI_MakeShapeOnMesh Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeShapeOnMesh((global::BRepBuilderAPI_MakeShapeOnMesh*)instance.ToPointer());
        }

        /// <summary>
        /// The clone is built with false over the same native pointer, so both wrappers share one
        /// native builder and changes made through one show through the other.
        /// </summary>
        public override object Clone()
        {
            return new BRepBuilderAPI_MakeShapeOnMesh(this.NativeInstance, false);
        }
    }
}
