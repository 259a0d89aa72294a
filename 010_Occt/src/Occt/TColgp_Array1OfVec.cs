/*
 * Exposes a native one-dimensional array of gp_Vec by reading its header directly from memory: the
 * lower bound at offset 4, the element count at offset 8, the data pointer at offset 12 and a
 * deletable flag byte at offset 16. Element reads and writes and resizing go through Module1
 * calls, and enumeration is handed to NCollection_Array1Enum. GC.KeepAlive after each access keeps
 * the wrapper alive until the memory read or native call has finished.
 */
using System;

namespace Occt
{
    public sealed unsafe partial class TColgp_Array1OfVec : NativeHandles.ArrayCollectionBase, Occt.INCollection_Array1<Occt.gp_Vec>
    {
        public static unsafe new global::NativeArray1VecPtr* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::NativeArray1VecPtr*)instancePtr.ToPointer();
        }

        public static unsafe new TColgp_Array1OfVec Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.TColgp_Array1OfVec((global::NativeArray1VecPtr*)instance.ToPointer(), deleteOnFinalize); return __retval;
        }

        public static unsafe new TColgp_Array1OfVec Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.TColgp_Array1OfVec((global::NativeArray1VecPtr*)instance.ToPointer()); return __retval;
        }

        public sealed override unsafe object Clone()
        {
            // The clone shares the native array and never deletes it.
            var ctor_retval = new TColgp_Array1OfVec(NativeInstance, false);
            return ctor_retval;
        }

        public unsafe int Size
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Length
        {
            get
            {
                // Length and Size read the same count field, so they always agree.
                var __ret = *(int*)((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe bool IsEmpty
        {
            get
            {
                // True exactly when the count at offset 8 is zero.
                var __ret = !(*(int*)((byte*)NativeInstance + 8) != 0);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Lower
        {
            get
            {
                var __ret = *(int*)((byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Upper
        {
            get
            {
                // Upper is Lower plus count minus 1; for example Lower 1 and count 5 give 5, and
                // count 0 gives Lower minus 1.
                var __ret = *(int*)((byte*)NativeInstance + 4) + *(int*)((byte*)NativeInstance + 8) - 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe bool IsDeletable
        {
            get
            {
                var __ret = *((byte*)NativeInstance + 16) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.gp_Vec First
        {
            get
            {
                // The data pointer is read as a 32-bit int and wrapped with false, which gives a
                // view of the first element.
                var __ret = Module1._ToNET((global::gp_Vec*)*(int*)((byte*)NativeInstance + 12), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.gp_Vec Last
        {
            get
            {
                // Elements lie 24 bytes apart, so Last is at data plus count times 24 minus 24;
                // with 5 elements that is data plus 96, the fifth element.
                var __ret = Module1._ToNET((global::gp_Vec*)(*(int*)((byte*)NativeInstance + 12) + *(int*)((byte*)NativeInstance + 8) * 24 - 24), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.gp_Vec this[int theIndex]
        {
            get
            {
                // Reading wraps, with false, the element pointer that Module1.bwib returns;
                // writing marshals the value and hands it to Module1.bwia together with the index.
                var __ret = Module1._ToNET(Module1.bwib(NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                var __value0MarshalToNative = Module1._ToCPP(@value);
                Module1.bwia(NativeInstance, theIndex, __value0MarshalToNative);
                GC.KeepAlive(this);
            }
        }

        public unsafe void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            // The new bounds and theToCopyData go straight to native code, which sets the lower
            // bound and count that the properties above read.
            Module1.bwhz(NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public System.Collections.Generic.IEnumerator<Occt.gp_Vec> GetEnumerator() { return new Occt.NCollection_Array1Enum<Occt.gp_Vec>(this); }
        public System.Collections.IEnumerator GetEnumerator1() { return GetEnumerator(); }
        /// <summary>
        /// The non-generic enumerator goes through GetEnumerator1 to the generic one, so both
        /// enumerate alike.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return this.GetEnumerator1(); }
    }
}
