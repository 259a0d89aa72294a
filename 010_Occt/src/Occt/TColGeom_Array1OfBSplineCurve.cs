/*
 * Exposes a native fixed-size array of B-spline curve handles to managed code, reading its header
 * straight from memory instead of calling native code for each query. Lower sits at byte offset 4,
 * the element count at 8, the data pointer at 12 and a one-byte flag at 16. Size, Length, IsEmpty,
 * Upper, First and Last are derived from these fields, while indexing and Resize go through
 * Module1.bwje and Module1.bwjc. Each element read is wrapped as a Geom_BSplineCurve by
 * Module1._ToNET, and all three enumerator methods end in one NCollection_Array1Enum over this
 * array.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    using Occt;
    using NativeHandles;

    /// <summary>
    /// 一维 数组，大小在构造时定义
    /// </summary>
    public sealed partial class TColGeom_Array1OfBSplineCurve : NativeHandles.BSplineCurveArray1Base, INCollection_Array1<global::Occt.Geom_BSplineCurve>
    {
        /// <summary>
        /// 将<see cref="System.IntPtr"/> 转换为 本地指针
        /// </summary>
        public static unsafe NativeArray1OfBSplineCurve* To(System.IntPtr instancePtr)
        {
            // A zero address returns null; any other address is reinterpreted with no check that
            // it really points at such an array.
            if(instancePtr == System.IntPtr.Zero)
                return null;

            NativeArray1OfBSplineCurve* instance = (NativeArray1OfBSplineCurve*)instancePtr.ToPointer();
            return instance;
        }
        /// <summary>
        /// Wraps an existing native array without copying it; a zero address returns null, and
        /// deleteOnFinalize goes to the constructor with the pointer.
        /// </summary>
        public static unsafe TColGeom_Array1OfBSplineCurve Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == System.IntPtr.Zero)
                return null;
            return new TColGeom_Array1OfBSplineCurve((NativeArray1OfBSplineCurve*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Uses the pointer-only constructor, so ownership follows that constructor's default.
        /// </summary>
        public static unsafe TColGeom_Array1OfBSplineCurve Cast(System.IntPtr instance)
        {
            if(instance == System.IntPtr.Zero)
                return null;
            return new TColGeom_Array1OfBSplineCurve((NativeArray1OfBSplineCurve*)instance.ToPointer());
        }


        /// <summary>
        /// Returns a second wrapper over the same native array with false as the deleteOnFinalize
        /// argument; elements are not copied, so a Resize through either wrapper is seen by both.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TColGeom_Array1OfBSplineCurve(this.NativeInstance, false);
        }

        /// <summary>
        /// Size and Length both read the 32-bit count at byte offset 8, so they always agree.
        /// </summary>
        public unsafe int Size
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                int _result = *(int*)((byte*)instancePtr + 8);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe int Length
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                int _result = *(int*)((byte*)instancePtr + 8);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// True only when the count at offset 8 is zero; Lower is not consulted.
        /// </summary>
        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                bool _result = (*(int*)((byte*)instancePtr + 8)) == 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe int Lower
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                int _result = *(int*)((byte*)instancePtr + 4);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Computed as Lower + Length - 1: with Lower 1 and Length 5 this gives 5, and an empty
        /// array with Lower 1 gives 0, one below Lower.
        /// </summary>
        public unsafe int Upper
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                int _result = (*(int*)((byte*)instancePtr + 4) + *(int*)((byte*)instancePtr + 8)) - 1;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Reads the single byte at offset 16 and reports true for any non-zero value.
        /// </summary>
        public unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                bool _result = *(byte*)((byte*)instancePtr + 16) != 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Reads the data address at offset 12, then the first 32-bit word of the first slot, and
        /// treats that word as the curve pointer; it assumes the array holds at least one element.
        /// </summary>
        public unsafe Geom_BSplineCurve First
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                Geom_BSplineCurve _result = Module1._ToNET((global::Geom_BSplineCurve*)*(int*)(*(int*)((byte*)instancePtr + 12)));
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// The slot address is data + Length * 4 - 4, that is 4-byte slots with the last at
        /// position Length - 1; with Length 3 and data at D it reads the word at D + 8. Like First,
        /// it assumes a non-empty array.
        /// </summary>
        public unsafe Geom_BSplineCurve Last
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                Geom_BSplineCurve _result = Module1._ToNET((global::Geom_BSplineCurve*)*(int*)(*(int*)((byte*)instancePtr + 8) * 4 + *(int*)((byte*)instancePtr + 12) - 4));
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// theIndex goes to Module1.bwje unchanged, with no range check on the managed side, and
        /// the returned pointer is wrapped by Module1._ToNET.
        /// </summary>
        public unsafe Geom_BSplineCurve this [int theIndex]
        {
            get
            {
                // Convert arguments to native values.
                NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
                Geom_BSplineCurve _result = Module1._ToNET(Module1.bwje(instancePtr, theIndex));
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Forwards the new bounds and the copy flag to Module1.bwjc; because every property
        /// re-reads the header on each access, nothing cached here needs refreshing afterwards.
        /// </summary>
        public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // Convert arguments to native values.
            NativeArray1OfBSplineCurve* instancePtr = this.NativeInstance;
            Module1.bwjc(instancePtr, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each call returns a new NCollection_Array1Enum over this wrapper.
        /// </summary>
        public System.Collections.Generic.IEnumerator<Geom_BSplineCurve> GetEnumerator()
        {
            return new Occt.NCollection_Array1Enum<Geom_BSplineCurve>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }


        /// <summary>
        /// The non-generic IEnumerable path goes through GetEnumerator1, which returns the generic
        /// enumerator, so both interfaces produce the same enumerator type.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
