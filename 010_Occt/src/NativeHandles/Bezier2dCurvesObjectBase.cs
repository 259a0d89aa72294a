/*
 * Holds a raw pointer to a native Convert_CompBezierCurves2dToBSplineCurve2d object together with
 * an ownership flag, and releases the object through the virtual DeleteInstance when it is owned.
 * Dispose and the finalizer both go through DisposeInternal, which deletes only when the flag is
 * set and then clears both fields, so a second release does nothing. SetInstance and the
 * NativeInstancePtr setter swap pointers, first deleting the old object if it is owned. Equality
 * and hashing are by pointer, not by managed identity.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class Bezier2dCurvesObjectBase : System.IDisposable, System.ICloneable
	{
		
		public enum InitMode {
			Uninitialized,
		}
		
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::Convert_CompBezierCurves2dToBSplineCurve2d* _NativeInstance;
		
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// Passing false here wraps a borrowed pointer, so nothing is freed on dispose. The
		/// one-argument form below always takes ownership.
		/// </summary>
		public unsafe Bezier2dCurvesObjectBase(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe Bezier2dCurvesObjectBase(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		~Bezier2dCurvesObjectBase() {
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
		/// Frees the current object first, only when this wrapper owns it and the new pointer
		/// differs. The new pointer then takes its place with the flag left unchanged.
		/// </summary>
		public unsafe void SetInstance(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance) {
			// The pointer comparison matters: reassigning the same owned pointer would otherwise
			// free the object this wrapper keeps holding.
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
				var native = value == IntPtr.Zero ? null : (global::Convert_CompBezierCurves2dToBSplineCurve2d*) value;
				// Zero maps to null. The ownership flag is not changed, so an owning wrapper given
				// a borrowed pointer will later delete it.
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe global::Convert_CompBezierCurves2dToBSplineCurve2d* To(System.IntPtr intPtr) {
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (global::Convert_CompBezierCurves2dToBSplineCurve2d*)intPtr;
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
			// obj must be this object's runtime type or derive from it. Two wrappers around the
			// same pointer then compare equal even if one owns it and the other does not.
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return _NativeInstance == ((Bezier2dCurvesObjectBase) obj)._NativeInstance;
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
