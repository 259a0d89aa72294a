/*
 * Wraps a pointer to a native TopOpeBRepTool_connexity with an ownership flag and sends every
 * release through the virtual DeleteInstance, which OwnedConnexityBase overrides. _Dispose, used
 * by both Dispose and the finalizer, frees an owned pointer once and then nulls it, after which
 * IsDisposed and IsNULL are true. SetInstance and the NativeInstancePtr setter free an owned old
 * object before taking a different pointer, without changing the flag. Equals and GetHashCode are
 * based on the native address rather than the wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;
namespace NativeHandles {
		public abstract class ConnexityBase : IDisposable, ICloneable
		{
			public enum InitMode
			{
				Uninitialized = 0,
			}
			[System.Xml.Serialization.XmlIgnore]
			protected unsafe global::TopOpeBRepTool_connexity* _NativeInstance;
			[System.Xml.Serialization.XmlIgnore]
			protected bool _DeleteOnFinalize;
			public unsafe ConnexityBase (global::TopOpeBRepTool_connexity* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = deleteOnFinalize;
			}
			/// <summary>
			/// Ownership is assumed here, so Dispose reaches DeleteInstance.
			/// </summary>
			public unsafe ConnexityBase (global::TopOpeBRepTool_connexity* instance)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = true;
			}
			private void _Finalize ()
			{
				_Dispose ();
			}
			~ConnexityBase ()
			{
				_Finalize ();
			}
			/// <summary>
			/// Does work only while a pointer remains; nulling it and the flag makes repeated
			/// disposal a no-op.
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
			/// differs, before adopting the new pointer.
			/// </summary>
			public unsafe void SetInstance (global::TopOpeBRepTool_connexity* instance)
			{
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
				_NativeInstance = instance;
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable (false)]
			public unsafe IntPtr NativeInstancePtr {
				// The wrapper is kept reachable until the address is read, so its finalizer cannot
				// free the object mid-call.
				get {
					IntPtr r = (IntPtr)_NativeInstance;
					GC.KeepAlive (this);
					return r;
				}
				set {
					global::TopOpeBRepTool_connexity* instance = (global::TopOpeBRepTool_connexity*) value;
					// The old instance is freed first, only when this wrapper owns it and the new
					// pointer differs.
					if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
					_NativeInstance = instance;
					GC.KeepAlive (this);
				}
			}
			/// <summary>
			/// Zero maps to null; other values are cast without checking.
			/// </summary>
			public static unsafe global::TopOpeBRepTool_connexity*To (IntPtr intPtr)
			{
				if (intPtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_connexity*) intPtr;
			}
			/// <summary>
			/// Null here; TopOpeBRepTool_connexity is not shown overriding it.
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
			[Browsable (false)]
			[System.Xml.Serialization.XmlIgnore]
			public virtual unsafe bool IsDisposed {
				[return: MarshalAs (UnmanagedType.U1)]
				get {
					return (((null == this) || (null == _NativeInstance)) ? true : false);
				}
			}
			[Browsable (false)]
			[System.Xml.Serialization.XmlIgnore]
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
			/// Same native address means equal; obj must be an instance of this object's runtime
			/// type, else false.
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
					return ((((ConnexityBase)obj)._NativeInstance == this._NativeInstance) ? true : false);
				}
				else {
					return false;
				}
			}
			/// <summary>
			/// Cast of the address to int, matching the address comparison in Equals.
			/// </summary>
			public override unsafe int GetHashCode ()
			{
				return (int)_NativeInstance;
			}
			/// <summary>
			/// Throws in this class; OwnedConnexityBase supplies the release that owning wrappers
			/// reach on dispose or replacement.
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
