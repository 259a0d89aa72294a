/*
 * Wraps a native one-dimensional array of doubles. It reads the header directly at fixed byte
 * offsets from NativeInstance: the lower bound at 4, the element count at 8, and a deletable flag
 * byte at 16. Element reads and Resize go through Module1. Each accessor calls GC.KeepAlive after
 * the native read so the wrapper stays reachable during the access. Enumeration is provided by
 * NCollection_Array1Enum.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

namespace Occt
{
    public sealed unsafe partial class TColStd_Array1OfReal : NativeHandles.NativeValueArray, Occt.INCollection_Array1<double>
    {
        public static NativeRealArray* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (NativeRealArray*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero gives null. Otherwise the wrapper uses the ownership the caller requests.
        /// </summary>
        public static Occt.TColStd_Array1OfReal Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            Occt.TColStd_Array1OfReal _;
            if (instance == System.IntPtr.Zero)
            {
                _ = null;
            }
            else
            {
                _ = new Occt.TColStd_Array1OfReal((NativeRealArray*)instance.ToPointer(), deleteOnFinalize);
            }
            return _;
        }

        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor.
        /// </summary>
        public static new Occt.TColStd_Array1OfReal Cast(System.IntPtr instance)
        {
            Occt.TColStd_Array1OfReal _;
            if (instance == System.IntPtr.Zero)
            {
                _ = null;
            }
            else
            {
                _ = new Occt.TColStd_Array1OfReal((NativeRealArray*)instance.ToPointer());
            }
            return _;
        }

        public override sealed object Clone()
        {
            // The clone points at the same native array and does not own it. Disposing the clone
            // never frees the array, but the clone stops being valid once the owner frees it.
            return new Occt.TColStd_Array1OfReal(NativeInstance, false);
        }

        public int Size
        {
            get
            {

                // Size and Length read the same count field.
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

                // True when the count at offset 8 is 0, whatever the lower bound is.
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


                // Upper = Lower + Length - 1. With Lower 1 and Length 5 it is 5. An empty array
                // with Lower 1 gives 0, so Upper < Lower.
                var __ret = *(int*)((byte*)__this + 4) + *(int*)((byte*)__this + 8) - 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsDeletable
        {
            get
            {

                // Any nonzero byte at offset 16 counts as true.
                var __ret = *(byte*)((byte*)NativeInstance + 16) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double this[int theIndex]
        {
            get
            {
                // Reads through the element pointer returned by the native Value call. This
                // indexer has no setter.
                var __ret = *Module1.TColStd_Array1OfReal_Value(NativeInstance, theIndex);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            // theLower..theUpper become the new bounds. theToCopyData is forwarded unchanged to
            // the native call.
            Module1.TColStd_Array1OfReal_Resize(NativeInstance,theLower,theUpper,theToCopyData);
            GC.KeepAlive(this);
        }

        public IEnumerator<double> GetEnumerator() {
            return new Occt.NCollection_Array1Enum<double>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1() {
            return GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator goes through GetEnumerator1, which leads to the same generic
        /// enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetEnumerator1();
        }

    }

}
