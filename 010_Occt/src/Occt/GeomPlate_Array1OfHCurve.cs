/*
 * Wraps a native one-dimensional array of 3D curve adaptors. Size, Lower and the ownership flag
 * are read straight from native struct fields, while element access and Resize go through Module1
 * helpers. Every accessor casts NativeInstance to Array1Native*, reads the field or makes the
 * call, and then calls GC.KeepAlive. That keeps the wrapper, and any native array it owns, from
 * being finalized while the raw pointer is still in use. Indices follow the native bounds, from
 * mini to mini plus size minus one, and enumeration goes through the generic
 * NCollection_Array1Enum over this wrapper.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

using NativeHandles;

namespace Occt
{
    public sealed unsafe partial class GeomPlate_Array1OfHCurve : HCurveArray1Base, INCollection_Array1<Adaptor3d_Curve>
    {
        /// <summary>
        /// A zero pointer gives null rather than a pointer to address zero. Any other address is
        /// reinterpreted with no check of what it points to.
        /// </summary>
        new public static Array1Native* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (Array1Native*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// deleteOnFinalize tells the new wrapper whether it owns, and so frees, the native array.
        /// A zero handle yields null rather than a wrapper.
        /// </summary>
        new public static GeomPlate_Array1OfHCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new GeomPlate_Array1OfHCurve((Array1Native*)instance.ToPointer(), deleteOnFinalize);
        }

        new public static GeomPlate_Array1OfHCurve Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new GeomPlate_Array1OfHCurve((Array1Native*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native array with deleteOnFinalize false, so it shares the
        /// elements and never frees them. It is only valid while the owning wrapper keeps the array
        /// alive.
        /// </summary>
        public sealed override object Clone()
        {
            return new GeomPlate_Array1OfHCurve((global::Array1Native*)NativeInstance, false);
        }

        public int Size
        {
            get
            {
                int ret = ((Array1Native*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Length gives the same value as Size, since both read the native size field.
        /// </summary>
        public int Length
        {
            get
            {
                int ret = ((Array1Native*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = ((Array1Native*)NativeInstance)->size == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public int Lower
        {
            get
            {
                int ret = ((Array1Native*)NativeInstance)->mini;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Example: with mini 1 and size 5, Upper is 5. With size 0, Upper is mini minus one, one
        /// below Lower.
        /// </summary>
        public int Upper
        {
            get
            {
                Array1Native* a = ((Array1Native*)NativeInstance);
                int ret = a->mini + a->size - 1;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// True when the native owndata flag is nonzero, meaning the native array holds memory that
        /// it frees itself.
        /// </summary>
        public bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = ((Array1Native*)NativeInstance)->owndata != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public Adaptor3d_Curve First
        {
            get
            {
                // Wraps the element at the data pointer, which is index Lower. The size is not
                // checked first.
                Adaptor3d_Curve ret = Module1._ToNET(((Array1Native*)NativeInstance)->data);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public Adaptor3d_Curve Last
        {
            get
            {
                Array1Native* a = ((Array1Native*)NativeInstance);
                // Steps size minus one elements past data to reach the element at Upper.
                Adaptor3d_Curve ret = Module1._ToNET(a->data + a->size - 1);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public Adaptor3d_Curve this[int theIndex]
        {
            get
            {
                // theIndex is a user index in the Lower to Upper range and is passed to the native
                // helper unchanged.
                Adaptor3d_Curve __MarshalOut__ = Module1._ToNET(Module1.bwpa(((Array1Native*)NativeInstance), theIndex));
                GC.KeepAlive(this);
                return __MarshalOut__;
            }
        }

        public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // The new bounds and theToCopyData are forwarded as they are, and the native call does
            // the work.
            Module1.bwoy(((Array1Native*)NativeInstance), theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public IEnumerator<Adaptor3d_Curve> GetEnumerator()
        {
            // The enumerator is built over this wrapper rather than a raw pointer, so the array
            // stays reachable while it is enumerated.
            return new NCollection_Array1Enum<Adaptor3d_Curve>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            // GetEnumerator1 and the explicit IEnumerable method both end at the generic
            // GetEnumerator.
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
