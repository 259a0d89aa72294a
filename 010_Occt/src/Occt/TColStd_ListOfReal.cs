/*
 * Presents a native list of doubles as a managed collection. Size comes from the 32-bit count at
 * byte offset 16 of the native list, and First and Last dereference pointers returned by Module1.
 * Reverse hands the list to the same Module1.bpwx routine that the point list uses. The nested
 * TColStd_ListOfRealEnum keeps the list pointer, a native iterator that starts null, and a
 * reference to the owning list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Occt;

namespace Occt
{
public sealed partial class TColStd_ListOfReal : NCollection_BaseList, INCollection_List< double >
{
	public static unsafe new global::NativeListOfReal *ToNativePointer(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)	return (global::NativeListOfReal*) 0;
		return (global::NativeListOfReal*)instancePtr.ToPointer();
	}

	public static unsafe new TColStd_ListOfReal Cast(IntPtr instance, bool deleteOnFinalize)
	{
		return (instance == IntPtr.Zero) ? null : new TColStd_ListOfReal((global::NativeListOfReal*)instance.ToPointer(), deleteOnFinalize);
	}

	public static unsafe new TColStd_ListOfReal Cast(IntPtr instance)
	{
		return (instance == IntPtr.Zero) ? null : new TColStd_ListOfReal((global::NativeListOfReal*)instance.ToPointer());
	}

	public sealed override unsafe object Clone()
	{
		// A non-owning wrapper over the same native list; the original stays responsible for
		// freeing it.
		return new TColStd_ListOfReal(NativeInstance, false);
	}

	public unsafe Int32 Size
	{
		get
		{
			// The count is the 32-bit value at byte offset 16, the same layout the point list
			// reads.
			Int32 ret = *(Int32*)((Int64)NativeInstance+16);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe Double First
	{
		get
		{
			// Module1.bxzb returns a pointer to the stored value, and [0] copies the double out,
			// so later list changes do not alter the returned number.
			Double ret = Module1.bxzb(NativeInstance)[0];
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe Double Last
	{
		get
		{
			// Same copy-out as First, through Module1.bxza.
			Double ret = Module1.bxza(NativeInstance)[0];
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe void Reverse()
	{
		Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
		GC.KeepAlive(this);
	}

	public partial class TColStd_ListOfRealEnum : IEnumerator<double>
	{
	unsafe private global::NativeListOfReal *_mixinVector;
	unsafe private global::NativeRealListIterator *_iterator;
	/// <summary>
	/// Holding the owning list keeps it reachable while the enumerator is in use.
	/// </summary>
	internal object _owner;
	private int position;
	public unsafe TColStd_ListOfRealEnum(global::NativeListOfReal *mixinVector)
	{
		_mixinVector = mixinVector;
		_iterator = (global::NativeRealListIterator *) 0;
		position = -1;
	}
	public virtual unsafe void Reset()
	{
		// Deletes any native iterator as an 8-byte block and leaves the field null, so repeated
		// calls are no-ops.
		global::NativeRealListIterator *ptmpIterator = _iterator;
		if (ptmpIterator != null) Module1.delete((void*)ptmpIterator, 8);
		_iterator = (global::NativeRealListIterator *) 0;
	}
	#region Implementation of IEnumerator<>

	unsafe private void ReleaseIterator()
	{
		// Performs the same delete as Reset, with a KeepAlive so the enumerator stays reachable
		// until it finishes.
		global::NativeRealListIterator *ptmpIterator = _iterator;
		if (ptmpIterator != null) Module1.delete((void*)ptmpIterator, 8);
		_iterator = (global::NativeRealListIterator *) 0;
		GC.KeepAlive(this);
	}
	protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
	{
		// The iterator is released only when disposing is true.
		if (disposing) ReleaseIterator();
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}
	#endregion

    }
	public unsafe IEnumerator< double> GetEnumerator()
	{
		// _owner is set to this list so the enumerator keeps it reachable.
		return new TColStd_ListOfReal.TColStd_ListOfRealEnum(NativeInstance) { _owner = this };
	}
	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
}
