/*
 * Manages the lifetime of a native Convert_ElementarySurfaceToBSplineSurface pointer for a managed
 * wrapper. The constructors set the pointer and an ownership flag, and the one-argument
 * constructor takes ownership. An owned pointer is freed through DeleteInstance, which subclasses
 * must override. This happens on Dispose, on finalization, or when SetInstance or the
 * NativeInstancePtr setter installs a different pointer. After release both fields are cleared, so
 * IsDisposed and IsNULL report true.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class ElementarySurfaceNativeBase : System.IDisposable, System.ICloneable
	{
		
		public enum InitMode {
			Uninitialized,
		}
		
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::Convert_ElementarySurfaceToBSplineSurface* _NativeInstance;
		
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe ElementarySurfaceNativeBase(global::Convert_ElementarySurfaceToBSplineSurface* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe ElementarySurfaceNativeBase(global::Convert_ElementarySurfaceToBSplineSurface* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		~ElementarySurfaceNativeBase() {
			DisposeInternal();
		}
		
		/// <summary>
		/// Called from both the finalizer and Dispose(bool). The flag is cleared even when nothing
		/// was deleted, so an unowned pointer is simply dropped.
		/// </summary>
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
		/// Frees the current object only when this wrapper owns it and the new pointer differs,
		/// then keeps the flag for the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::Convert_ElementarySurfaceToBSplineSurface* instance) {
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
				// IntPtr.Zero becomes null. For example, an owning wrapper set to zero frees its
				// object and then reports IsDisposed.
				var native = value == IntPtr.Zero ? null : (global::Convert_ElementarySurfaceToBSplineSurface*) value;
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Converts an IntPtr back to the typed pointer without wrapping it, so no ownership is
		/// taken.
		/// </summary>
		public static unsafe global::Convert_ElementarySurfaceToBSplineSurface* To(System.IntPtr intPtr) {
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (global::Convert_ElementarySurfaceToBSplineSurface*)intPtr;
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
			// A wrapper of a base type can equal a derived one but not the reverse, because obj's
			// type is checked against this object's runtime type.
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return _NativeInstance == ((ElementarySurfaceNativeBase) obj)._NativeInstance;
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
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
