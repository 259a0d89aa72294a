/*
 * Wraps a raw FairCurve_Batten pointer together with a flag saying whether this wrapper must free
 * it. SetInstance and the NativeInstancePtr setter replace the pointer. Dispose and the finalizer
 * both reach ReleaseNativeInstance, which calls the derived DeleteInstance only when the flag is
 * set and then clears both fields. Equals and GetHashCode look only at the address.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class BattenNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore()]
		protected unsafe FairCurve_Batten* _NativeInstance;
		/// <summary>
		/// Ownership flag: when true, releasing or replacing the pointer calls DeleteInstance, and
		/// release resets it to false.
		/// </summary>
		[XmlIgnore()]
		protected bool _DeleteOnFinalize;
	
		public unsafe BattenNativeBase(FairCurve_Batten* instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without the flag argument the wrapper owns the pointer and will free it.
		/// </summary>
		public unsafe BattenNativeBase(FairCurve_Batten* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~BattenNativeBase()
		{
			ReleaseInstance();
		}
		void ReleaseInstance()
		{
			ReleaseNativeInstance();
		}
		/// <summary>
		/// A null pointer means there is nothing to release, so a second call deletes nothing.
		/// </summary>
		unsafe void ReleaseNativeInstance()
		{
			if (false == IsDisposed) {
				if (_DeleteOnFinalize) {
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// The current instance is deleted before the new address is stored, only when
		/// this wrapper owns it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(FairCurve_Batten* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore()]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr {
			get {
				IntPtr __tr1 = new IntPtr(_NativeInstance);
				{
					IntPtr __retres = __tr1;
					// Keeps the wrapper reachable until the address is read, so the finalizer
					// cannot free the native object while this getter runs.
					GC.KeepAlive(this);
					return __retres;
				}
			}
			set {
				IntPtr __tr3 = value;
				FairCurve_Batten* __tr4;
				// IntPtr.Zero becomes null, so assigning it frees an owned instance and leaves the
				// wrapper empty; the ownership flag then applies to whatever pointer is stored
				// next.
				if (__tr3 == IntPtr.Zero) {
					__tr4 = null;
				} else {
					__tr4 = ((FairCurve_Batten*)(__tr3.ToPointer()));
				}
				FairCurve_Batten* __tr2 = __tr4;
				// The old instance is deleted, when this wrapper owns it and the new pointer
				// differs, before the new address replaces it, in the same order as
				// SetInstance.
				if (_DeleteOnFinalize && __tr2 != _NativeInstance) DeleteInstance();
				_NativeInstance = __tr2;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Only converts the address, with no ownership taken: IntPtr.Zero gives null.
		/// </summary>
		public static unsafe FairCurve_Batten* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) {
				return null;
			}
			FairCurve_Batten* __retres = ((FairCurve_Batten*)(intPtr.ToPointer()));
			return __retres;
		}
		public virtual object Clone()
		{
			return null;
		}
		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsNULL {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return IsDisposed;
			}
		}
		[XmlIgnore()]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				if (((null
								== this)
							|| _NativeInstance == null)) {
					return true;
				}
				return false;
			}
		}
		[Browsable(false)]
		[XmlIgnore()]
		public bool DeleteOnFinalize {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				_DeleteOnFinalize = value;
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj)) {
				GC.KeepAlive(this);
				return false;
			}
			// Requires obj to be of this object's runtime type or a subtype, then compares
			// addresses only; for example, two wrappers built on one pointer are equal.
			if (GetType().IsInstanceOfType(obj)) {
				bool __retres = ((System.IntPtr)(_NativeInstance) == (System.IntPtr)((BattenNativeBase)(obj))._NativeInstance);
				GC.KeepAlive(this);
				return __retres;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// Taken from the address alone, so wrappers that Equals matches hash alike.
			return ((System.IntPtr)(_NativeInstance)).GetHashCode();
		}
		/// <summary>
		/// Derived classes must override this with the native delete, because releasing an owning
		/// wrapper otherwise throws here.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary>
		/// Both branches run ReleaseNativeInstance, so explicit disposal and finalization free the
		/// pointer the same way.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing) {
				ReleaseNativeInstance();
			} else {
				ReleaseNativeInstance();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after release stops the finalizer from running the release
			// again.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}
