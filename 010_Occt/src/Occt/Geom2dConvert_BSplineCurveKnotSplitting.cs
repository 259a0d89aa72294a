/*
 * Exposes a native Geom2dConvert_BSplineCurveKnotSplitting through the owning handle base. To and
 * the two Cast overloads turn an IntPtr into a raw pointer or a wrapper, and zero gives null in
 * each case. NbSplits, Splitting and SplitValue forward the native pointer, plus an index or an
 * output buffer, to Module1 functions. They end with GC.KeepAlive so the native object outlives
 * the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class Geom2dConvert_BSplineCurveKnotSplitting : global::NativeHandles.KnotSplittingBase
    {
        /// <summary>
        /// Same behaviour as the inherited To: zero gives null, and other values are reinterpreted
        /// unchecked.
        /// </summary>
        public static unsafe global::Geom2dConvert_BSplineCurveKnotSplitting* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dConvert_BSplineCurveKnotSplitting*)((IntPtr)((void*)instancePtr)).ToPointer();
        }

        /// <summary>
        /// Zero yields null. Only one wrapper per address should be created with ownership true,
        /// since every owning wrapper frees the object.
        /// </summary>
        public static unsafe Geom2dConvert_BSplineCurveKnotSplitting Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            Geom2dConvert_BSplineCurveKnotSplitting __result0;
            if (instance == IntPtr.Zero)
            {
                __result0 = null;
            }
            else
            {
                __result0 = new Geom2dConvert_BSplineCurveKnotSplitting((global::Geom2dConvert_BSplineCurveKnotSplitting*)((IntPtr)((void*)instance)).ToPointer(), deleteOnFinalize);
            }
            return __result0;
        }

        /// <summary>
        /// Like the two-argument form, but the single-pointer constructor decides ownership.
        /// </summary>
        public static unsafe Geom2dConvert_BSplineCurveKnotSplitting Cast(IntPtr instance)
        {
            Geom2dConvert_BSplineCurveKnotSplitting __result0;
            if (instance == IntPtr.Zero)
            {
                __result0 = null;
            }
            else
            {
                __result0 = new Geom2dConvert_BSplineCurveKnotSplitting((global::Geom2dConvert_BSplineCurveKnotSplitting*)((IntPtr)((void*)instance)).ToPointer());
            }
            return __result0;
        }

        /// <summary>
        /// Shares the native splitter without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone leaves the splitter alive. Using the clone after the original is
            // disposed reaches freed memory.
            return (object)new Geom2dConvert_BSplineCurveKnotSplitting(this.NativeInstance, false);
        }

        public unsafe int NbSplits
        {
            get
            {
                // Module1.bvza receives the pointer unchecked, so call this only on a live
                // wrapper.
                int __result0 = Module1.bvza(this.NativeInstance);
                GC.KeepAlive((object)this);
                return __result0;
            }
        }

        public unsafe void Splitting(out TColStd_Array1OfInteger SplitValues)
        {
            // The out array is created here with its default constructor. Its native buffer is
            // then handed to Module1.bvyz together with the splitter.
            SplitValues = new TColStd_Array1OfInteger();
            global::Geom2dConvert_BSplineCurveKnotSplitting* __instance0 = this.NativeInstance;
            TColStd_Array1OfInteger __this0 = SplitValues;
            if (object.ReferenceEquals((object)__this0, (object)null))
            {
                throw new NullReferenceException();
            }
            IntBuffer* __nativeInstance0 = __this0.NativeInstance;
            Module1.bvyz(__instance0, __nativeInstance0);
            GC.KeepAlive((object)this);
        }

        public unsafe int SplitValue(int Index)
        {
            // Index is passed to Module1.bvyy unchanged, with no range check on this side.
            int __result0 = Module1.bvyy(this.NativeInstance, Index);
            GC.KeepAlive((object)this);
            return __result0;
        }

    }
}
