/*
 * Wraps a pointer to a native TopOpeBRepTool_BoxSort, with _DeleteOnFinalize recording whether
 * this wrapper owns it. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all
 * free through the virtual DeleteInstance, which the base only throws from, so OwnedBoxSortBase
 * supplies the release. Once _Dispose has run, the pointer is null: IsDisposed and IsNULL then
 * report true and later Dispose calls do nothing. Equals and GetHashCode work on the native
 * address, not on the wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;
namespace NativeHandles {
		public abstract class BoxSortBase : IDisposable, ICloneable
		{
			public enum InitMode
			{
				Uninitialized = 0,
			}
			[System.Xml.Serialization.XmlIgnore]
			protected unsafe global::TopOpeBRepTool_BoxSort* _NativeInstance;
			[System.Xml.Serialization.XmlIgnore]
			protected bool _DeleteOnFinalize;
			public unsafe BoxSortBase (global::TopOpeBRepTool_BoxSort* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = deleteOnFinalize;
			}
			/// <summary>
			/// Without the flag the wrapper takes ownership, so disposing it reaches
			/// DeleteInstance.
			/// </summary>
			public unsafe BoxSortBase (global::TopOpeBRepTool_BoxSort* instance)
			{
				_NativeInstance = instance;
				_DeleteOnFinalize = true;
			}
			~BoxSortBase ()
			{
				_Finalize ();
			}
			private void _Finalize ()
			{
				_Dispose ();
			}
			/// <summary>
			/// Frees only if a pointer is still held and owned, then clears both fields, so a
			/// second call finds null and returns.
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
			/// Frees the current object when owned and different, then stores the new pointer with
			/// the ownership flag unchanged.
			/// </summary>
			public unsafe void SetInstance (global::TopOpeBRepTool_BoxSort* instance)
			{
				if (_DeleteOnFinalize && instance != _NativeInstance)
					DeleteInstance ();
				_NativeInstance = instance;
			}
			[Browsable (false)]
			[System.Xml.Serialization.XmlIgnore]
			public unsafe IntPtr NativeInstancePtr {
				// KeepAlive keeps the wrapper uncollected until the pointer is read, so its
				// finalizer cannot free the object during the call.
				get {
					IntPtr r = (IntPtr)_NativeInstance;
					GC.KeepAlive (this);
					return r;
				}
				set {
					global::TopOpeBRepTool_BoxSort* instance = (global::TopOpeBRepTool_BoxSort*) value;
					// An owned, different old instance is freed before the new pointer is stored.
					if (_DeleteOnFinalize && instance != _NativeInstance)
						DeleteInstance ();
					_NativeInstance = instance;
					GC.KeepAlive (this);
				}
			}
			/// <summary>
			/// Zero maps to null; any other value is cast without a type check.
			/// </summary>
			public static unsafe global::TopOpeBRepTool_BoxSort*To (IntPtr intPtr)
			{
				if (intPtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_BoxSort*) intPtr;
			}
			/// <summary>
			/// Returns null here; TopOpeBRepTool_BoxSort overrides it.
			/// </summary>
			public virtual object Clone ()
			{
				return null;
			}
			[System.Xml.Serialization.XmlIgnore]
			[Browsable (false)]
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
			/// Wrappers are equal when they hold the same native address; obj must be an instance
			/// of this object's runtime type, otherwise false.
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
					return ((((BoxSortBase)obj)._NativeInstance == this._NativeInstance) ? true : false);
				}
				else {
					return false;
				}
			}
			/// <summary>
			/// Hashes the pointer cast to int, so wrappers that are Equal share a hash.
			/// </summary>
			public override unsafe int GetHashCode ()
			{
				return (int)_NativeInstance;
			}
			/// <summary>
			/// Throws in this class; any owning wrapper reaches it from _Dispose or a pointer
			/// setter, so it relies on an override such as OwnedBoxSortBase.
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
