/*
 * Wraps a raw pointer to a native
 * GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox object and ties its lifetime
 * to the managed wrapper. A constructor sets the pointer and an ownership flag, and SetInstance or
 * NativeInstancePtr can swap the pointer later. Dispose and the finalizer both end in
 * ReleaseInstance. It calls the overridable DeleteInstance only when the flag is set, then clears
 * both fields, so a second release does nothing. Derived classes must override DeleteInstance,
 * because the base version throws.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
namespace NativeHandles
{
	using System.Reflection;
	
	public abstract class LeastSquareBSplineWrapperBase : System.IDisposable, System.ICloneable
	///结构体包装类型
	{
		[XmlIgnore]
		protected unsafe GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* _NativeInstance; //实例指针
		[XmlIgnore]
		protected bool _DeleteOnFinalize; //是否回收
		
		public unsafe LeastSquareBSplineWrapperBase(GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		///手动构造实例
		public unsafe LeastSquareBSplineWrapperBase(GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance)
		{
			_NativeInstance = instance;
			// Without an explicit flag the wrapper becomes the owner, so releasing it will call
			// DeleteInstance.
			_DeleteOnFinalize = true;
		}
		~LeastSquareBSplineWrapperBase()
		{
			member_delete();
			
		}
		/// <summary>
		/// DeleteInstance is called here only when this wrapper owns it and the new pointer
		/// differs, and the new pointer keeps the current ownership flag.
		/// </summary>
		public unsafe void SetInstance(GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr intPtr = new IntPtr(_NativeInstance);
				// KeepAlive keeps the wrapper reachable until the pointer has been read, so the
				// finalizer cannot free the native object in the middle of this call.
				GC.KeepAlive(this);
				return intPtr;
			}
			// The current pointer goes through DeleteInstance, when this wrapper owns it
			// and the new pointer differs, before the new one is stored; IntPtr.Zero leaves
			// the wrapper released.
			set
			{
				if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance();
				_NativeInstance = (IntPtr.Zero == value) ? (null) : ((GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)value.ToPointer());
				GC.KeepAlive(this);
			}
		}
		public static unsafe GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* To(IntPtr intPtr)
		{
			return (IntPtr.Zero == intPtr ? null : (GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)intPtr.ToPointer());
		}
		public virtual Object Clone()
		{
			return null;
		}
		[XmlIgnore, Browsable(false)]
		public virtual Boolean IsNULL
		{
			get { return IsDisposed; }
		}    
		[XmlIgnore, Browsable(false)]
		public virtual unsafe Boolean IsDisposed
		{
			get {
				// Reports disposed whenever the pointer is null, whether the wrapper was built on
				// null, was released, or was set to IntPtr.Zero.
				return !(null != this && 0 != (nint)_NativeInstance);
			}
		}
		[XmlIgnore, Browsable(false)]
		public Boolean DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}
		public override unsafe bool Equals(Object obj) {
			if (object.ReferenceEquals(null, obj)) {
				GC.KeepAlive(this);
				return false;
			}            
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return (this._NativeInstance == ((LeastSquareBSplineWrapperBase)obj)._NativeInstance);
			}            
			return false;
		}
		public override unsafe int GetHashCode() {
			// The pointer's address, cast to int without overflow checks, is the hash; in a 64-bit
			// process only the low 32 bits remain.
			return (int)unchecked((nint)this._NativeInstance);
		}
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(Boolean disposing) {
		ReleaseInstance();
		}
		public void Dispose() {
			Dispose(true);
			// After an explicit Dispose the finalizer is suppressed, and ReleaseInstance has
			// already cleared the pointer in any case.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}	
		public enum InitMode {Uninitialized}; 
		private unsafe void member_delete() { ReleaseInstance(); } 
		private unsafe void ReleaseInstance() 
		{ 
			if (!IsDisposed) { 
				if (_DeleteOnFinalize) { 
					DeleteInstance(); 
				} 
				_DeleteOnFinalize = false; 
				_NativeInstance = null; 
			} 
		}
	}
}
