/*
 * Wraps a native list of Standard_Transient handles as an INCollection_List. Size comes from an
 * int at byte offset 16 of the list. First, Last and Reverse call Module1 functions, and
 * enumeration runs through TColStd_ListOfTransientEnum, which keeps a native list pointer and a
 * native iterator pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
namespace Occt
{
public sealed partial class TColStd_ListOfTransient : NCollection_BaseList, INCollection_List<Standard_Transient>
{
/// <summary>
/// Maps IntPtr.Zero to a null pointer, and any other value to the same address reinterpreted as a
/// list pointer.
/// </summary>
public static unsafe new NativeListOfTransient* ToNativePointer(IntPtr instancePtr){
	if(instancePtr == IntPtr.Zero)
	return null;
	return (NativeListOfTransient*)instancePtr.ToPointer();
}

/// <summary>
/// IntPtr.Zero gives null rather than a wrapper over a null pointer. deleteOnFinalize is passed to
/// the constructor unchanged.
/// </summary>
public static unsafe new TColStd_ListOfTransient Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
	return instance==IntPtr.Zero?
		null : new TColStd_ListOfTransient((NativeListOfTransient*)instance.ToPointer(), deleteOnFinalize);
}
public static unsafe new TColStd_ListOfTransient Cast(IntPtr instance) {
	return instance==IntPtr.Zero?
		null : new TColStd_ListOfTransient((NativeListOfTransient*)instance.ToPointer());
}

public override unsafe System.Object Clone() {
	// Builds a second wrapper over the same native list with false for deleteOnFinalize, so both
	// objects see one list and its elements are not duplicated.
	return new TColStd_ListOfTransient((global::NativeListOfTransient*)NativeInstance, false);
}

public unsafe int Size { get {
	// The count is read straight from the int at byte offset 16 of the native list, not through a
	// native call.
	var __ret = *(int*)((byte*)NativeInstance + 16);
	GC.KeepAlive(this);
	return __ret;
}}

public unsafe Standard_Transient First {
	get { var __ret = Module1._ToNET(Module1.TColStd_ListOfTransient_First(NativeInstance));
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe Standard_Transient Last {
	get { var __ret = Module1._ToNET(Module1.TColStd_ListOfTransient_Last(NativeInstance));
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe void Reverse() {
	// The pointer is passed as NCollection_BaseList*, the base type that the native Reverse
	// function takes.
	Module1.TColStd_ListOfTransient_Reverse((global::NCollection_BaseList*)NativeInstance);
	GC.KeepAlive(this);
}

/// <summary>
/// Each call makes a new enumerator over the live native list; it holds a raw pointer and a
/// reference to this list, so the list outlives the enumeration.
/// </summary>
public unsafe IEnumerator<Standard_Transient> GetEnumerator () {
	return new TColStd_ListOfTransientEnum((NativeListOfTransient*)NativeInstance) { _owner = this };
}

/// <summary>
/// Both non-generic GetEnumerator forms end in the generic GetEnumerator, so every path yields a
/// TColStd_ListOfTransientEnum.
/// </summary>
public System.Collections.IEnumerator GetEnumerator1 ()
{
	return GetEnumerator();
}

System.Collections.IEnumerator IEnumerable.GetEnumerator ()
{
	return GetEnumerator1();
}

public partial class TColStd_ListOfTransientEnum : IEnumerator<Standard_Transient> 
{
	/// <summary>
	/// Starts with _iterator null and position -1. _owner keeps the list wrapper reachable for as
	/// long as this enumerator is alive.
	/// </summary>
	private unsafe NativeListOfTransient* _mixinVector;
	private unsafe Occt.Module1.TColStd_ListIteratorOfListOfTransient* _iterator;
	internal object _owner;
	private int position;

	public unsafe TColStd_ListOfTransientEnum (NativeListOfTransient* mixinVector) {
		_mixinVector = mixinVector;
		_iterator = null;
		position = -1;
	}

	public virtual unsafe void Reset() {
		// Deletes the native iterator with size 8 and clears the field, so a repeated Reset or a
		// later Dispose frees nothing twice.
		var temp = _iterator;
		if(temp!=null)
		Module1.delete((void*)temp, 8u);
		_iterator = null;
	}

	public virtual unsafe Standard_Transient Current { get {
		// Reads the pointer stored at the start of the native iterator, takes Value from what it
		// points to, and converts it with _ToNET. The iterator must not be null here.
		var __ret = Module1._ToNET((*(bli**)_iterator)->Value);
		GC.KeepAlive(this);
		return __ret; } }

	unsafe object IEnumerator.Current { get {
		var __ret = Module1._ToNET((*(bli**)_iterator)->Value);
		GC.KeepAlive(this);
		return __ret; } }

	/// <summary>
	/// Deletes the native iterator and clears the field, so a second Dispose or a later Reset frees
	/// nothing.
	/// </summary>
	private unsafe void _Dispose () {
		var temp = _iterator;
		if(temp!=null)
		Module1.delete((void*)temp, 8u);
		_iterator = null;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Only the disposing path frees the iterator, so nothing is freed when disposing is false.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if(disposing)
		_Dispose();
	}

	public void Dispose() {
		// GC.SuppressFinalize follows the release, so the runtime does not queue a finalizer for
		// this enumerator afterwards.
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}
}
