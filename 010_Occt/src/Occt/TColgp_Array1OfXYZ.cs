/*
 * Presents a native one-dimensional array of XYZ points as a managed collection. Bounds, length,
 * the ownership byte and the first and last elements are read directly from fixed offsets in the
 * native object, while indexed access, assignment and resizing go through Module1. Each accessor
 * calls GC.KeepAlive after its read so the wrapper cannot be finalized mid-access. Enumeration
 * hands the array to NCollection_Array1Enum.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public sealed partial class TColgp_Array1OfXYZ : XyzArray1Base, INCollection_Array1<gp_XYZ>
    {
        public static unsafe XyzArray1Native* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (XyzArray1Native*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// Zero yields null; the flag decides whether the new wrapper frees the native array.
        /// </summary>
        public static unsafe TColgp_Array1OfXYZ Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            TColgp_Array1OfXYZ array;
            if (instance == IntPtr.Zero)
            {
                array = null;
            }
            else
            {
                array = new TColgp_Array1OfXYZ((XyzArray1Native*)(instance.ToPointer()), deleteOnFinalize);
            }
            return array;
        }

        public static unsafe TColgp_Array1OfXYZ Cast(IntPtr instance)
        {
            TColgp_Array1OfXYZ array;
            if (instance == IntPtr.Zero)
            {
                array = null;
            }
            else
            {
                array = new TColgp_Array1OfXYZ((XyzArray1Native*)(instance.ToPointer()));
            }
            return array;
        }

        /// <summary>
        /// The clone shares the same native array but does not own it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TColgp_Array1OfXYZ(this.NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // Size and Length read the same 32-bit field at offset 8, and IsEmpty compares
                // that field with zero.
                int num = *((int*)(((long) this.NativeInstance) + 8));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int Length
        {
            get
            {
                int num = *((int*)(((long) this.NativeInstance) + 8));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = *((int*)(((long) this.NativeInstance) + 8)) == 0;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe int Lower
        {
            get
            {
                // The lower bound is the 32-bit field at offset 4.
                int num = *((int*)(((long) this.NativeInstance) + 4));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int Upper
        {
            get
            {
                XyzArray1Native* nativeInstance = this.NativeInstance;
                // Computed as Lower + Length - 1: for example, Lower 1 and Length 5 give 5, and an
                // empty array gives Lower - 1.
                int num = (*((int*)(((long) nativeInstance) + 4)) + *((int*)(((long) nativeInstance) + 8))) - 1;
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads one byte at offset 0x10; any nonzero value counts as true.
                bool flag = 0 != *(((byte*)this.NativeInstance) + 0x10);
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe gp_XYZ First
        {
            get
            {
                // The data pointer is stored at offset 12; the element it points to is converted
                // to a managed gp_XYZ.
                gp_XYZ point = Module1._ToNET((global::gp_XYZ*)(*((int*)(((long) this.NativeInstance) + 12))), false);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe gp_XYZ Last
        {
            get
            {
                XyzArray1Native* nativeInstance = this.NativeInstance;
                // Steps Length elements of 0x18 bytes past the data pointer, then back one
                // element: for example, data at 0x2000 with Length 3 gives 0x2030.
                gp_XYZ point = Module1._ToNET(((global::gp_XYZ*)((*((int*)(((long) nativeInstance) + 12)) + (*((int*)(((long) nativeInstance) + 8)) * 0x18)) - 0x18)), false);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe gp_XYZ this[int theIndex]
        {
            get
            {
                // How the index is interpreted, bounds included, is left to XyzArray1Value.
                gp_XYZ point = Module1._ToNET(Module1.XyzArray1Value(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return point;
            }
            set
            {
                XyzArray1Native* nativeInstance = this.NativeInstance;
                // The value is converted to a native point before the store.
                global::gp_XYZ* nativePoint = Module1._ToCPP(value);
                Module1.XyzArray1SetValue(nativeInstance, theIndex, nativePoint);
                GC.KeepAlive(this);
            }
        }

        public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // Resizing is delegated to Module1 with the current native pointer, which this wrapper
            // keeps afterwards.
            Module1.XyzArray1Resize(this.NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public System.Collections.Generic.IEnumerator<gp_XYZ> GetEnumerator()
        {
            // Each call creates a fresh enumerator over this wrapper.
            return new NCollection_Array1Enum<gp_XYZ>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// The non-generic path routes through GetEnumerator1 to the generic enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
