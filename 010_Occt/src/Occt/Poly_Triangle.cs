/*
 * Wraps a native triangle that stores three node indices as consecutive 32-bit integers at offsets
 * 0, 4 and 8. The three-argument Set and Get work on that memory directly, while single-index
 * reads and writes go through Module1 calls. A wrapper may point into a larger array, as
 * Poly_Array1OfTriangle and Poly_Triangulation hand out, and writes then change that array.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Poly_Triangle : TriangleHandle
    {
        public new static global::Poly_Triangle* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Poly_Triangle*)instancePtr.ToPointer();
        }

        public static Poly_Triangle Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Poly_Triangle((global::Poly_Triangle*)instance.ToPointer(), deleteOnFinalize);
        }

        public static Poly_Triangle Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Poly_Triangle((global::Poly_Triangle*)instance.ToPointer());
        }

        public override object Clone()
        {
            return new Poly_Triangle(this.NativeInstance, false);
        }

        public void Set(int Index, int Node)
        {
            Module1.bzkd(this.NativeInstance, Index, Node);
            GC.KeepAlive(this);
        }

        public void Set(int N1, int N2, int N3)
        {
            // All three indices are written straight into native memory, with no check on their
            // values.
            global::Poly_Triangle* __this__ = this.NativeInstance;
            *(int*)__this__ = N1;
            *(int*)((IntPtr)__this__ + 4) = N2;
            *(int*)((IntPtr)__this__ + 8) = N3;
            GC.KeepAlive(this);
        }

        public void Get(out int N1, out int N2, out int N3)
        {
            global::Poly_Triangle* __this__ = this.NativeInstance;
            // Get reads the same three slots Set writes, so Set(1, 2, 3) followed by Get gives
            // back 1, 2 and 3.
            N1 = *(int*)__this__;
            N2 = *(int*)((IntPtr)__this__ + 4);
            N3 = *(int*)((IntPtr)__this__ + 8);
            GC.KeepAlive(this);
        }

        public int Value(int Index)
        {
            // Value and the indexer getter share Module1.bsmw, so both return the same node for
            // the same index.
            int result = Module1.bsmw(this.NativeInstance, Index);
            GC.KeepAlive(this);
            return result;
        }

        public virtual int this[int theIndex]
        {
            get
            {
                int result = Module1.bsmw(this.NativeInstance, theIndex);
                GC.KeepAlive(this);
                return result;
            }
            // The setter stores value through the pointer Module1.bsmx returns for theIndex,
            // changing the triangle in place.
            set
            {
                *Module1.bsmx(this.NativeInstance, theIndex) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
