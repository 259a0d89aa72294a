#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

using NativeHandles;
#endregion

namespace Occt
{
    #region TColStd_Array1OfExtendedString


    /// <summary>
    /// Array of extended strings.<br />
    /// TColStd_Array1OfExtendedString
    /// </summary>
    // ClrClass(collection)
    public sealed partial class TColStd_Array1OfExtendedString: NativeHandles.ExtendedStringArray1Base, INCollection_Array1<TCollection_ExtendedString>
    {
        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Converts from <see cref="System.IntPtr"/> to native instance.
        /// </summary>
        /// <param name="instancePtr"><see cref="System.IntPtr"/></param>
        /// <returns>Native instance</returns>
        public static unsafe new global::ExtStringBlock* To( IntPtr instancePtr)
        {
            // Zero maps to a null native array pointer.
            if (instancePtr == IntPtr.Zero)
                return default(global::ExtStringBlock*);

            return (global::ExtStringBlock*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Casts the specified instance pointer to an instance of this type.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="deleteOnFinalize">If true, the native instance deleted on finalize.</param>
        /// <returns>An instance of the type.</returns>
        public static unsafe new TColStd_Array1OfExtendedString Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle gives null; otherwise the flag decides ownership.
            return (instance == System.IntPtr.Zero) ? null : new TColStd_Array1OfExtendedString((global::ExtStringBlock*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new TColStd_Array1OfExtendedString Cast( IntPtr instance)
        {
            // Without the flag the wrapper owns the native array.
            return (instance == System.IntPtr.Zero) ? null : new TColStd_Array1OfExtendedString((global::ExtStringBlock*)instance.ToPointer());
        }
        #endregion

        /// <summary>
        /// Clone this instance.
        /// </summary>
        /// <returns>An instance that is a copy of the current instance.</returns>
        public sealed override unsafe object Clone()
        {
            // The clone shares the native array pointer but does not own it.
            return new TColStd_Array1OfExtendedString(NativeInstance, false);
        }

        /// <summary>
        /// Initialises the array with input value
        /// </summary>
        public unsafe void Init(TCollection_ExtendedString theValue)
        {
            global::ExtStringBlock* mixin = NativeInstance;
            // A null value is rejected before any element is touched.
            if (Object.ReferenceEquals(theValue, null)) throw new NullReferenceException();
            global::TCollection_ExtendedString* value0 = theValue.NativeInstance;
            // Unsigned Loop.
            UInt32 i = 0U;
            // The length is the 32-bit field at offset 8; an empty array skips the loop entirely.
            if (i < (UInt32)(*(Int32*)((Byte*)mixin + 8)))
            {
                // Offset 12 holds the address of the element storage.
                global::ExtStringBlock* result = (global::ExtStringBlock*)((Byte*)mixin + 12);
                // Loop body
                do
                {
                    // Elements are 8 bytes apart; with length 3 the loop assigns at offsets 0, 8
                    // and 16 from the storage address.
                    global::Module1.bqox(*(Int32*)result + (Int32)i * 8, value0);
                } while (++i < (UInt32)(*(Int32*)((Byte*)mixin + 8)));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the number of items in the collection
        /// </summary>
        public unsafe int Size
        {
            get
            {
                // The length is the 32-bit field at offset 8.
                Int32 ret_val = *(Int32*)((Byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public unsafe int Length
        {
            get
            {
                // Same field as Size; the two properties always agree.
                Int32 ret_val = *(Int32*)((Byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Size query as a boolean ( to be more <br />
        /// STL-like ).
        /// </summary>
        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty means the length field is zero.
                bool __result0 = ((*(Int32*)((Byte*)NativeInstance + 8)) == 0 ? 1 : 0) != 0;
                GC.KeepAlive(this);
                return (byte)(__result0 ? 1 : 0) != 0;
            }
        }

        /// <summary>
        /// Returns the lower bound of the array.
        /// </summary>
        public unsafe int Lower
        {
            get
            {
                // The lower bound is stored at offset 4.
                Int32 ret_val = *(Int32*)((Byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the upper bound of the array.
        /// </summary>
        public unsafe int Upper
        {
            get
            {
                global::ExtStringBlock* mixin = NativeInstance;
                // Upper is length plus lower minus one; with lower 1 and length 5 it is 5, and an
                // empty array gives lower minus 1.
                Int32 ret_val = *(Int32*)((Byte*)mixin + 8) + *(Int32*)((Byte*)mixin + 4) - 1;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the deletable flag of the array.
        /// </summary>
        public unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The deletable flag is the byte at offset 16.
                bool ret_val = *(Byte*)((Byte*)NativeInstance + 16) != 0;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the first element bound of the array.
        /// </summary>
        public unsafe TCollection_ExtendedString First
        {
            get
            {
                // The first element is at the storage address itself, read without a bounds check,
                // so it is not valid for an empty array.
                TCollection_ExtendedString ret_val = new TCollection_ExtendedString((global::TCollection_ExtendedString*)(*(Int32*)((Byte*)NativeInstance + 12)), false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the last element bound of the array.
        /// </summary>
        public unsafe TCollection_ExtendedString Last
        {
            get
            {
                global::ExtStringBlock* mixin = NativeInstance;
                // Last is at storage plus 8 times length, minus 8; for length 4 that is storage
                // plus 24. Not valid when empty.
                TCollection_ExtendedString ret_val = new TCollection_ExtendedString((global::TCollection_ExtendedString*)(*(Int32*)((Byte*)mixin + 8) * 8 + *(Int32*)((Byte*)mixin + 12) - 8), false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Gets or sets the item at the given index.
        /// </summary>
        public unsafe TCollection_ExtendedString this[int theIndex]
        {
            get
            {
                // The index uses the array's own bounds from Lower to Upper, not zero-based.
                TCollection_ExtendedString ret_val = new TCollection_ExtendedString((global::TCollection_ExtendedString*)global::Module1.cbvd(NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                global::ExtStringBlock* mixin = NativeInstance;
                // A null value is rejected before the native assignment.
                if (Object.ReferenceEquals(value, null)) throw new NullReferenceException();
                global::TCollection_ExtendedString* theValue = value.NativeInstance;
                global::Module1.cbvc(mixin, theIndex, theValue);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Resizes the array to the given bounds, optionally copying the existing data.
        /// </summary>
        public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // When the copy flag is false, existing elements are not carried over into the new
            // bounds.
            global::Module1.cbvb(NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        #region IEnumerable implementation

        public IEnumerator<TCollection_ExtendedString> GetEnumerator()
        {
            // Enumeration goes through the generic Array1 enumerator over this wrapper.
            return new NCollection_Array1Enum<TCollection_ExtendedString>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            // The non-generic path uses the typed enumerator.
            return GetEnumerator();
        }

        #endregion IEnumerable implementation


        #region IEnumerable implementation

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Routes the non-generic interface to the typed enumerator.
            return this.GetEnumerator1();
        }

        #endregion IEnumerable implementation
    }
    #endregion TColStd_Array1OfExtendedString
}
