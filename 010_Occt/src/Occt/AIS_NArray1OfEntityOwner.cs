/*
 * Wraps a native one-dimensional array of entity owners that has its own lower bound. The bounds
 * are read directly from fixed offsets in the native object: the lower bound at 4, the element
 * count at 8, a data pointer at 12 and a flag byte at 16. Upper and Last are computed from these
 * values. Indexing and resizing go through Module1 helpers, and enumeration uses the shared
 * NCollection_Array1Enum over this wrapper.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing;

namespace Occt
{
	public sealed partial class AIS_NArray1OfEntityOwner : NativeHandles.EntityOwnerArray1Base, INCollection_Array1<SelectMgr_EntityOwner>
	{
		/// <summary>
		/// A zero address gives null; any other address is only reinterpreted, and no wrapper is
		/// created.
		/// </summary>
		public new static unsafe NativeArray1* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (NativeArray1*)instancePtr.ToPointer();
			}
		}

		public static unsafe AIS_NArray1OfEntityOwner Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				var instancePtr = (NativeArray1*)instance.ToPointer();
				var result = new AIS_NArray1OfEntityOwner(instancePtr, deleteOnFinalize);
				return result;
			}
		}

		public static unsafe AIS_NArray1OfEntityOwner Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new AIS_NArray1OfEntityOwner((NativeArray1*)instance.ToPointer());
			}
		}

		public sealed override unsafe Object Clone()
		{
			return new AIS_NArray1OfEntityOwner(NativeInstance, false);
		}

		// Properties
		public unsafe int Size
		{
			get
			{
			// Size and Length both read the same int at offset 8.
			int __ret = *(int*)((byte*)NativeInstance + 8);
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Properties
		public unsafe int Length
		{
			get
			{
			int __ret = *(int*)((byte*)NativeInstance + 8);
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe bool IsEmpty
		{
			get
			{
			// True exactly when the count at offset 8 is 0.
			bool __ret = *(int*)((byte*)NativeInstance + 8) == 0;
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe int Lower
		{
			get
			{
			int __ret = *(int*)((byte*)NativeInstance + 4);
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe int Upper
		{
			get
			{
			var __instance = NativeInstance;
			// Upper equals Lower plus the count minus 1. For example, Lower 1 with 5 elements
			// gives 5, and an empty array with Lower 1 gives 0, which is below Lower.
			int __ret = *(int*)((byte*)__instance + 4) + *(int*)((byte*)__instance + 8) - 1;
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe bool IsDeletable
		{
			get
			{
			// Any nonzero byte at offset 16 counts as true.
			bool __ret = *(byte*)((byte*)NativeInstance + 16) != 0;
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe SelectMgr_EntityOwner First
		{
			get
			{
			// The int stored at offset 12 is passed to _ToNET as the owner pointer.
			var item = (byte*)NativeInstance + 12;
			SelectMgr_EntityOwner __ret = Module1._ToNET((global::opencascade.NativeEntityOwner*)(*(int*)item));
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe SelectMgr_EntityOwner Last
		{
			get
			{
			var __instance = NativeInstance;
			// Computes count times 4, plus the data address, minus 4, which is the address of the
			// final 4-byte slot. For example, 3 elements with data at 1000 give 1008, and that
			// computed address is passed to _ToNET.
			var item = *(int*)((byte*)__instance + 8) * 4 + *(int*)((byte*)__instance + 12) - 4;
			SelectMgr_EntityOwner __ret = Module1._ToNET((global::opencascade.NativeEntityOwner*)(item));
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe SelectMgr_EntityOwner this[int theIndex]
		{
			get
			{
			// The index goes to Module1.ArrayValue unchanged, and no range check is made here.
			SelectMgr_EntityOwner __ret = Module1._ToNET(Module1.ArrayValue(NativeInstance, theIndex));
			GC.KeepAlive(this);
			return __ret;
			}
		}
		
		// Functions
		public unsafe void Resize(int theLower, int theUpper, bool theToCopyData)
		{
			// The new bounds and the flag that chooses whether to keep existing data are passed
			// straight to the native resize.
			Module1.ResizeArray(NativeInstance, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		public IEnumerator<SelectMgr_EntityOwner> GetEnumerator()
		{
			// Enumerates through the generic array enumerator, which is built over this wrapper.
			return new NCollection_Array1Enum<SelectMgr_EntityOwner>(this);
		}

		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator1();
		}
	}
}
