/*
 * Wraps a raw Geom2dHatch_Classifier pointer in a disposable managed object that may or may not
 * own it. The pointer lives in _NativeInstance and ownership lives in _DeleteOnFinalize. Dispose
 * and the finalizer both run ReleaseInstance, which calls the subclass's DeleteInstance only for
 * an owned pointer, then clears both fields so any later release does nothing. SetInstance and the
 * NativeInstancePtr setter swap the pointer, freeing an owned old one first. Equality and hashing
 * depend only on the pointer address.
 */
namespace NativeHandles
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe abstract class ClassifierHandleBase : global::System.IDisposable, System.ICloneable
	{
		/// <summary> 初始化方式。</summary>
		public enum InitMode
		{
			/// <summary> 不初始化。</summary>
			Uninitialized = 0,
		}
		
		/// <summary> 具体的Geom2dHatch_Classifier实例对象。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected Geom2dHatch_Classifier* _NativeInstance;
		
		/// <summary> 在发生.NET GC的Finalize时是否自动销毁实例内存。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary> 构造函数。使用创建好的Geom2dHatch_Classifier来初始化。</summary>
		public ClassifierHandleBase(Geom2dHatch_Classifier* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The caller decides ownership: with false, disposal only forgets the pointer and
			// never frees the native object.
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary> 构造函数。使用创建好的Geom2dHatch_Classifier来初始化。</summary>
		public ClassifierHandleBase(Geom2dHatch_Classifier* instance)
		{
			// With no flag given, the wrapper owns the pointer, so disposal or finalization passes
			// it to DeleteInstance.
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary> 释放实例，仅在DeleteOnFinalize为true时销毁本机内存。</summary>
		private void ReleaseInstance()
		{
			// IsDisposed turns true once the pointer is null, so a second Dispose finds nothing to
			// release.
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				
				// Both fields are cleared even for a non-owning wrapper, which leaves it disposed
				// without touching native memory.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary> 设置另一个Geom2dHatch_Classifier对象实例。</summary>
		public void SetInstance(Geom2dHatch_Classifier* instance)
		{
			// Frees the held classifier only when this wrapper owns it and the new pointer
			// differs, then adopts the new pointer with the flag kept as is.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		/// <summary> Geom2dHatch_Classifier本机实例指针。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			set
			{
				// IntPtr.Zero maps to a null pointer, so setting zero on an owning wrapper frees
				// the old object and leaves the wrapper disposed.
				var tempNativeInstance = IntPtr.Zero == value ? null : (Geom2dHatch_Classifier*)value.ToPointer();
				if (this._DeleteOnFinalize && tempNativeInstance != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = tempNativeInstance;
				// KeepAlive keeps the wrapper reachable until the assignment finishes, so the
				// finalizer cannot release the object partway through the call.
				GC.KeepAlive(this);
			}
			
			get
			{
				var result = new global::System.IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary> 转换。</summary>
		public static Geom2dHatch_Classifier* To(IntPtr intPtr)
		{
			// Zero becomes null, and any other value is reinterpreted as a classifier pointer
			// without checks.
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			
			return (Geom2dHatch_Classifier*)intPtr.ToPointer();
		}
		
		/// <summary> 复制自己。</summary>
		public virtual object Clone()
		{
			// The base returns null; Geom2dHatch_Classifier in Occt overrides it to wrap the same
			// pointer.
			return null;
		}
		
		/// <summary> 当前实例是否非法。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}
		
		/// <summary> true表示已被销毁，false表示没被销毁。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A wrapper built from a null pointer counts as disposed from the start.
				return null != this && IntPtr.Zero != new IntPtr(this._NativeInstance) ? false : true;
			}
		}
		
		/// <summary> GC到时自动销毁。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize;
			}
			
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this._DeleteOnFinalize = value;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// 如果参数对象为null直接返回false。
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			
			// obj must be of this object's runtime type or derived from it, and then only the two
			// addresses are compared.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				var nativeInstanceType = (ClassifierHandleBase)obj;
				return this._NativeInstance == nativeInstanceType._NativeInstance ? true : false;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// Hashing the address cast to int gives handles that Equals treats as equal the same
			// hash.
			return (int)this._NativeInstance;
		}
		
		/// <summary> 销毁实例对象。必须自己实现释放内存，抛异常。</summary>
		protected virtual void DeleteInstance()
		{
			// Every concrete handle must override this, because an owning wrapper that reaches the
			// base version throws on release.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary> 销毁。</summary>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release in the same way, so an owned pointer is freed whether Dispose
			// or the finalizer gets there.
			if (disposing)
			{
				this.ReleaseInstance();
			}
			else
			{
				this.ReleaseInstance();
			}
		}
		
		/// <summary> 销毁。接口方法。</summary>
		public void Dispose()
		{
			this.Dispose(true);
			// Suppressing finalization stops the finalizer from running Dispose(false) again after
			// this release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		/// <summary> 未调用Dispose时销毁。</summary>
		~ClassifierHandleBase()
		{
			// Runs only if Dispose was never called, and frees the native object only if the
			// wrapper still owns it.
			this.Dispose(false);
		}
	}
}
