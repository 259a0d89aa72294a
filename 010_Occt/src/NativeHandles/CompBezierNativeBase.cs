/*
 * Wraps a raw Convert_CompBezierCurvesToBSplineCurve pointer with a flag saying whether this
 * wrapper owns it. Disposal, whether from Dispose or the finalizer, goes through DisposeInternal.
 * That method calls the overridable DeleteInstance only for owned pointers and then clears both
 * the pointer and the flag. Replacing the pointer through SetInstance or NativeInstancePtr deletes
 * the previous owned object first. Equals and GetHashCode treat the pointer as the identity.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class CompBezierNativeBase : System.IDisposable, System.ICloneable
	{
		
		public enum InitMode {
			Uninitialized,
		}
		
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::Convert_CompBezierCurvesToBSplineCurve* _NativeInstance;
		
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe CompBezierNativeBase(global::Convert_CompBezierCurvesToBSplineCurve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe CompBezierNativeBase(global::Convert_CompBezierCurvesToBSplineCurve* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		~CompBezierNativeBase() {
			DisposeInternal();
		}
		
		/// <summary>
		/// IsDisposed is true once the pointer is null. After the first call both fields are
		/// cleared, so later calls, such as the finalizer after a Dispose, skip the delete.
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
		/// Frees the old object only when this wrapper owns it and the new pointer differs.
		/// The flag is kept for the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::Convert_CompBezierCurvesToBSplineCurve* instance) {
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr {
			// GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so the
			// finalizer cannot free the object first.
			get {
				var ret = new System.IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set {
				var native = value == IntPtr.Zero ? null : (global::Convert_CompBezierCurvesToBSplineCurve*) value;
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe global::Convert_CompBezierCurvesToBSplineCurve* To(System.IntPtr intPtr) {
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (global::Convert_CompBezierCurvesToBSplineCurve*)intPtr;
		}
		
		/// <summary>
		/// The base returns null. Derived wrappers override it to build a second, non-owning
		/// wrapper over the same pointer.
		/// </summary>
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
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return _NativeInstance == ((CompBezierNativeBase) obj)._NativeInstance;
			}
			return false;
		}
		
		/// <summary>
		/// Wrappers holding the same pointer hash alike, which matches Equals.
		/// </summary>
		public override unsafe int GetHashCode() {
			return (int) _NativeInstance;
		}
		
		
		/// <summary>
		/// Throws unless a subclass overrides it with the native destructor call, so an owned
		/// pointer can only be freed by the concrete wrapper.
		/// </summary>
		protected virtual void DeleteInstance() {
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			DisposeInternal();
		}
		
		/// <summary>
		/// Releasing here and then suppressing finalization keeps the finalizer from running
		/// DisposeInternal a second time.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
