/*
 * Gives read access to a native one-dimensional array of single-precision floats, reading the same
 * header layout as the triangle array: lower bound at offset 4, element count at offset 8 and a
 * flag byte at offset 16. Bounds and sizes come from raw memory reads, while element lookup and
 * resizing go through Module1 calls. The indexer copies each float out and has no setter, so
 * values cannot be written through this wrapper. Enumeration runs through NCollection_Array1Enum
 * over this same object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public sealed unsafe partial class TShort_Array1OfShortReal : NativeShortArrayBase, INCollection_Array1<float>
    {
        /// <summary>
        /// Zero maps to a null typed pointer, and any other value is reinterpreted as is.
        /// </summary>
        public new static NativeArray1OfShortReal* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (NativeArray1OfShortReal*)0;
            }
            return (NativeArray1OfShortReal*)instancePtr.ToPointer();
        }

        public static TShort_Array1OfShortReal Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // deleteOnFinalize goes to the constructor unchanged, and a zero pointer yields null
            // instead of a wrapper.
            return instance == IntPtr.Zero ? null : new TShort_Array1OfShortReal((NativeArray1OfShortReal*)instance.ToPointer(), deleteOnFinalize);
        }

        public static TShort_Array1OfShortReal Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TShort_Array1OfShortReal((NativeArray1OfShortReal*)instance.ToPointer());
        }

        public sealed override object Clone()
        {
            // The clone is built with false over the same native pointer, so both wrappers see the
            // same floats.
            return new TShort_Array1OfShortReal(this.NativeInstance, false);
        }

        public int Size
        {
            get
            {
                // Size and Length read the same count at offset 8, so they always agree.
                int result = *(int*)((IntPtr)this.NativeInstance + 8);
                GC.KeepAlive(this);
                return result;
            }
        }

        public int Length
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 8);
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty means a stored count of zero, whatever the lower bound.
                bool result = *(int*)((IntPtr)this.NativeInstance + 8) == 0;
                GC.KeepAlive(this);
                return (byte)(result ? 1 : 0) != 0;
            }
        }

        public int Lower
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 4);
                GC.KeepAlive(this);
                return result;
            }
        }

        public int Upper
        {
            get
            {
                NativeArray1OfShortReal* ptr = this.NativeInstance;
                // Upper is Lower + count - 1: a range with lower 0 and count 10 gives 9, and an
                // empty array with lower 1 gives 0.
                int result = *(int*)((IntPtr)ptr + 4) + *(int*)((IntPtr)ptr + 8) - 1;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Only the byte at offset 16 is tested, and any nonzero value reads as true.
                bool result = *(byte*)((IntPtr)this.NativeInstance + 16) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }

        public float this[int theIndex]
        {
            get
            {
                // The pointer Module1.bsnb returns for theIndex is dereferenced once, so the
                // caller gets a copy that later changes to the array do not affect.
                float result = *Module1.bsnb(this.NativeInstance, theIndex);
                GC.KeepAlive(this);
                return result;
            }
        }

        public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // The bounds and copy flag go to Module1.bsmz unchanged; Lower, Upper and Length then
            // report the header that call leaves behind.
            Module1.bsmz(this.NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public IEnumerator<float> GetEnumerator()
        {
            return new NCollection_Array1Enum<float>(this);
        }

        /// <summary>
        /// Both non-generic entry points end at the generic enumerator, so foreach yields the same
        /// floats either way.
        /// </summary>
        public IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
