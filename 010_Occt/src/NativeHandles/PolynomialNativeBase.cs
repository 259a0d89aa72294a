/*
 * Pairs a Convert_CompPolynomialToPoles pointer with an ownership flag and ties the native
 * object's release to managed disposal. Dispose and the finalizer share DisposeInternal, which
 * deletes through DeleteInstance only if the object is owned and then nulls the pointer, making
 * later calls do nothing. Replacing the pointer deletes the old owned object unless the same
 * pointer is passed again. The DeleteOnFinalize property lets callers hand ownership in or out
 * after construction.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class PolynomialNativeBase : System.IDisposable, System.ICloneable
	{
		
		public enum InitMode {
			Uninitialized,
		}
		
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::Convert_CompPolynomialToPoles* _NativeInstance;
		
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// Passing false wraps memory owned elsewhere, which this wrapper then never frees.
		/// </summary>
		public unsafe PolynomialNativeBase(global::Convert_CompPolynomialToPoles* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe PolynomialNativeBase(global::Convert_CompPolynomialToPoles* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		~PolynomialNativeBase() {
			DisposeInternal();
		}
		
		private unsafe void DisposeInternal() {
			if (!IsDisposed) {
				if (_DeleteOnFinalize) {
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		/// <summary>
		/// Deletes the previous object only when this wrapper owns it and
		/// the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::Convert_CompPolynomialToPoles* instance) {
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr {
			get {
				var ret = new System.IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set {
				// An owning wrapper set to another pointer frees the old one first. Setting
				// IntPtr.Zero therefore releases the object and leaves IsDisposed true.
				var native = value == IntPtr.Zero ? null : (global::Convert_CompPolynomialToPoles*) value;
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe global::Convert_CompPolynomialToPoles* To(System.IntPtr intPtr) {
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (global::Convert_CompPolynomialToPoles*)intPtr;
		}
		
		public virtual object Clone()
		{
			return null;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				// True whenever the pointer is null, including for a wrapper built directly around
				// a null pointer.
				return this == null || _NativeInstance == null;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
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
			// Comparison is by pointer, so two distinct wrappers around one native object are
			// equal.
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return _NativeInstance == ((PolynomialNativeBase) obj)._NativeInstance;
			}
			return false;
		}
		
		public override unsafe int GetHashCode() {
			return (int) _NativeInstance;
		}
		
		
		protected virtual void DeleteInstance() {
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			DisposeInternal();
		}
		
		public void Dispose() {
			// Dispose(true) releases the object, then SuppressFinalize stops a second pass.
			// KeepAlive holds the wrapper until both calls return.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
