using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	///     This class implements the concrete Array1 class which describes simple arrays (one dimensional arrays)
	///     of Booleans.
	///     Keywords: Array, Fixed, One, Boolean, Dimensional
	/// </summary>
	public sealed unsafe partial class TColStd_Array1OfBoolean :
		NativeHandles.BooleanArray1Base,
		INCollection_Array1<bool>
	{
        /// <summary>
        /// Converts the specified pointer to a native instance pointer.
        /// </summary>
        /// <param name="instancePtr">The instance pointer.</param>
        /// <returns></returns>
        public static Buffer* To(IntPtr instancePtr)
        {
			// A zero IntPtr maps to a null Buffer pointer rather than a cast of address zero.
			return IntPtr.Zero == instancePtr ? (Buffer*)0 : (Buffer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance pointer.
        /// </summary>
        /// <param name="instance">The instance pointer.</param>
        /// <param name="deleteOnFinalize">索引的对象是否在GC时被删除.</param>
        /// <returns></returns>
        public static TColStd_Array1OfBoolean Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
               // Zero gives null; otherwise ownership follows deleteOnFinalize.
               return IntPtr.Zero == instance
				   ?  null
				   :  new TColStd_Array1OfBoolean((Buffer*)instance.ToPointer(),deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance pointer.
        /// </summary>
        /// <param name="instance">The instance pointer.</param>
        /// <returns></returns>
		public static TColStd_Array1OfBoolean Cast(IntPtr instance)
	    {
			// This overload wraps the pointer as owner, so the array is deleted when the wrapper
			// is finalized.
			return IntPtr.Zero == instance
				? null
				: new TColStd_Array1OfBoolean((Buffer*)instance.ToPointer());
	    }

		/// <summary>
		///     Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public sealed override unsafe object Clone()
		{
			// The clone shares the same native array but does not own it, so this wrapper can
			// free storage the clone still reads.
			return new TColStd_Array1OfBoolean((global::Buffer*)NativeInstance, false);
		}

		/// <summary>
		///     returns number of items in array.
		/// </summary>
		public int Size
		{
			get
			{
				// The length is read from offset 8 of the array header.
				var retVal = *(int*)((IntPtr)NativeInstance + 8);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns number of items in array.
		/// </summary>
		public int Length
		{
			get
			{
				var retVal = *(int*)((IntPtr)NativeInstance + 8);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Query for an empty array.
		/// </summary>
		public bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var retVal = *(int*)((IntPtr)NativeInstance + 8) == 0;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns lowest bound of array indices.
		///     Note that in no case the lowest bound is guaranteed to be 0 or 1.
		/// </summary>
		public int Lower
		{
			get
			{
				// The lower bound is read from offset 4; any value is allowed.
				var retVal = *(int*)((IntPtr)NativeInstance + 4);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns upper bound computed from lowest bound and array length.
		/// </summary>
		public int Upper
		{
			get
			{
				var instance = NativeInstance;
				// Upper is Lower + Length - 1; for Lower 0 and Length 4 it is 3.
				var retVal = *(int*)((IntPtr)instance + 4) + *(int*)((IntPtr)instance + 8) - 1;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Gets a value indicating whether the array owns its data.
		/// </summary>
        public bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
               // A non-zero byte at offset 16 means the array owns its data.
               var retVal = *(byte*)((IntPtr)NativeInstance + 16) != 0;
               GC.KeepAlive(this);
               return retVal;
            }
        }

		/// <summary>
		///     read-only indexer/property.
		///     @param theIndex array index to retrieve value (lowest bound based).
		///     @return array value.
		/// </summary>
		public bool this[int theIndex]
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
                // The native call returns the element address; each boolean is stored as one byte,
                // and any non-zero value reads as true.
                var retVal = *(byte*)Module1.bvxt(NativeInstance, theIndex) != 0;
                GC.KeepAlive(this);
                return retVal;
			}
		}

		/// <summary>
		///     Resizes array.
		/// </summary>
		/// <param name="theLower">lower bound of resized array.</param>
		/// <param name="theUpper">upper bound of resized array.</param>
		/// <param name="theToCopyData">flag to copy existing data.</param>
		public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
		{
			// Existing data is kept only when theToCopyData is true.
			Module1.bvxr(NativeInstance, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		/// <summary>
		///     Returns enumerator to iterate the array.
		/// </summary>
		/// <returns></returns>
		public IEnumerator<bool> GetEnumerator()
		{
			// The enumerator reads through this wrapper, so the wrapper must not be disposed
			// during enumeration.
			return new NCollection_Array1Enum<bool>(this);
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection. </returns>
		public IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection. </returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	}
}
