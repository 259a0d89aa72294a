/*
 * Wraps a native one-dimensional array of gp_Pnt2d values. Count, lower bound and deletable flag
 * are read straight from the header at offsets 8, 4 and 16. The element data pointer is read as a
 * 32-bit value at offset 12. First and Last compute element addresses from that data pointer,
 * assuming 16 bytes per point. Indexing, assignment and Resize call into Module1. Every returned
 * point is wrapped without ownership, so it aliases the array's storage.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

namespace Occt
{
    public sealed unsafe partial class TColgp_Array1OfPnt2d : NativeHandles.NativeObjectArray, Occt.INCollection_Array1<gp_Pnt2d>
    {
        public static NativeArray1Header* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (NativeArray1Header*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero gives null. Otherwise the wrapper is created with the ownership the caller asks
        /// for.
        /// </summary>
        public static Occt.TColgp_Array1OfPnt2d Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            Occt.TColgp_Array1OfPnt2d _;
            if (instance == System.IntPtr.Zero)
            {
                _ = null;
            }
            else
            {
                _ = new Occt.TColgp_Array1OfPnt2d((NativeArray1Header*)instance.ToPointer(), deleteOnFinalize);
            }
            return _;
        }

        /// <summary>
        /// Takes whatever ownership the single-argument constructor gives.
        /// </summary>
        public static new Occt.TColgp_Array1OfPnt2d Cast(System.IntPtr instance)
        {
            Occt.TColgp_Array1OfPnt2d _;
            if (instance == System.IntPtr.Zero)
            {
                _ = null;
            }
            else
            {
                _ = new Occt.TColgp_Array1OfPnt2d((NativeArray1Header*)instance.ToPointer());
            }
            return _;
        }

        public override sealed object Clone()
        {
            // Shares the native array rather than copying it, and never frees it. It is only
            // usable while the owner keeps the array alive.
            return new Occt.TColgp_Array1OfPnt2d(NativeInstance, false);
        }

        public int Size
        {
            get
            {

                var __ret = *(int*)((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int Length
        {
            get
            {

                var __ret = *(int*)((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsEmpty
        {
            get
            {

                // Empty means the count is 0, independent of the lower bound.
                var __ret = *(int*)((byte*)NativeInstance + 8) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int Lower
        {
            get
            {

                var __ret = *(int*)((byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int Upper
        {
            get
            {
                var __this = NativeInstance;


                // Upper is Lower + count - 1. For example, Lower 0 and count 4 give 3.
                var __ret = *(int*)((byte*)__this + 4) + *(int*)((byte*)__this + 8) - 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsDeletable
        {
            get
            {

                // A nonzero byte at offset 16 means the array may free its storage.
                var __ret = *(byte*)((byte*)NativeInstance + 16) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public gp_Pnt2d First
        {
            get
            {

                // The data pointer at offset 12 is the address of the first point. It is wrapped
                // without ownership, so edits reach the array.
                var __ret = Module1._ToNET((global::gp_Pnt2d*)*(int*)((byte*)NativeInstance + 12), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public gp_Pnt2d Last
        {
            get
            {
                var __this = NativeInstance;

                // The last point's address is start + count*16 - 16. With data at 0x1000 and 3
                // points this is 0x1020, the third 16-byte slot.
                var __ret = Module1._ToNET((global::gp_Pnt2d*)(*(int*)((byte*)__this + 12) + *(int*)((byte*)__this + 8) * 16 - 16), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        /// <summary>
        /// theIndex must lie in Lower..Upper. The point is wrapped in place without ownership, so
        /// changing a returned point changes the array.
        /// </summary>
        public gp_Pnt2d this[int theIndex]
        {
            get
            {
                var __ret = Module1._ToNET(Module1.TColgp_Array1OfPnt2d_Value(NativeInstance, theIndex), false);

                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                // The value is converted to its native form, and that is handed to the native
                // SetValue together with theIndex.
                var __ptr0 = Module1._ToCPP(value);
                Module1.TColgp_Array1OfPnt2d_SetValue(NativeInstance,theIndex,__ptr0);
                GC.KeepAlive(this);
            }
        }

        public void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            // Resizing may replace the storage, so any points returned earlier may no longer refer
            // to it.
            Module1.TColgp_Array1OfPnt2d_Resize(NativeInstance,theLower,theUpper,theToCopyData);
            GC.KeepAlive(this);
        }

        public IEnumerator<Occt.gp_Pnt2d> GetEnumerator() {
            // The enumerator receives this wrapper, so it works through the array's own accessors.
            return new Occt.NCollection_Array1Enum<Occt.gp_Pnt2d>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1() {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetEnumerator1();
        }

    }

}
