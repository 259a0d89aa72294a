/*
 * Gives a native TopOpeBRepTool_AncestorsTool pointer a managed owner with disposal and
 * finalization. The finalizer path through _Finalize and the Dispose path both call _Dispose. For
 * a non-empty wrapper, _Dispose frees the object through DeleteInstance when it is owned,
 * suppresses finalization and clears the fields. DeleteInstance is left to a subclass such as
 * AncestorsToolOwningHandle; the base version throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;
namespace NativeHandles {
		public abstract class AncestorsToolNativeBase : IDisposable, ICloneable
		{
			public enum InitMode
			{
				Uninitialized = 0,
			}
			[System.Xml.Serialization.XmlIgnore]
			protected unsafe global::TopOpeBRepTool_AncestorsTool* _NativeInstance;
			[System.Xml.Serialization.XmlIgnore]
			protected bool _DeleteOnFinalize;
			public unsafe AncestorsToolNativeBase (global::TopOpeBRepTool_AncestorsTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
				_NativeInstance = instance;
				// With false, releasing only forgets the pointer and leaves freeing to its other
				// owner.
				_DeleteOnFinalize = deleteOnFinalize;
			}
			/// <summary>
			/// Defaults to owning the pointer, so disposal frees it.
			/// </summary>
			public unsafe AncestorsToolNativeBase (global::TopOpeBRepTool_AncestorsTool* instance)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = true;
			}
			~AncestorsToolNativeBase ()
			{
				_Finalize ();
			}
			private void _Finalize ()
			{
				_Dispose ();
			}
			/// <summary>
			/// Calling SuppressFinalize here, inside the release, means a wrapper emptied by
			/// Dispose is not finalized again; the emptiness check makes repeat calls no-ops.
			/// </summary>
			private unsafe void _Dispose ()
			{
				if (!IsDisposed) {
					if (_DeleteOnFinalize) {
						DeleteInstance ();
					}
					System.GC.SuppressFinalize (this);
					_DeleteOnFinalize = false;
					_NativeInstance = null;
				}
			}
			/// <summary>
			/// Frees the current native object only when this wrapper owns it and the new pointer
			/// differs, then adopts the new pointer under the same ownership flag.
			/// </summary>
			public unsafe void SetInstance (global::TopOpeBRepTool_AncestorsTool* instance)
			{
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
				_NativeInstance = instance;
			}
			[Browsable (false)]
			[System.Xml.Serialization.XmlIgnore]
			public unsafe IntPtr NativeInstancePtr {
				get {
					IntPtr r = (IntPtr)_NativeInstance;
					GC.KeepAlive (this);
					return r;
				}
				set {
					// The setter frees the old instance before storing the new one, only when
					// this wrapper owns it and the new pointer differs.
					global::TopOpeBRepTool_AncestorsTool* instance = (global::TopOpeBRepTool_AncestorsTool*) value;
					if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
					_NativeInstance = instance;
					GC.KeepAlive (this);
				}
			}
			public static unsafe global::TopOpeBRepTool_AncestorsTool*To (IntPtr intPtr)
			{
				// Zero gives null explicitly; other values are cast directly to the native pointer
				// type.
				if (intPtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_AncestorsTool*) intPtr;
			}
			public virtual object Clone ()
			{
				return null;
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public virtual bool IsNULL {
				[return: MarshalAs (UnmanagedType.U1)]
				get {
					return IsDisposed;
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable (false)]
			public virtual unsafe bool IsDisposed {
				[return: MarshalAs (UnmanagedType.U1)]
				get {
					// Reports empty once the pointer is null, for example after Dispose or after
					// assigning IntPtr.Zero to NativeInstancePtr.
					return (((null == this) || (null == _NativeInstance)) ? true : false);
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable (false)]
			public bool DeleteOnFinalize {
				[return: MarshalAs (UnmanagedType.U1)]
				get {
					return _DeleteOnFinalize;
				}
				[param: MarshalAs (UnmanagedType.U1)]
				set {
					_DeleteOnFinalize = value;
				}
			}
			[return: MarshalAs (UnmanagedType.U1)]
			public override unsafe bool Equals (object obj)
			{
				if (object.ReferenceEquals (null, obj)) {
					GC.KeepAlive (this);
					return false;
				}
				// Only objects of this wrapper's runtime type or a subclass can compare equal, and
				// then only by pointer address.
				if (base.GetType ().IsInstanceOfType (obj)) {
					GC.KeepAlive (this);
					return ((((AncestorsToolNativeBase)obj)._NativeInstance == this._NativeInstance) ? true : false);
				}
				else {
					return false;
				}
			}
			public override unsafe int GetHashCode ()
			{
				// Casts the address to int for the hash, so equal pointers hash alike, as Equals
				// requires.
				return (int)_NativeInstance;
			}
			protected virtual void DeleteInstance ()
			{
				throw new Exception ("必须自己实现销毁内存!");
			}
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
			{
				if (disposing) {
					_Dispose ();
				}
				else {
					_Dispose ();
				}
			}
			public void Dispose ()
			{
				// Dispose(true) already suppresses finalization through _Dispose when it releases
				// something; this call also covers a wrapper that was already empty.
				Dispose (true);
				System.GC.SuppressFinalize (this);
				System.GC.KeepAlive (this);
			}
		}
}
