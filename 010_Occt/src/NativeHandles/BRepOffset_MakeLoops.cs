/*
 * Wraps a pointer to a native BRepOffset_MakeLoops object in a disposable managed class that
 * records whether it owns that object. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all free the object through the virtual DeleteInstance. The base
 * version of DeleteInstance throws, and MakeLoopsObjectBase overrides it to destroy and free the
 * object. A release clears both the pointer and the ownership flag, so later calls find the
 * wrapper disposed and do nothing. The Occt class adds factories that turn an IntPtr into a
 * wrapper and return null for zero.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class OffsetMakeLoopsNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Raw pointer to the native object; null means the wrapper is empty, which IsDisposed
		/// reports as disposed.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepOffset_MakeLoops* _NativeInstance;
		/// <summary>
		/// Ownership flag: only when it is true do the release paths call DeleteInstance; a wrapper
		/// that does not own the object just forgets the pointer.
		/// </summary>
		[XmlIgnore]
	  	protected bool _DeleteOnFinalize;

		public unsafe OffsetMakeLoopsNativeBase(global::BRepOffset_MakeLoops* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		  _NativeInstance = instance;
		  _DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership by default, so disposing or finalizing this wrapper frees the native
		/// object.
		/// </summary>
		public unsafe OffsetMakeLoopsNativeBase(global::BRepOffset_MakeLoops* instance)
		{
		  _NativeInstance = instance;
		  _DeleteOnFinalize = true;
		}

		/// <summary>
		/// Backstop for wrappers that are never disposed; Dispose suppresses it, so the release
		/// does not run twice.
		/// </summary>
		~OffsetMakeLoopsNativeBase()
		{
			ReleaseNativeResource();
		}

		private unsafe void ReleaseNativeResource()
		{
		  // This guard makes a repeated release do nothing, because after the first pass the
		  // pointer is null and IsDisposed is true.
		  if(!IsDisposed) {
		     if(_DeleteOnFinalize) DeleteInstance();
		     // Clearing the flag means a pointer stored later through SetInstance is not owned
		     // unless DeleteOnFinalize is set again.
		     _DeleteOnFinalize = false;
		     _NativeInstance = null;
		  }
		}

		/// <summary>
		/// Frees the current object only when this wrapper owns it and the new pointer differs,
		/// then adopts the new pointer. The ownership flag is left as it was.
		/// </summary>
		public unsafe void SetInstance(global::BRepOffset_MakeLoops* instance)
		{
		  if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		  _NativeInstance = instance;
		}
		
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr 
		{
		  get {
		  	global::BRepOffset_MakeLoops* intPtr = _NativeInstance;
		    IntPtr result = new IntPtr(intPtr);
		    // Keeps the wrapper reachable until the pointer has been read, so the finalizer cannot
		    // free the object partway through the call.
		    GC.KeepAlive(this);
		    return result;
		  }
		  set {
		  	IntPtr ptr = value;
		  	global::BRepOffset_MakeLoops* intPtr = ptr != IntPtr.Zero ? (global::BRepOffset_MakeLoops*)ptr.ToPointer() : null;
		    // The old object is deleted, when this wrapper owns it and the new pointer differs,
		    // before the new pointer is stored. A zero IntPtr leaves the wrapper empty.
		    if(_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
		    _NativeInstance = intPtr;
		    GC.KeepAlive(this);
		  }
		}
		
		public static unsafe global::BRepOffset_MakeLoops* To(IntPtr intPtr)
		{
		  // Zero maps to a null pointer; any other value is reinterpreted without a check.
		  return intPtr != IntPtr.Zero ? (global::BRepOffset_MakeLoops*)intPtr.ToPointer() : null;
		}

		public virtual object Clone()
		{
            // The base clone returns null; only a derived class that overrides Clone returns a
            // wrapper.
            return null;
        }
		
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get { return IsDisposed; }
		}

		[XmlIgnore, Browsable(false)]
		public virtual unsafe bool IsDisposed {
		  [return: MarshalAs(UnmanagedType.U1)]get {
		    // True whenever no pointer is held, so a wrapper built over a null pointer counts as
		    // disposed from the start.
		    return (null != this && null != _NativeInstance) ? false : true; }
		}

		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize {
		  [return: MarshalAs(UnmanagedType.U1)]get{ return _DeleteOnFinalize;}
		  // Setting this to false before Dispose makes the release only drop the pointer and leave
		  // the native object alive.
		  [param: MarshalAs(UnmanagedType.U1)]set{_DeleteOnFinalize = value;}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj) {
		  if(object.ReferenceEquals(null, obj)) {
		      GC.KeepAlive(this);
		      return false;
		  }
		  else {
		    // The type test uses this instance's runtime type, so obj must be that type or derived
		    // from it; equal means both wrap the same address.
		    if(GetType().IsInstanceOfType(obj)) {
		      GC.KeepAlive(this);
		      return (_NativeInstance == ((OffsetMakeLoopsNativeBase)obj)._NativeInstance) ? true : false;
		    }
		    else return false;
		  }
		}

		/// <summary>
		/// The hash comes from the pointer address, so wrappers that Equals matches give the same
		/// hash.
		/// </summary>
		public unsafe override int GetHashCode() { return (int)_NativeInstance;}

		protected virtual void DeleteInstance()
		{
		// The base cannot free the object, so any owned release throws unless a derived class
		// overrides this method.
		throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
		  // The disposing argument is not read; explicit disposal and finalization take the same
		  // path.
		  ReleaseNativeResource();
		}
		
		public void Dispose() {
		  Dispose(true);
		  // After an explicit release the finalizer has nothing left to do, so it is skipped.
		  GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}
		
		public enum InitMode
		{ Uninitialized = 0, }
	}

	public abstract partial class MakeLoopsObjectBase : OffsetMakeLoopsNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
		  global::BRepOffset_MakeLoops* instance = _NativeInstance;
		  if(instance != null) {
		    // The object is torn down first and its storage is released by bpiv afterward; the
		    // pointer is then nulled.
		    Module1.DestroyDataMapOfShapeShape((NativeDataMapOfShapeShape*)instance);
		    Module1.bpiv((void*)instance);
		    _NativeInstance = null;
		  }
		}
	}
}

namespace Occt
{
	public partial class BRepOffset_MakeLoops : NativeHandles.MakeLoopsObjectBase
	{

	  public static unsafe global::BRepOffset_MakeLoops* To(IntPtr instancePtr) { return instancePtr != IntPtr.Zero ? (global::BRepOffset_MakeLoops*)instancePtr.ToPointer() : null;}

		/// <summary>
		/// A zero pointer gives null rather than an empty wrapper, and the caller decides
		/// ownership.
		/// </summary>
		public static unsafe BRepOffset_MakeLoops Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) { return instance == IntPtr.Zero ? null : new BRepOffset_MakeLoops((global::BRepOffset_MakeLoops*)instance.ToPointer(), deleteOnFinalize);}

		/// <summary>
		/// Takes ownership, so the returned wrapper frees the object when it is disposed or
		/// finalized.
		/// </summary>
		public static unsafe BRepOffset_MakeLoops Cast(IntPtr instance) { return instance == IntPtr.Zero ? null : new BRepOffset_MakeLoops((global::BRepOffset_MakeLoops*)instance.ToPointer());}
		
		public override unsafe object Clone() {
		// The clone does not own what it wraps, so disposing it frees nothing.
		return new BRepOffset_MakeLoops(NativeInstance, false);}
	}
}
