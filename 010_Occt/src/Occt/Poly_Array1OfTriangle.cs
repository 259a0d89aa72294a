/*
 * Gives managed access to a native one-dimensional array of triangles by reading its header
 * straight from memory: a lower bound at offset 4, an element count at offset 8, a data pointer at
 * offset 12 and a flag byte at offset 16. Bounds and sizes come from these raw reads, while
 * indexed lookup, store and resize go through Module1 calls. Every triangle handed out wraps
 * memory inside the array without owning it, so writing through it changes the array in place.
 * Enumeration goes through NCollection_Array1Enum over this same object.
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
    public sealed unsafe partial class Poly_Array1OfTriangle : NativeArray1Base, INCollection_Array1<Poly_Triangle>
    {
        /// <summary>
        /// Zero maps to a null typed pointer, and any other value is reinterpreted as is.
        /// </summary>
        public new static NativeArray1OfTriangle* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (NativeArray1OfTriangle*)0;
            }
            return (NativeArray1OfTriangle*)instancePtr.ToPointer();
        }

        public static Poly_Array1OfTriangle Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Poly_Array1OfTriangle((NativeArray1OfTriangle*)instance.ToPointer(), deleteOnFinalize);
        }

        public static Poly_Array1OfTriangle Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Poly_Array1OfTriangle((NativeArray1OfTriangle*)instance.ToPointer());
        }

        public sealed override object Clone()
        {
            return new Poly_Array1OfTriangle(this.NativeInstance, false);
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
                // The array counts as empty when its stored count is zero, whatever its lower
                // bound.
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
                NativeArray1OfTriangle* ptr = this.NativeInstance;
                // Upper is Lower + count - 1: with lower 1 and 5 triangles it is 5, and an empty
                // array with lower 1 gives 0, one below Lower.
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

        /// <summary>
        /// The data pointer at offset 12 addresses the element at index Lower, so First is the
        /// triangle stored there.
        /// </summary>
        public Poly_Triangle First
        {
            get
            {
                // The returned triangle wraps memory inside the array; it is built with the
                // non-owning constructor.
                Poly_Triangle result = new Poly_Triangle(*(global::Poly_Triangle**)((IntPtr)this.NativeInstance + 12), false);
                GC.KeepAlive(this);
                return result;
            }
        }

        public Poly_Triangle Last
        {
            get
            {
                NativeArray1OfTriangle* ptr = this.NativeInstance;
                // Each triangle takes 12 bytes, so the last one sits at data + count * 12 - 12;
                // with 4 triangles that is data + 36.
                Poly_Triangle result = new Poly_Triangle((global::Poly_Triangle*)(*(byte**)((IntPtr)ptr + 12) + *(int*)((IntPtr)ptr + 8) * 12 - 12), false);
                GC.KeepAlive(this);
                return result;
            }
        }

        public Poly_Triangle this[int theIndex]
        {
            get
            {
                // Module1.bsne resolves theIndex to an element address, and the wrapper does not
                // own it, so Poly_Triangle.Set on the result edits the array directly.
                Poly_Triangle result = new Poly_Triangle((global::Poly_Triangle*)Module1.bsne(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeArray1OfTriangle* _native_instance_self = this.NativeInstance;
                // A null value raises NullReferenceException before any native call, so the array
                // is left unchanged.
                if (ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::Poly_Triangle* _native_instance = value.NativeInstance;
                // The same native store is used by Poly_Triangulation.SetTriangle on its embedded
                // triangle array.
                Module1.bsnd(_native_instance_self, theIndex, _native_instance);
                GC.KeepAlive(this);
            }
        }

        public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // The new bounds and the copy flag go to Module1.bsnc unchanged; Lower, Upper and
            // Length then report whatever header that call leaves behind.
            Module1.bsnc(this.NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public IEnumerator<Poly_Triangle> GetEnumerator()
        {
            return new NCollection_Array1Enum<Poly_Triangle>(this);
        }

        /// <summary>
        /// GetEnumerator1 and the explicit IEnumerable.GetEnumerator both end at the generic
        /// enumerator, so foreach through either interface yields the same sequence.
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
