/*
 * Exposes a native one-dimensional byte array to .NET. The size, bound and flag properties read
 * the native block directly at fixed byte offsets instead of calling native code. The int at
 * offset 4 is the lower bound, the int at offset 8 is the element count, and the byte at offset 16
 * is the deletable flag. Element access and resizing go through Module1 calls, and enumeration
 * hands this object to NCollection_Array1Enum. Every accessor calls GC.KeepAlive so that the
 * wrapper, and any native block it owns, stays alive until the read finishes.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections;
using System.Collections.Generic;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public sealed partial class TColStd_Array1OfByte: ByteArray1Base, INCollection_Array1<Byte>
    {
        new unsafe public static global::NativeArrayData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::NativeArrayData *)(instancePtr.ToPointer());
        }

        new unsafe public static TColStd_Array1OfByte Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TColStd_Array1OfByte((global::NativeArrayData *) (instance.ToPointer()), deleteOnFinalize);
        }

        new unsafe public static TColStd_Array1OfByte Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TColStd_Array1OfByte((global::NativeArrayData *) (instance.ToPointer()));
        }

        /// <summary>
        /// The clone wraps the same native block with deleteOnFinalize false, so it never takes
        /// ownership of that block.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TColStd_Array1OfByte(NativeInstance, false);
        }
    #region  PropertiesGenerator 

        /// <summary>
        ///     <para>Size (inlined) </para>
        /// </summary>
        public unsafe int Size
        {
            get {
                // Size and Length read the same field at offset 8, so they always return the same
                // value.
                int ret = *(int*)((byte*)NativeInstance + 8);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Length (inlined) </para>
        /// </summary>
        public unsafe int Length
        {
            get {
                int ret = *(int*)((byte*)NativeInstance + 8);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>IsEmpty (inlined) </para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool IsEmpty
        {
            get {
                // Empty means a count of zero; the lower bound plays no part.
                bool ret = *(int*)((byte*)NativeInstance + 8) == 0;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>inline Standard_Integer Lower() const {return low;} </para>
        /// </summary>
        public unsafe int Lower
        {
            get {
                // The lower bound can be any int, so indexing is not necessarily zero-based.
                int ret = *(int*)((byte*)NativeInstance + 4);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Upper (inlined) </para>
        /// </summary>
        public unsafe int Upper
        {
            get {
                global::NativeArrayData* instance = NativeInstance;
                // Upper is computed as Lower + count - 1. For example, lower 1 and count 5 give 5,
                // while an empty array with lower 1 gives 0, one below Lower.
                int ret = *(int*)((byte*)instance + 4) + *(int*)((byte*)instance + 8) - 1;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Boolean IsDeletable() const {return deletable;} </para>
        /// </summary>
        public unsafe bool IsDeletable
        {
            get {
                bool ret = *((byte*)NativeInstance + 16) != 0;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     <para>inline Standard_Byte& operator (inlined) </para>
        /// </summary>
        public unsafe Byte this[int theIndex]
        {
            get {
                // theIndex is passed unchanged to Module1.bpvi, and the byte at the address it
                // returns is read.
                Byte value = *(Module1.bpvi(NativeInstance, theIndex));
                System.GC.KeepAlive(this);
                return value;
            }
        }

        /// <summary>
        ///     <para>Memory allocation Sets or Resizes the array First element becomes theLower is theToCopyData is <b>true</b>, old datas are copied in. The old array, if existing, is deallocated </para>
        /// </summary>
        public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.I1)] bool theToCopyData)
        {
            // No managed copy of the bounds or count is cached, so after this call Lower, Length
            // and Upper report whatever the native call stored.
            Module1.bpvg(NativeInstance, theLower, theUpper, theToCopyData);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        ///     <para>GetEnumerator</para>
        /// </summary>
        public IEnumerator<Byte> GetEnumerator()
        {
            return new NCollection_Array1Enum<Byte>(this);
        }

        #endregion

        #region IEnumerable<> implementation

        /// <summary>
        /// Routes the non-generic enumeration path to the generic enumerator, so both paths yield
        /// the same bytes.
        /// </summary>
        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The explicit IEnumerable implementation delegates through GetEnumerator1 to the generic
        /// enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        #endregion

    }
}
