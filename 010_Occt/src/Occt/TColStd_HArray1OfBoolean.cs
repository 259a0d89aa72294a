using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	///     Handle class of the concrete Array1 class which describes simple arrays (one dimensional arrays)
	///     of Booleans.
	///     Keywords: Array, Fixed, One, Boolean, Dimensional
	/// </summary>
	public partial class TColStd_HArray1OfBoolean :
		Standard_Transient,
		INCollection_Array1<bool>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="TColStd_HArray1OfBoolean"/> class.
        /// </summary>
        /// <param name="init">The initialize style.</param>
        public TColStd_HArray1OfBoolean(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Gets the type_descriptor for HandleClass TColStd_HArray1OfBoolean.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor is fetched again on every read.
                return Module1._ToNET(Module1.bbtm());
            }
        }

        /// <summary>
        /// Down-casts the specified native pointer to the most derived registered wrapper type.
        /// </summary>
        /// <param name="val">The native pointer.</param>
        /// <returns></returns>
        public static unsafe TColStd_HArray1OfBoolean DownCast(global::TColStd_HArray1OfBoolean* val)
        {
            if (null == val)
            {
                return null;
            }
            else
            {
                object retVal;
				var retType = typeof(TColStd_HArray1OfBoolean);
			    // 如果子类存在
				if (Standard_Transient.classTree.subclassMap.ContainsKey(retType))
				{
					var subList = Standard_Transient.classTree.subclassMap[retType];

					foreach (var t in subList)
					{
						// This relies on each subclass having a public static DownCast that takes
						// an IntPtr.
						retVal = t.InvokeMember("DownCast", (BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public), null, null, new object[] { new IntPtr(val) });
					    if (retVal == null)
					    {
					        continue;
					    }
					    return (TColStd_HArray1OfBoolean)retVal;
					}
				}
			    // With no subclass match, a wrapper of exactly this type is created.
			    return new TColStd_HArray1OfBoolean(val);
            }
        }

        /// <summary>
        /// DownCasts the specified value.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <returns></returns>
        public static unsafe TColStd_HArray1OfBoolean DownCast(IntPtr val)
        {
            var pTemp = val.ToPointer();
            // The IntPtr points 20 bytes into the native object, so 20 is subtracted to get its
            // start; zero maps to null.
            return DownCast(null == pTemp ? null : (global::TColStd_HArray1OfBoolean*)((byte*)pTemp - 20));
        }

		/// <summary>
		///     Gets the underlying array.
		/// </summary>
		/// <value>
		///     The array1.
		/// </value>
		public unsafe TColStd_Array1OfBoolean Array1
		{
			get
			{
				// The array view points into this handle's native memory and does not own it,
				// so disposing it leaves the storage to this handle.
				var retVal = new TColStd_Array1OfBoolean((Buffer*)Transient, false);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns number of items in array.
		/// </summary>
		public virtual unsafe int Size
		{
			get
			{
				var retVal = *(int*)((IntPtr)Transient + 8);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns number of items in array.
		/// </summary>
		public virtual unsafe int Length
		{
			get
			{
				var retVal = *(int*)((IntPtr)Transient + 8);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Query for an empty array.
		/// </summary>
		public virtual unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var retVal = *(int*)((IntPtr)Transient + 8) == 0;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns lowest bound of array indices.
		///     Note that in no case the lowest bound is guaranteed to be 0 or 1.
		/// </summary>
		public virtual unsafe int Lower
		{
			get
			{
				var retVal = *(int*)((IntPtr)Transient + 4);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     returns upper bound computed from lowest bound and array length.
		/// </summary>
		public virtual unsafe int Upper
		{
			get
			{
				var instance = (Buffer*)Transient;
				// With Lower 1 and Length 0 this gives 0, so an empty array has Upper below Lower.
				var retVal = *(int*)((IntPtr)instance + 4) + *(int*)((IntPtr)instance + 8) - 1;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Gets a value indicating whether the array owns its data.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is deletable; otherwise, <c>false</c>.
		/// </value>
		public virtual unsafe bool IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var retVal = *(byte*)((IntPtr)Transient + 16) != 0;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     read-only indexer/property.
		///     @param theIndex array index to retrieve value (lowest bound based).
		///     @return array value.
		/// </summary>
		/// <param name="theIndex">The index.</param>
		/// <returns></returns>
		public virtual unsafe bool this[int theIndex]
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Any non-zero byte in the element reads as true.
				var retVal = *(byte*)Module1.bvxt((Buffer*)Transient, theIndex) != 0;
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
		public virtual unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
		{
			// A resize can reallocate, so element addresses taken earlier may no longer be valid.
			Module1.bvxr((Buffer*)Transient, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		/// <summary>
		///     Returns enumerator to iterate the array.
		/// </summary>
		/// <returns></returns>
		public virtual IEnumerator<bool> GetEnumerator()
		{
			var enumerator = new NCollection_Array1Enum<bool>(this);
			return enumerator;
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection. </returns>
		public virtual IEnumerator GetEnumerator1()
		{
			var value = GetEnumerator();
			return value;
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
