/*
 * Presents a native list of gp_Pnt as a managed list of points. Size is read straight from native
 * memory, First and Last wrap native points without taking ownership, and Append, Prepend and
 * Reverse forward the list pointer to Module1 routines. Enumeration uses the nested
 * IntAna_ListOfPntEnum. It holds the list pointer, a native iterator pointer that starts null, and
 * a reference to the owning list, and disposing it deletes the iterator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Occt;

namespace Occt
{
public sealed partial class IntAna_ListOfPnt : NCollection_BaseList, INCollection_List< gp_Pnt >
{
	public static unsafe new global::NativePntList *ToNativePointer(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)	return (global::NativePntList*) 0;
		return (global::NativePntList*)instancePtr.ToPointer();
	}

	public static unsafe new IntAna_ListOfPnt Cast(IntPtr instance, bool deleteOnFinalize)
	{
		return (instance == IntPtr.Zero) ? null : new IntAna_ListOfPnt((global::NativePntList*)instance.ToPointer(), deleteOnFinalize);
	}

	public static unsafe new IntAna_ListOfPnt Cast(IntPtr instance)
	{
		return (instance == IntPtr.Zero) ? null : new IntAna_ListOfPnt((global::NativePntList*)instance.ToPointer());
	}

	public sealed override unsafe object Clone()
	{
		// Wraps the same native list without ownership, so the clone and the original share their
		// contents.
		return new IntAna_ListOfPnt((global::NativePntList*)NativeInstance, false);
	}

	public unsafe Int32 Size
	{
		get
		{
			// The element count is the 32-bit value at byte offset 16 of the native list.
			Int32 ret = *(Int32*)((Int64)NativeInstance+16);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe gp_Pnt First
	{
		get
		{
			// Wraps the native first point without owning it; an empty list is not checked
			// here.
			gp_Pnt ret = Module1._ToNET(Module1.byaa(NativeInstance), false);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe gp_Pnt Last
	{
		get
		{
			// Taken from Module1.bxzz and wrapped as a non-owning point, in the same way as First.
			gp_Pnt ret = Module1._ToNET(Module1.bxzz(NativeInstance), false);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public unsafe void Append(gp_Pnt theItem)
	{
		// The converted point goes to Module1.bfhy here; Prepend follows the same steps through
		// bfhx.
		global::gp_Pnt *ptmptheItem = Module1._ToCPP(theItem);
		Module1.bfhy(NativeInstance, ptmptheItem);
		GC.KeepAlive(this);
	}

	public unsafe void Prepend(gp_Pnt theItem)
	{
		global::gp_Pnt *ptmptheItem = Module1._ToCPP(theItem);
		Module1.bfhx(NativeInstance, ptmptheItem);
		GC.KeepAlive(this);
	}

	public unsafe void Reverse()
	{
		// The list is passed as its base-list type to the shared Module1.bpwx routine.
		Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
		GC.KeepAlive(this);
	}

	public partial class IntAna_ListOfPntEnum : IEnumerator<gp_Pnt>
	{
	unsafe private global::NativePntList *_mixinVector;
	unsafe private global::NativePntListIterator *_iterator;
	/// <summary>
	/// Referencing the list keeps it reachable by the garbage collector for as long as the
	/// enumerator is.
	/// </summary>
	internal object _owner;
	private int position;
	public unsafe IntAna_ListOfPntEnum(global::NativePntList *mixinVector)
	{
		_mixinVector = mixinVector;
		_iterator = (global::NativePntListIterator *) 0;
		// -1 is the usual before-first position.
		position = -1;
	}
	public virtual unsafe void Reset()
	{
		// Deletes any existing native iterator as an 8-byte block and nulls the field; a second
		// call finds null and does nothing.
		global::NativePntListIterator *ptmpIterator = _iterator;
		if (ptmpIterator != null) Module1.delete((void*)ptmpIterator, 8);
		_iterator = (global::NativePntListIterator *) 0;
	}
	#region Implementation of IEnumerator<>

	public virtual unsafe gp_Pnt Current
	{
		get
		{
			// Reads a 32-bit value at the iterator, adds 8 and treats the sum as the point's
			// address, wrapping it without ownership; the iterator must be non-null here.
			gp_Pnt ret = Module1._ToNET((global::gp_Pnt*)(*(Int32*)_iterator+8), false);
			GC.KeepAlive(this);
			return ret;
		}
	}

	unsafe object IEnumerator.Current
	{
		get
		{
			gp_Pnt ret = Module1._ToNET((global::gp_Pnt*)(*(Int32*)_iterator+8), false);
			GC.KeepAlive(this);
			return ret;
		}
	}

	unsafe private void ReleaseIterator()
	{
		// Performs the same delete as Reset, then calls KeepAlive so the enumerator stays
		// reachable until the delete has finished.
		global::NativePntListIterator *ptmpIterator = _iterator;
		if (ptmpIterator != null) Module1.delete((void*)ptmpIterator, 8);
		_iterator = (global::NativePntListIterator *) 0;
		GC.KeepAlive(this);
	}
	protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
	{
		// Only disposing true releases the iterator; with false nothing is freed.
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
	public unsafe IEnumerator< gp_Pnt> GetEnumerator()
	{
		// The initializer sets _owner to this list, so the list stays reachable while the
		// enumerator is alive.
		return new IntAna_ListOfPnt.IntAna_ListOfPntEnum((global::NativePntList*)NativeInstance) { _owner = this };
	}
	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
}
