/*
 * Keeps a pointer to a native TopOpeBRepTool_CLASSI together with a flag saying whether this
 * wrapper owns it. Every release goes through the virtual DeleteInstance, which throws in this
 * class and is overridden in OwnedClassiBase. Dispose and the finalizer share _Dispose, which
 * frees an owned pointer once and then nulls it so IsDisposed becomes true. Swapping the pointer
 * with SetInstance or NativeInstancePtr frees an owned, different old object but leaves ownership
 * unchanged. Equality and hashing use the native address.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;
namespace NativeHandles {
		public abstract class ClassiBase : IDisposable, ICloneable
		{
			public enum InitMode
			{
				Uninitialized = 0,
			}
			[System.Xml.Serialization.XmlIgnore]
			protected unsafe global::TopOpeBRepTool_CLASSI* _NativeInstance;
			[System.Xml.Serialization.XmlIgnore]
			protected bool _DeleteOnFinalize;
			public unsafe ClassiBase (global::TopOpeBRepTool_CLASSI* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = deleteOnFinalize;
			}
			/// <summary>
			/// Defaults to ownership, so disposal calls DeleteInstance.
			/// </summary>
			public unsafe ClassiBase (global::TopOpeBRepTool_CLASSI* instance)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = true;
			}
			~ClassiBase ()
			{
				_Finalize ();
			}
			private void _Finalize ()
			{
				_Dispose ();
			}
			/// <summary>
			/// Runs its body only while a pointer is held; clearing the pointer and flag makes
			/// later calls return at once.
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
			/// Frees the current object if it is owned and differs, then stores the new pointer.
			/// </summary>
			public unsafe void SetInstance (global::TopOpeBRepTool_CLASSI* instance)
			{
				if (_DeleteOnFinalize && instance != _NativeInstance) {
					DeleteInstance ();
				}
				_NativeInstance = instance;
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable (false)]
			public unsafe IntPtr NativeInstancePtr {
				// KeepAlive stops the wrapper being finalized, and its object freed, before the
				// address is copied.
				get {
					IntPtr r = (IntPtr)_NativeInstance;
					GC.KeepAlive (this);
					return r;
				}
				set {
					global::TopOpeBRepTool_CLASSI* instance = (global::TopOpeBRepTool_CLASSI*) value;
					// An owned old instance is freed before a different pointer replaces it.
					if (_DeleteOnFinalize && instance != _NativeInstance) {
						DeleteInstance ();
					}
					_NativeInstance = instance;
					GC.KeepAlive (this);
				}
			}
			/// <summary>
			/// Zero becomes null, anything else is cast unchecked.
			/// </summary>
			public static unsafe global::TopOpeBRepTool_CLASSI*To (IntPtr intPtr)
			{
				if (intPtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_CLASSI*) intPtr;
			}
			/// <summary>
			/// Null in the base; TopOpeBRepTool_CLASSI overrides it with a non-owning wrapper.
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
			/// Equal means the same native address, with obj of this object's runtime type; any
			/// other obj yields false.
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
					return ((((ClassiBase)obj)._NativeInstance == this._NativeInstance) ? true : false);
				}
				else {
					return false;
				}
			}
			/// <summary>
			/// Pointer cast to int, so equal wrappers hash the same.
			/// </summary>
			public override unsafe int GetHashCode ()
			{
				return (int)_NativeInstance;
			}
			/// <summary>
			/// Throws in this class; OwnedClassiBase overrides it, and owning wrappers reach it on
			/// dispose or pointer replacement.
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
