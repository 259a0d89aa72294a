/*
 * Holds a pointer to a native BRepOffset_MakeSimpleOffset object behind IDisposable, with a flag
 * that says whether this wrapper must free it. Each way of giving up the pointer (Dispose,
 * finalization, SetInstance, or assigning NativeInstancePtr) frees it through the virtual
 * DeleteInstance, and only when the flag is set. SimpleOffsetOwnedBase supplies the teardown by
 * destroying the object and then freeing its memory. After a release the pointer and the flag are
 * both cleared, which IsDisposed detects so the release is not repeated. The Occt class maps
 * IntPtr values to wrappers, giving null for zero.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class SimpleOffsetObjectBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Native object pointer; null marks the wrapper as empty or already released.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepOffset_MakeSimpleOffset* _NativeInstance;
		/// <summary>
		/// When true, this wrapper is responsible for freeing the native object on release.
		/// </summary>
		[XmlIgnore]
	  	protected bool _DeleteOnFinalize;

		public unsafe SimpleOffsetObjectBase(global::BRepOffset_MakeSimpleOffset* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		  _NativeInstance = instance;
		  _DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// A wrapper built without an explicit flag owns its pointer.
		/// </summary>
		public unsafe SimpleOffsetObjectBase(global::BRepOffset_MakeSimpleOffset* instance)
		{
		  _NativeInstance = instance;
		  _DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~SimpleOffsetObjectBase()
		{
			ReleaseNativeResource();
		}

		private unsafe void ReleaseNativeResource()
		{
		  // Skipped once the pointer is null, so a second Dispose or a finalizer after Dispose
		  // does nothing.
		  if(!IsDisposed) {
		     if(_DeleteOnFinalize) DeleteInstance();
		     // Dropping ownership here means nothing can delete the released object a second time.
		     _DeleteOnFinalize = false;
		     _NativeInstance = null;
		  }
		}

		/// <summary>
		/// Deletes the held object only when this wrapper owns it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::BRepOffset_MakeSimpleOffset* instance)
		{
		  if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		  _NativeInstance = instance;
		}
		
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr 
		{
		  get {
		  	global::BRepOffset_MakeSimpleOffset* intPtr = _NativeInstance;
		    IntPtr result = new IntPtr(intPtr);
		    // Prevents the wrapper from being collected and finalized before the address has been
		    // copied out.
		    GC.KeepAlive(this);
		    return result;
		  }
		  set {
		  	IntPtr ptr = value;
		  	global::BRepOffset_MakeSimpleOffset* intPtr = ptr != IntPtr.Zero ? (global::BRepOffset_MakeSimpleOffset*)ptr.ToPointer() : null;
		    // Deletion comes before the store, so the old object is freed, when this wrapper owns
		    // it and the new pointer differs, even if the new value is zero.
		    if(_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
		    _NativeInstance = intPtr;
		    GC.KeepAlive(this);
		  }
		}
		
		public static unsafe global::BRepOffset_MakeSimpleOffset* To(IntPtr intPtr)
		{
		  // IntPtr.Zero becomes null; other values are cast without validation.
		  return intPtr != IntPtr.Zero ? (global::BRepOffset_MakeSimpleOffset*)intPtr.ToPointer() : null;
		}

		public virtual object Clone()
		{
            // Returns null unless a derived class overrides it.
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
		    // Reports disposed whenever the pointer is null, including wrappers that never
		    // received one.
		    return (null != this && null != _NativeInstance) ? false : true; }
		}

		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize {
		  [return: MarshalAs(UnmanagedType.U1)]get{ return _DeleteOnFinalize;}
		  // Clear this to transfer ownership elsewhere: a later release then only forgets the
		  // pointer.
		  [param: MarshalAs(UnmanagedType.U1)]set{_DeleteOnFinalize = value;}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj) {
		  if(object.ReferenceEquals(null, obj)) {
		      GC.KeepAlive(this);
		      return false;
		  }
		  else {
		    // obj must be of this instance's runtime type or a subtype; wrappers are equal when
		    // they hold the same native address.
		    if(GetType().IsInstanceOfType(obj)) {
		      GC.KeepAlive(this);
		      return (_NativeInstance == ((SimpleOffsetObjectBase)obj)._NativeInstance) ? true : false;
		    }
		    else return false;
		  }
		}

		/// <summary>
		/// Based on the native address, so it agrees with Equals.
		/// </summary>
		public unsafe override int GetHashCode() { return (int)_NativeInstance;}

		protected virtual void DeleteInstance()
		{
		// Reaching this base version means no teardown was supplied, so an owned release fails
		// with an exception.
		throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
		  // Both explicit disposal and finalization end in the same release, whatever the flag
		  // says.
		  ReleaseNativeResource();
		}
		
		public void Dispose() {
		  Dispose(true);
		  // Stops the finalizer from attempting the release again.
		  GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}
		
		public enum InitMode
		{ Uninitialized = 0, }
	}

	public abstract partial class SimpleOffsetOwnedBase : SimpleOffsetObjectBase
	{
		protected override unsafe void DeleteInstance()
		{
		  global::BRepOffset_MakeSimpleOffset* instance = _NativeInstance;
		  if(instance != null) {
		    // The object is destroyed first, and then its memory is freed by the delete call with
		    // the size argument shown.
		    Module1.DestroyMakeSimpleOffset(instance);
		    Module1.delete((void*)instance, 288u);
		    _NativeInstance = null;
		  }
		}
	}
}

namespace Occt
{
	public partial class BRepOffset_MakeSimpleOffset : NativeHandles.SimpleOffsetOwnedBase
	{

	  public static unsafe global::BRepOffset_MakeSimpleOffset* To(IntPtr instancePtr) { return instancePtr != IntPtr.Zero ? (global::BRepOffset_MakeSimpleOffset*)instancePtr.ToPointer() : null;}

		/// <summary>
		/// Null instead of an empty wrapper for a zero pointer; ownership comes from the caller.
		/// </summary>
		public static unsafe BRepOffset_MakeSimpleOffset Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) { return instance == IntPtr.Zero ? null : new BRepOffset_MakeSimpleOffset((global::BRepOffset_MakeSimpleOffset*)instance.ToPointer(), deleteOnFinalize);}

		/// <summary>
		/// The returned wrapper owns the pointer and frees it when released.
		/// </summary>
		public static unsafe BRepOffset_MakeSimpleOffset Cast(IntPtr instance) { return instance == IntPtr.Zero ? null : new BRepOffset_MakeSimpleOffset((global::BRepOffset_MakeSimpleOffset*)instance.ToPointer());}
		
		public override unsafe object Clone() {
		// The copy does not own the object, so disposing it leaves the native object in place.
		return new BRepOffset_MakeSimpleOffset(NativeInstance, false);}
	}
}
