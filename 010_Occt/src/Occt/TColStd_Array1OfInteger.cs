/*
 * Exposes a native integer array buffer as a managed, enumerable collection. Bounds and the
 * deletable flag are read straight from the buffer: the int at index 1 is the lower bound, the int
 * at index 2 is the length, and byte 16 is the deletable flag. Element access and resizing go
 * through Module1 calls. Every reader calls GC.KeepAlive after its read so the wrapper cannot be
 * finalized while the buffer is being used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;
using NativeHandles;
namespace Occt
{
	public sealed partial class TColStd_Array1OfInteger : IntegerArray1Base, INCollection_Array1<int> 
	{
		public static unsafe IntBuffer* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (IntBuffer*)instancePtr.ToPointer();
		}

		public static unsafe new TColStd_Array1OfInteger Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero address yields null rather than a wrapper around nothing.
			return (instance == IntPtr.Zero) ? null : new TColStd_Array1OfInteger((IntBuffer*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new TColStd_Array1OfInteger Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new TColStd_Array1OfInteger((IntBuffer*)instance.ToPointer());
		}

		/// <summary>
		/// Wraps the same native buffer without owning it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new TColStd_Array1OfInteger(NativeInstance, false);
		}

		public unsafe int Size
		{
			get 
			{
				// Size and Length read the same slot, the element count.
				var ret = ((int*)NativeInstance)[2];
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe int Length
		{
			get 
			{
				var ret = ((int*)NativeInstance)[2];
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				var ret = ((int*)NativeInstance)[2] == 0;
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe int Lower
		{
			get 
			{
				var ret = ((int*)NativeInstance)[1];
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe int Upper
		{
			get 
			{
				IntBuffer* thisObj = NativeInstance;
				// Upper is derived as Lower + Length - 1. For example, Lower 1 and Length 5 give
				// 5, and an empty array with Lower 1 gives 0.
				var ret = ((int*)thisObj)[1] + ((int*)thisObj)[2] - 1;
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe bool IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				var ret = ((byte*)NativeInstance)[16] != 0;
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe int this[int theIndex]
		{
			get
			{
				// Module1.bpfy returns the address of the element at theIndex, which is
				// dereferenced here. The index is in the array's own bounds, Lower to Upper, not
				// zero-based.
				var ret = *(int*)Module1.bpfy(NativeInstance, theIndex);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <param name="Standard_Integer theLower"></param>
		/// <param name="Standard_Integer theUpper"></param>
		public unsafe void Resize(int theLower, int theUpper, [MarshalAs (UnmanagedType.U1)] bool theToCopyData)
		{
			var thisObj = NativeInstance;
			Module1.bpfw(thisObj, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		public IEnumerator<int> GetEnumerator()
		{
			// Enumeration is delegated to NCollection_Array1Enum over this array. The non-generic
			// paths below route into this method.
			return new NCollection_Array1Enum<int>(this);
		}
		
		public IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	}
}
