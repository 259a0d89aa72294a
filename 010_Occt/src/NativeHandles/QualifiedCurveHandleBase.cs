/*
 * Keeps a raw Geom2dGcc_QualifiedCurve pointer plus an ownership flag behind IDisposable. Both
 * Dispose and the finalizer go through ReleaseInstance, which runs the overriding DeleteInstance
 * for an owned pointer and then nulls the pointer and the flag, so a handle releases its object at
 * most once. SetInstance and the NativeInstancePtr setter swap in another pointer, first deleting
 * an owned previous object whose address differs. Equality and hash codes come only from the
 * stored address.
 */
namespace NativeHandles
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe abstract class QualifiedCurveHandleBase : global::System.IDisposable, System.ICloneable
	{
		/// <summary> 初始化方式。</summary>
		public enum InitMode
		{
			/// <summary> 不初始化。</summary>
			Uninitialized = 0,
		}
		
		/// <summary> 具体的Geom2dGcc_QualifiedCurve实例对象。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected Geom2dGcc_QualifiedCurve* _NativeInstance;
		
		/// <summary> 在发生.NET GC的Finalize时是否自动销毁实例内存。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary> 构造函数。使用创建好的Geom2dGcc_QualifiedCurve来初始化。</summary>
		public QualifiedCurveHandleBase(Geom2dGcc_QualifiedCurve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// deleteOnFinalize false makes the wrapper borrow the object: release forgets it and
			// never frees it.
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary> 构造函数。使用创建好的Geom2dGcc_QualifiedCurve来初始化。</summary>
		public QualifiedCurveHandleBase(Geom2dGcc_QualifiedCurve* instance)
		{
			// This overload takes ownership, so releasing the wrapper frees the qualified curve.
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary> 释放实例，仅在DeleteOnFinalize为true时销毁本机内存。</summary>
		private void ReleaseInstance()
		{
			// Once the pointer is null this is skipped, so Dispose is harmless to repeat.
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				
				// Clearing the flag as well as the pointer stops any later path from deleting the
				// same object twice.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary> 设置另一个Geom2dGcc_QualifiedCurve对象实例。</summary>
		public void SetInstance(Geom2dGcc_QualifiedCurve* instance)
		{
			// Frees the current object only when this wrapper owns it and the new pointer
			// differs, then takes the new pointer with the ownership flag unchanged.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		/// <summary> Geom2dGcc_QualifiedCurve本机实例指针。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			set
			{
				// IntPtr.Zero yields null, so assigning zero to an owning handle deletes the
				// current object and leaves the handle disposed.
				var tempNativeInstance = IntPtr.Zero == value ? null : (Geom2dGcc_QualifiedCurve*)value.ToPointer();
				if (this._DeleteOnFinalize && tempNativeInstance != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = tempNativeInstance;
				// The wrapper stays reachable until the assignment ends, so the finalizer cannot
				// run in the middle of it.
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
		public static Geom2dGcc_QualifiedCurve* To(IntPtr intPtr)
		{
			// Zero gives null; other values are reinterpreted without validation.
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			
			return (Geom2dGcc_QualifiedCurve*)intPtr.ToPointer();
		}
		
		/// <summary> 复制自己。</summary>
		public virtual object Clone()
		{
			// The base returns null; Occt's Geom2dGcc_QualifiedCurve overrides it with a wrapper
			// over the same pointer.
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
				// Reports true for any null pointer, including a handle that was built from null
				// and never held an object.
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
			
			// obj must be this runtime type or a subtype before the two native addresses are
			// compared.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				var nativeInstanceType = (QualifiedCurveHandleBase)obj;
				return this._NativeInstance == nativeInstanceType._NativeInstance ? true : false;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// Casting the address to int keeps hashes equal for handles that Equals matches.
			return (int)this._NativeInstance;
		}
		
		/// <summary> 销毁实例对象。必须自己实现释放内存，抛异常。</summary>
		protected virtual void DeleteInstance()
		{
			// The real deletion must come from an override such as QualifiedCurveHandle; an owning
			// handle that reaches this version throws.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary> 销毁。</summary>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Either flag value takes the same release path, so finalization frees an owned object
			// just like Dispose.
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
			// Finalization is suppressed after the release so the finalizer cannot run
			// Dispose(false) later.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary> 析构。未调用Dispose时由GC触发。</summary>
		~QualifiedCurveHandleBase()
		{
			// Runs only when Dispose was skipped, and frees the object only if the handle still
			// owns it.
			this.Dispose(false);
		}
	}
}
