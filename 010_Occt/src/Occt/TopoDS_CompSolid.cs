/*
 * Wraps a native TopoDS_CompSolid pointer for managed code. To reinterprets a raw IntPtr, the Cast
 * overloads build a wrapper or return null for a zero pointer, and Clone makes a second wrapper
 * over the same native shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class TopoDS_CompSolid : TopoDS_Shape
    {
        public new static global::TopoDS_CompSolid* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::TopoDS_CompSolid*)instancePtr.ToPointer();
        }

        public static TopoDS_CompSolid Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TopoDS_CompSolid((global::TopoDS_CompSolid*)instance.ToPointer(), deleteOnFinalize);
        }

        public static TopoDS_CompSolid Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TopoDS_CompSolid((global::TopoDS_CompSolid*)instance.ToPointer());
        }

        public override object Clone()
        {
            // Passing false gives the clone the non-owning form, so the clone and this wrapper
            // share one native shape.
            return new TopoDS_CompSolid(this.NativeInstance, false);
        }
    }
}
