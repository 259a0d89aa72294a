/*
 * Wraps a native array of pinpoint constraints and reads its header directly by byte offset from
 * NativeInstance: lower bound at 4, length at 8, element block address at 12 and a deletable flag
 * at 16. Elements sit 48 bytes apart in that block. Every element it hands out is a non-owning
 * Plate_PinpointConstraint view into the array's storage. The indexer and Resize go through
 * Module1 calls instead of raw reads. Enumeration is delegated to NCollection_Array1Enum.
 */
namespace Occt {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using NativeHandles;
    
    
    public sealed partial class Plate_Array1OfPinpointConstraint : Array1HandleBase, INCollection_Array1<Plate_PinpointConstraint>
    {
        /// <summary>
        /// A zero IntPtr maps to a null pointer; any other value is reinterpreted as the array type
        /// without checking.
        /// </summary>
        public static unsafe global::NativePinpointArray* To(IntPtr instancePtr)
        {
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::NativePinpointArray*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Converts the IntPtr to the corresponding instance.
        /// </summary>
        public static unsafe Plate_Array1OfPinpointConstraint Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Plate_Array1OfPinpointConstraint ret;
            // A zero address yields null instead of a wrapper around a null pointer; otherwise the
            // new wrapper owns the array only when deleteOnFinalize is true.
            if ((instance == IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new Plate_Array1OfPinpointConstraint(((global::NativePinpointArray*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        /// <summary>
        /// Converts the IntPtr to the corresponding instance.
        /// </summary>
        public static unsafe Plate_Array1OfPinpointConstraint Cast(IntPtr instance)
        {
            Plate_Array1OfPinpointConstraint ret;
            // Same null rule as the overload above, but ownership is left to the single-argument
            // constructor.
            if ((instance == IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new Plate_Array1OfPinpointConstraint(((global::NativePinpointArray*)(instance.ToPointer())));
            }
            return ret;
        }
        
        public sealed override unsafe object Clone()
        {
            // The clone shares the native array but does not own it.
            return new Plate_Array1OfPinpointConstraint(NativeInstance, false);
        }
        
        public unsafe int Size
        {
            get
            {
                // Size and Length both read the same 32-bit count at offset 8.
                int ret = *(int*)((byte*)NativeInstance+8);
                // Keeps this wrapper reachable until the raw read is done, so the GC cannot
                // finalize it in the middle of the access.
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe int Length
        {
            get
            {
                int ret = *(int*)((byte*)NativeInstance+8);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe bool IsEmpty
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                // True only when the stored count is exactly 0.
                bool ret = *(int*)((byte*)NativeInstance+8) == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe int Lower
        {
            get
            {
                // Lower bound stored at offset 4.
                int ret = *(int*)((byte*)NativeInstance+4);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe int Upper
        {
            get
            {
                global::NativePinpointArray* __nativeThis = NativeInstance;
                // Upper is Lower + Length - 1. For example, lower 1 and length 5 give 5, and an
                // empty array with lower 1 gives 0, which is one below Lower.
                int ret = *(int*)((byte*)__nativeThis+4)+*(int*)((byte*)__nativeThis+8)-1;
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe bool IsDeletable
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                // Any nonzero byte at offset 16 counts as true.
                bool ret = *(byte*)((byte*)NativeInstance+16) != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Plate_PinpointConstraint First
        {
            get
            {
                // The element block address is stored at offset 12. The wrapper returned here does
                // not own that address.
                Plate_PinpointConstraint ret = new Plate_PinpointConstraint(*(global::Plate_PinpointConstraint**)((byte*)NativeInstance+12), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Plate_PinpointConstraint Last
        {
            get
            {
                global::NativePinpointArray* __nativeThis = NativeInstance;
                // The last element's address is the block address plus (length - 1) * 48. For
                // example, length 3 puts it at block + 96. The resulting wrapper does not own it.
                Plate_PinpointConstraint ret = new Plate_PinpointConstraint((global::Plate_PinpointConstraint*)(*(byte**)((byte*)__nativeThis+12)+*(int*)((byte*)__nativeThis+8)*48-48), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Plate_PinpointConstraint this[int theIndex]
        {
            get
            {
                // The wrapper views an element inside the array's storage and is built with the
                // non-owning constructor, so disposing it leaves that element's memory alone.
                Plate_PinpointConstraint ret = new Plate_PinpointConstraint(Module1.bwpj(NativeInstance, @theIndex), false);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::NativePinpointArray* __nativeThis = NativeInstance;
                // A null value throws before the native call, so Module1.bwpi never receives a
                // null element pointer.
                if (object.ReferenceEquals(@value, null))
                {
                    throw new NullReferenceException();
                }
                global::Plate_PinpointConstraint* ptr = value.NativeInstance;
                // Only the element's native pointer is passed along with the index; the managed
                // value's ownership setting is left unchanged.
                Module1.bwpi(__nativeThis, theIndex, ptr);
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Resize
        /// </summary>
        public unsafe void Resize(int theLower, int theUpper, [MarshalAs (UnmanagedType.U1)] bool theToCopyData)
        {
            // Bounds and the copy flag go to Module1.bwph unchanged; no range check is done on the
            // managed side.
            Module1.bwph(NativeInstance, @theLower, @theUpper, @theToCopyData);
            GC.KeepAlive(this);
        }
        
        public System.Collections.Generic.IEnumerator<Plate_PinpointConstraint> GetEnumerator()
        {
            // The enumerator is built over this wrapper, so it reads elements through the same
            // accessors.
            return new NCollection_Array1Enum<Plate_PinpointConstraint>(this);
        }
        
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
        
        /// <summary>
        /// The non-generic interface goes through GetEnumerator1 and ends at the typed enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
