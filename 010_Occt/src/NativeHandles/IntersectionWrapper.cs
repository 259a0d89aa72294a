/*
 * Wraps a raw GeomInt_IntSS pointer with an ownership flag; when the wrapper owns the pointer,
 * releasing it calls DeleteInstance, which derived classes must override because the base version
 * throws. Dispose and the finalizer both lead to ReleaseInstance, which clears the flag and the
 * pointer, so a second release does nothing. SetInstance and the NativeInstancePtr setter swap
 * pointers, deleting an owned old one first. Equality and hashing follow the pointer value, so
 * wrappers sharing one native object compare equal.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
namespace NativeHandles
{
	using System.Reflection;
	
	public abstract class IntersectionWrapper : System.IDisposable, System.ICloneable
	///结构体包装类型
	{
		[XmlIgnore]
		protected unsafe GeomInt_IntSS* _NativeInstance; //实例指针
		[XmlIgnore]
		protected bool _DeleteOnFinalize; //是否回收
		
		public unsafe IntersectionWrapper(GeomInt_IntSS* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		///手动构造实例
		public unsafe IntersectionWrapper(GeomInt_IntSS* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~IntersectionWrapper()
		{
			member_delete();
			
		}
		/// <summary>
		/// DeleteInstance runs before the swap only when this wrapper owns it and the new pointer
		/// differs, and the flag is left as it was.
		/// </summary>
		public unsafe void SetInstance(GeomInt_IntSS* instance)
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
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot release the native object in between.
				GC.KeepAlive(this);
				return intPtr;
			}
			// The old pointer is deleted, when this wrapper owns it and the new pointer
			// differs, before the new one is stored. Zero leaves the wrapper released.
			set
			{
				if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance();
				_NativeInstance = (IntPtr.Zero == value) ? (null) : ((GeomInt_IntSS*)value.ToPointer());
				GC.KeepAlive(this);
			}
		}
		public static unsafe GeomInt_IntSS* To(IntPtr intPtr)
		{
			return (IntPtr.Zero == intPtr ? null : (GeomInt_IntSS*)intPtr.ToPointer());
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
		/// <summary>
		/// Equal only when obj is an instance of this wrapper's runtime type and holds the same
		/// pointer; a derived wrapper and its non-owning Clone therefore compare equal.
		/// </summary>
		public override unsafe bool Equals(Object obj) {
			if (object.ReferenceEquals(null, obj)) {
				GC.KeepAlive(this);
				return false;
			}            
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return (this._NativeInstance == ((IntersectionWrapper)obj)._NativeInstance);
			}            
			return false;
		}
		public override unsafe int GetHashCode() {
			// Unchecked narrowing keeps only the low 32 bits of a 64-bit pointer, which still
			// gives equal pointers equal hashes as Equals requires.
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
				// Ownership is dropped too, so later pointer swaps never delete.
				_DeleteOnFinalize = false; 
				_NativeInstance = null; 
			} 
		}
	}
}
