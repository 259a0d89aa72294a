/*
 * Wraps a native array of 2D B-spline curve handles and exposes it through INCollection_Array1 and
 * enumeration. Most scalar properties read the native struct directly at fixed byte offsets rather
 * than calling native code. The int at +4 is the lower bound, the int at +8 the length, the int at
 * +12 the address of the first element, and the byte at +16 the deletable flag. Indexing and
 * Resize call Module1 functions, and First, Last and the indexer turn element handles into
 * Geom2d_BSplineCurve objects with Module1._ToNET. Each property read and Resize end with
 * GC.KeepAlive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed partial class TColGeom2d_Array1OfBSplineCurve : global::NativeHandles.BSplineCurve2dArray1Base, INCollection_Array1<Geom2d_BSplineCurve>
    {
        /// <summary>
        /// Zero gives null; any other address is reinterpreted as the array struct with no checks.
        /// </summary>
        public static unsafe NativeArray1OfBSplineCurve2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (NativeArray1OfBSplineCurve2d*)((IntPtr)((void*)instancePtr)).ToPointer();
        }

        /// <summary>
        /// Zero gives null. Only one owning wrapper should exist per address, since each one frees
        /// the array.
        /// </summary>
        public static unsafe TColGeom2d_Array1OfBSplineCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            TColGeom2d_Array1OfBSplineCurve __result0;
            if (instance == IntPtr.Zero)
            {
                __result0 = null;
            }
            else
            {
                __result0 = new TColGeom2d_Array1OfBSplineCurve((NativeArray1OfBSplineCurve2d*)((IntPtr)((void*)instance)).ToPointer(), deleteOnFinalize);
            }
            return __result0;
        }

        /// <summary>
        /// Same as above, but ownership is left to the single-pointer constructor.
        /// </summary>
        public static unsafe TColGeom2d_Array1OfBSplineCurve Cast(IntPtr instance)
        {
            TColGeom2d_Array1OfBSplineCurve __result0;
            if (instance == IntPtr.Zero)
            {
                __result0 = null;
            }
            else
            {
                __result0 = new TColGeom2d_Array1OfBSplineCurve((NativeArray1OfBSplineCurve2d*)((IntPtr)((void*)instance)).ToPointer());
            }
            return __result0;
        }

        public override unsafe object Clone()
        {
            // The result is a second, non-owning view of the same native array, not a copy of its
            // elements. Changes such as Resize made through either view are seen by both.
            return (object)new TColGeom2d_Array1OfBSplineCurve(this.NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // Size and Length read the same int at +8 and always agree.
                int __result0 = *(int*)((long)this.NativeInstance + 8L);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe int Length
        {
            get
            {
                int __result0 = *(int*)((long)this.NativeInstance + 8L);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // True only when the length field is 0; the lower bound plays no part.
                bool __result0 = *(int*)((long)this.NativeInstance + 8L) == 0;
                GC.KeepAlive((object)this);
                return (__result0 ? 1 : 0) != 0;
            }
        }

        public unsafe int Lower
        {
            get
            {
                int __result0 = *(int*)((long)this.NativeInstance + 4L);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe int Upper
        {
            get
            {
                NativeArray1OfBSplineCurve2d* __instance0 = this.NativeInstance;
                // Computed as lower + length - 1. Lower 1 and length 5 give 5, while an empty
                // array with lower 1 gives 0, one below Lower.
                int __result0 = *(int*)((long)__instance0 + 4L) + *(int*)((long)__instance0 + 8L) - 1;
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Reads a single byte, and any nonzero value counts as true.
                bool __result0 = *(byte*)((long)this.NativeInstance + 16L) != (byte)0;
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe Geom2d_BSplineCurve First
        {
            get
            {
                // The int at +12 is cast straight to a curve-handle pointer, so this needs a
                // non-empty array.
                Geom2d_BSplineCurve __result0 = Module1._ToNET((global::opencascade.NativeGeom2dBSplineCurveHandle*)(*(int*)((long)this.NativeInstance + 12L)));
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe Geom2d_BSplineCurve Last
        {
            get
            {
                NativeArray1OfBSplineCurve2d* __instance0 = this.NativeInstance;
                // The last slot sits at first + 4 * length - 4, which means elements are 4 bytes
                // apart. With the first slot at 1000 and length 3, this reads the slot at 1008.
                Geom2d_BSplineCurve __result0 = Module1._ToNET((global::opencascade.NativeGeom2dBSplineCurveHandle*)(*(int*)((long)__instance0 + 8L) * 4 + *(int*)((long)__instance0 + 12L) - 4));
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe Geom2d_BSplineCurve this[int theIndex]
        {
            get
            {
                // theIndex goes to Module1.bvyr unchanged, with no bounds check here. The handle
                // pointer it returns is converted by Module1._ToNET.
                Geom2d_BSplineCurve __result0 = Module1._ToNET(Module1.bvyr(this.NativeInstance, theIndex));
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.I1)] bool theToCopyData)
        {
            // Nothing is cached on the managed side, so every property read after this call goes
            // back to the native fields.
            Module1.bvyp(this.NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive((object)this);
        }

        public IEnumerator<Geom2d_BSplineCurve> GetEnumerator()
        {
            // Iteration is delegated to NCollection_Array1Enum, which receives this object through
            // INCollection_Array1.
            return (IEnumerator<Geom2d_BSplineCurve>)new NCollection_Array1Enum<Geom2d_BSplineCurve>((INCollection_Array1<Geom2d_BSplineCurve>)this);
        }

        public IEnumerator GetEnumerator1()
        {
            // Non-generic form behind the explicit IEnumerable.GetEnumerator; it returns the same
            // generic enumerator.
            return (IEnumerator)this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

    }
}
