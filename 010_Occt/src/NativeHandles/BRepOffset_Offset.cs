/*
 * Manages a pointer to a native BRepOffset_Offset object through IDisposable, with a flag that
 * decides whether release frees the object or only forgets it. Dispose and the finalizer both go
 * through ReleaseNativeResource, which calls the virtual DeleteInstance only for an owned object
 * and then clears the pointer. OffsetOwnedBase overrides DeleteInstance to destroy the object and
 * free its memory. Repeated releases do nothing, because a null pointer reads as disposed.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class OffsetObjectBase : IDisposable, ICloneable
	{
		/// <summary>
		/// The native object; null means nothing is held.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepOffset_Offset* _NativeInstance;
		/// <summary>
		/// Decides whether a release frees the object or only forgets the pointer.
		/// </summary>
		[XmlIgnore]
	  	protected bool _DeleteOnFinalize;

		public unsafe OffsetObjectBase(global::BRepOffset_Offset* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		  _NativeInstance = instance;
		  _DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Default ownership is true: this wrapper frees the object.
		/// </summary>
		public unsafe OffsetObjectBase(global::BRepOffset_Offset* instance)
		{
		  _NativeInstance = instance;
		  _DeleteOnFinalize = true;
		}

		/// <summary>
		/// Releases objects whose wrappers were never disposed.
		/// </summary>
		~OffsetObjectBase()
		{
			ReleaseNativeResource();
		}

		private unsafe void ReleaseNativeResource()
		{
		  // Once the pointer is null this block is skipped, so the release happens at most once
		  // per pointer.
		  if(!IsDisposed) {
		     if(_DeleteOnFinalize) DeleteInstance();
		     // Clearing ownership stops a second delete through any later path.
		     _DeleteOnFinalize = false;
		     _NativeInstance = null;
		  }
		}

		/// <summary>
		/// Deletes the previous object, only when this wrapper owns it and the new pointer differs,
		/// before storing the new one.
		/// </summary>
		public unsafe void SetInstance(global::BRepOffset_Offset* instance)
		{
		  if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		  _NativeInstance = instance;
		}
		
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr 
		{
		  get {
		  	global::BRepOffset_Offset* intPtr = _NativeInstance;
		    IntPtr result = new IntPtr(intPtr);
		    // Holds the wrapper alive until the address is read, keeping the finalizer from
		    // freeing it first.
		    GC.KeepAlive(this);
		    return result;
		  }
		  set {
		  	IntPtr ptr = value;
		  	global::BRepOffset_Offset* intPtr = ptr != IntPtr.Zero ? (global::BRepOffset_Offset*)ptr.ToPointer() : null;
		    // A zero value clears the wrapper after deleting an owned old object.
		    if(_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
		    _NativeInstance = intPtr;
		    GC.KeepAlive(this);
		  }
		}
		
		public static unsafe global::BRepOffset_Offset* To(IntPtr intPtr)
		{
		  // Zero gives null; any other value is cast as is.
		  return intPtr != IntPtr.Zero ? (global::BRepOffset_Offset*)intPtr.ToPointer() : null;
		}

		public virtual object Clone()
		{
            // Base implementation yields null; derived classes override it to produce a wrapper.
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
		    // A null pointer reads as disposed, even if the wrapper was created that way.
		    return (null != this && null != _NativeInstance) ? false : true; }
		}

		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize {
		  [return: MarshalAs(UnmanagedType.U1)]get{ return _DeleteOnFinalize;}
		  // Turning this off before release leaves the native object alive.
		  [param: MarshalAs(UnmanagedType.U1)]set{_DeleteOnFinalize = value;}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj) {
		  if(object.ReferenceEquals(null, obj)) {
		      GC.KeepAlive(this);
		      return false;
		  }
		  else {
		    // obj must match this runtime type or derive from it; equality compares native
		    // addresses.
		    if(GetType().IsInstanceOfType(obj)) {
		      GC.KeepAlive(this);
		      return (_NativeInstance == ((OffsetObjectBase)obj)._NativeInstance) ? true : false;
		    }
		    else return false;
		  }
		}

		/// <summary>
		/// The hash derives from the address, matching Equals.
		/// </summary>
		public unsafe override int GetHashCode() { return (int)_NativeInstance;}

		protected virtual void DeleteInstance()
		{
		// Without an override, every owned release throws here.
		throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
		  // The disposing argument is ignored; both paths release the same way.
		  ReleaseNativeResource();
		}
		
		public void Dispose() {
		  Dispose(true);
		  // The finalizer is no longer needed once the release has run.
		  GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}
		
		public enum InitMode
		{ Uninitialized = 0, }
	}

	public abstract partial class OffsetOwnedBase : OffsetObjectBase
	{
		protected override unsafe void DeleteInstance()
		{
		  global::BRepOffset_Offset* instance = _NativeInstance;
		  if(instance != null) {
		    // The object is torn down before bpiv releases its memory, and then the pointer is
		    // cleared.
		    Module1.DestroyOffset(instance);
		    Module1.bpiv((void*)instance);
		    _NativeInstance = null;
		  }
		}
	}
}

