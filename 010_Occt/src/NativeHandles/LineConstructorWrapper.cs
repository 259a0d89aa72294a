/*
 * Holds a raw GeomInt_LineConstructor pointer together with an ownership flag; when the wrapper
 * owns the pointer, releasing it calls DeleteInstance, which derived classes must override since
 * the base one throws. The finalizer and Dispose both reach ReleaseInstance, and once it has
 * nulled the pointer, IsDisposed and IsNULL report true and further releases are no-ops. Equals
 * and GetHashCode use the pointer value, not the managed reference.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
namespace NativeHandles
{
	using System.Reflection;
	
	public abstract class LineConstructorWrapper : System.IDisposable, System.ICloneable
	///结构体包装类型
	{
		[XmlIgnore]
		protected unsafe GeomInt_LineConstructor* _NativeInstance; //实例指针
		[XmlIgnore]
		protected bool _DeleteOnFinalize; //是否回收
		
		public unsafe LineConstructorWrapper(GeomInt_LineConstructor* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		///手动构造实例
		public unsafe LineConstructorWrapper(GeomInt_LineConstructor* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~LineConstructorWrapper()
		{
			// Runs only when Dispose was never called, because Dispose suppresses finalization; an
			// owned pointer is then released on the finalizer thread.
			member_delete();
			
		}
		/// <summary>
		/// DeleteInstance runs before the swap only when this wrapper owns it and the new
		/// pointer differs, and the flag is kept.
		/// </summary>
		public unsafe void SetInstance(GeomInt_LineConstructor* instance)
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
				// GC.KeepAlive holds the wrapper alive past the read, so finalization cannot
				// release the object while its address is being taken.
				GC.KeepAlive(this);
				return intPtr;
			}
			// The current pointer is deleted first, when this wrapper owns it and the new pointer
			// differs. IntPtr.Zero leaves the wrapper released.
			set
			{
				if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance();
				_NativeInstance = (IntPtr.Zero == value) ? (null) : ((GeomInt_LineConstructor*)value.ToPointer());
				GC.KeepAlive(this);
			}
		}
		public static unsafe GeomInt_LineConstructor* To(IntPtr intPtr)
		{
			return (IntPtr.Zero == intPtr ? null : (GeomInt_LineConstructor*)intPtr.ToPointer());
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
				// For example, a wrapper and its Clone share one pointer and compare equal, while
				// a wrapper over a different address does not.
				return (this._NativeInstance == ((LineConstructorWrapper)obj)._NativeInstance);
			}            
			return false;
		}
		public override unsafe int GetHashCode() {
			// Truncated unchecked to 32 bits in 64-bit processes; equal pointers still hash alike.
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
				// Ownership is dropped so that a later SetInstance cannot delete again.
				_DeleteOnFinalize = false; 
				_NativeInstance = null; 
			} 
		}
	}
}
