/*
 * Holds a pointer to a native TopOpeBRepTool_C2DF plus an ownership flag, and routes every release
 * through the virtual DeleteInstance that OwnedC2DFBase overrides. Disposal and finalization both
 * go through _Dispose, which frees an owned pointer once, then nulls the pointer and clears
 * ownership so IsDisposed turns true. Replacing the pointer through SetInstance or
 * NativeInstancePtr frees an owned old object first but keeps the flag as it was. Identity for
 * Equals and GetHashCode is the native address.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;
namespace NativeHandles {
		public abstract class C2DFBase : IDisposable, ICloneable
		{
			public enum InitMode
			{
				Uninitialized = 0,
			}
			[System.Xml.Serialization.XmlIgnore]
			protected unsafe global::TopOpeBRepTool_C2DF* _NativeInstance;
			[System.Xml.Serialization.XmlIgnore]
			protected bool _DeleteOnFinalize;
			public unsafe C2DFBase (global::TopOpeBRepTool_C2DF* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = deleteOnFinalize;
			}
			/// <summary>
			/// This overload makes the wrapper the owner, so Dispose will call DeleteInstance.
			/// </summary>
			public unsafe C2DFBase (global::TopOpeBRepTool_C2DF* instance)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = true;
			}
			~C2DFBase ()
			{
				_Finalize ();
			}
			private void _Finalize ()
			{
				_Dispose ();
			}
			/// <summary>
			/// Guarded by IsDisposed, so repeated calls after the first are no-ops; ownership is
			/// dropped along with the pointer.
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
			/// Frees the current object only when this wrapper owns it and the new pointer
			/// differs before adopting the new one.
			/// </summary>
			public unsafe void SetInstance (global::TopOpeBRepTool_C2DF* instance)
			{
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
				_NativeInstance = instance;
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable (false)]
			public unsafe IntPtr NativeInstancePtr {
				// The wrapper stays reachable until the address has been copied, keeping its
				// finalizer from freeing the object first.
				get {
					IntPtr r = (IntPtr)_NativeInstance;
					GC.KeepAlive (this);
					return r;
				}
				set {
					global::TopOpeBRepTool_C2DF* instance = (global::TopOpeBRepTool_C2DF*) value;
					// The old instance is freed first, only when this
					// wrapper owns it and the new pointer differs.
					if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
					_NativeInstance = instance;
					GC.KeepAlive (this);
				}
			}
			/// <summary>
			/// IntPtr.Zero gives null; other values are cast as they are.
			/// </summary>
			public static unsafe global::TopOpeBRepTool_C2DF*To (IntPtr intPtr)
			{
				if (intPtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_C2DF*) intPtr;
			}
			/// <summary>
			/// The base gives null; TopOpeBRepTool_C2DF returns a non-owning wrapper instead.
			/// </summary>
			public virtual object Clone ()
			{
				return null;
			}
			[Browsable (false)]
			[System.Xml.Serialization.XmlIgnore]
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
			/// <summary>
			/// Compares native addresses; obj has to be an instance of this object's runtime type
			/// or the result is false.
			/// </summary>
			[return: MarshalAs (UnmanagedType.U1)]
			public override unsafe bool Equals (object obj)
			{
				if (object.ReferenceEquals (null, obj)) {
					GC.KeepAlive (this);
					return false;
				}
				if (base.GetType ().IsInstanceOfType (obj)) {
					GC.KeepAlive (this);
					return ((((C2DFBase)obj)._NativeInstance == this._NativeInstance) ? true : false);
				}
				else {
					return false;
				}
			}
			/// <summary>
			/// The address cast to int, consistent with Equals comparing addresses.
			/// </summary>
			public override unsafe int GetHashCode ()
			{
				return (int)_NativeInstance;
			}
			/// <summary>
			/// Throws here; an owning wrapper calls it on dispose or pointer replacement, so
			/// OwnedC2DFBase's override does the freeing.
			/// </summary>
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
				Dispose (true);
				System.GC.SuppressFinalize (this);
				System.GC.KeepAlive (this);
			}
		}
}
