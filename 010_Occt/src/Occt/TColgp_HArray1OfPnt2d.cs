using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///     Handle class of a one dimensional array of 2D points.
	/// </summary>
	public partial class TColgp_HArray1OfPnt2d :
		Standard_Transient,
		INCollection_Array1<gp_Pnt2d>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="TColgp_HArray1OfPnt2d"/> class.
        /// </summary>
        /// <param name="init">The initialize style.</param>
        public TColgp_HArray1OfPnt2d(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Gets the type_descriptor for HandleClass TColgp_HArray1OfPnt2d.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The type descriptor comes from native code each call; no value is cached.
                return Module1._ToNET(Module1.bbtg());
            }
        }

        /// <summary>
        /// Down-casts the specified native pointer to the most derived registered wrapper type.
        /// </summary>
        /// <param name="val">The native pointer.</param>
        /// <returns></returns>
        public static unsafe TColgp_HArray1OfPnt2d DownCast(global::TColgp_HArray1OfPnt2d* val)
        {
            if (null == val)
            {
                return null;
            }

            var retType = typeof(TColgp_HArray1OfPnt2d);
            // Registered subclasses get the first chance to wrap the pointer, so the most derived
            // wrapper type wins; order follows the registered list.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(retType))
            {
                foreach (var subType in Standard_Transient.classTree.subclassMap[retType])
                {
                    // Each subclass DownCast is found by reflection, so every registered subclass
                    // must expose a public static DownCast(IntPtr).
                    var retVal = subType.InvokeMember("DownCast", (BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod), null, null, new object[] { new IntPtr(val) });
                    if (retVal != null)
                    {
                        return (TColgp_HArray1OfPnt2d)retVal;
                    }
                }
            }

            // When no subclass claims the pointer, a plain wrapper of this type is returned.
            return new TColgp_HArray1OfPnt2d(val);
        }

        /// <summary>
        /// DownCasts the specified value.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <returns></returns>
        public static unsafe TColgp_HArray1OfPnt2d DownCast(IntPtr val)
        {
            var pTemp = val.ToPointer();
            // The IntPtr form points 20 bytes past the start of the native object; subtracting 20
            // recovers the object address, and zero stays null.
            return DownCast(null == pTemp ? null : (global::TColgp_HArray1OfPnt2d*)((byte*)pTemp - 20));
        }

		/// <summary>
		///     Gets the underlying array.
		/// </summary>
		public unsafe TColgp_Array1OfPnt2d Array1
		{
			get
			{
				var retVal = new TColgp_Array1OfPnt2d((NativeArray1Header*)Transient, false);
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
				// The array header holds the lower bound at offset 4 and the length at offset 8.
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
				var header = (NativeArray1Header*)Transient;
				// Upper is Lower + Length - 1; for Lower 1 and Length 5 it is 5, and for an empty
				// array it is Lower - 1.
				var retVal = *(int*)((IntPtr)header + 4) + *(int*)((IntPtr)header + 8) - 1;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Gets a value indicating whether the array owns its data.
		/// </summary>
		public virtual unsafe bool IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The byte at offset 16 is non-zero when the array owns its element storage.
				var retVal = *(byte*)((IntPtr)Transient + 16) != 0;
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Returns the first element.
		/// </summary>
		public virtual unsafe gp_Pnt2d First
		{
			get
			{
				// First reads the data pointer at offset 12 with no length check, so on an empty
				// array it is not a valid element.
				var retVal = Module1._ToNET(*(global::gp_Pnt2d**)((IntPtr)Transient + 12), false);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Returns the last element.
		/// </summary>
		public virtual unsafe gp_Pnt2d Last
		{
			get
			{
				var header = (NativeArray1Header*)Transient;
				var data = *(byte**)((IntPtr)header + 12);
				// Each point takes 16 bytes, so the last element is at data + Length*16 - 16; with
				// Length 3 that is offset 32.
				var retVal = Module1._ToNET((global::gp_Pnt2d*)(data + *(int*)((IntPtr)header + 8) * 16 - 16), false);
				GC.KeepAlive(this);
				return retVal;
			}
		}

		/// <summary>
		///     Gets or sets the element at the given index (lowest bound based).
		/// </summary>
		/// <param name="theIndex">The index.</param>
		/// <returns></returns>
		public virtual unsafe gp_Pnt2d this[int theIndex]
		{
			get
			{
				// The index is based on Lower, not zero; range checking, if any, is left to native
				// code.
				var retVal = Module1._ToNET(Module1.bpgb((NativeArray1Header*)Transient, theIndex), false);
				GC.KeepAlive(this);
				return retVal;
			}

			set
			{
				var instance = Transient;
				// The managed point is converted to a native one before the store call.
				var point = Module1._ToCPP(value);
				Module1.bpga((NativeArray1Header*)instance, theIndex, point);
				GC.KeepAlive(this);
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
			// Resizing can move element storage, so data pointers or wrappers taken before this
			// call may no longer be valid.
			Module1.bpfz((NativeArray1Header*)Transient, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		/// <summary>
		///     Returns enumerator to iterate the array.
		/// </summary>
		/// <returns></returns>
		public virtual IEnumerator<gp_Pnt2d> GetEnumerator()
		{
			return new NCollection_Array1Enum<gp_Pnt2d>(this);
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection. </returns>
		public virtual IEnumerator GetEnumerator1()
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
