/*
 * Holds a pointer to a native Geom2dGcc_Lin2dTanOblIter object together with a flag saying whether
 * this wrapper must free it. The constructors set both fields, and SetInstance and the
 * NativeInstancePtr setter replace the pointer. Dispose() and the finalizer both go through
 * Dispose(bool) into ReleaseInstance. That method frees the object through DeleteInstance only
 * when the flag is set, then clears the flag and the pointer, so repeat calls do nothing. The base
 * DeleteInstance throws, so a derived class has to override it before any owned pointer is
 * released or replaced.
 */
namespace NativeHandles
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe abstract class Lin2dTanOblIterNativeBase : global::System.IDisposable, System.ICloneable
	{
		/// <summary> 初始化方式。</summary>
		public enum InitMode
		{
			/// <summary> 不初始化。</summary>
			Uninitialized = 0,
		}
		
		/// <summary> 具体的Geom2dGcc_Lin2dTanOblIter实例对象。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected Geom2dGcc_Lin2dTanOblIter* _NativeInstance;
		
		/// <summary> 在发生.NET GC的Finalize时是否自动销毁实例内存。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary> 构造函数。使用创建好的Geom2dGcc_Lin2dTanOblIter来初始化。</summary>
		public Lin2dTanOblIterNativeBase(Geom2dGcc_Lin2dTanOblIter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary> 构造函数。使用创建好的Geom2dGcc_Lin2dTanOblIter来初始化。</summary>
		public Lin2dTanOblIterNativeBase(Geom2dGcc_Lin2dTanOblIter* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary> 释放实例，仅在DeleteOnFinalize为true时销毁本机内存。</summary>
		private void ReleaseInstance()
		{
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					// If DeleteInstance throws, the flag and pointer below stay set, so a later
					// release tries again.
					this.DeleteInstance();
				}
				
				// After release the wrapper owns nothing, and a pointer assigned later is not
				// freed unless DeleteOnFinalize is set to true again.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary> 设置另一个Geom2dGcc_Lin2dTanOblIter对象实例。</summary>
		public void SetInstance(Geom2dGcc_Lin2dTanOblIter* instance)
		{
			// The old pointer is freed only when this wrapper owns it and the new pointer
			// differs, and the new one is adopted without changing that flag.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		/// <summary> Geom2dGcc_Lin2dTanOblIter本机实例指针。</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			set
			{
				// The pointer is converted before the old instance is freed, only when this
				// wrapper owns it and the new pointer differs.
				var tempNativeInstance = IntPtr.Zero == value ? null : (Geom2dGcc_Lin2dTanOblIter*)value.ToPointer();
				if (this._DeleteOnFinalize && tempNativeInstance != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = tempNativeInstance;
				// KeepAlive stops the GC from finalizing this wrapper before the new pointer has
				// been stored.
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
		public static Geom2dGcc_Lin2dTanOblIter* To(IntPtr intPtr)
		{
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			
			return (Geom2dGcc_Lin2dTanOblIter*)intPtr.ToPointer();
		}
		
		/// <summary> 复制自己。</summary>
		public virtual object Clone()
		{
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
				// True whenever the pointer is null, for example after ReleaseInstance or after
				// IntPtr.Zero is assigned to NativeInstancePtr.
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
			
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				var nativeInstanceType = (Lin2dTanOblIterNativeBase)obj;
				// Two wrappers are equal when they hold the same native address, and obj must be
				// of this wrapper's runtime type or derived from it.
				return this._NativeInstance == nativeInstanceType._NativeInstance ? true : false;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// The hash is the pointer cast to int, which matches Equals: equal addresses give
			// equal hashes.
			return (int)this._NativeInstance;
		}
		
		/// <summary> 销毁实例对象。必须自己实现释放内存，抛异常。</summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary> 销毁。</summary>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches run the same release, so the finalizer and an explicit Dispose free
			// the native object in the same way.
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
			// Suppressing finalization keeps the finalizer from running Dispose(false) again; it
			// would find a null pointer and do nothing anyway.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary> 未调用 Dispose 而被回收时释放所拥有的本地实例。</summary>
		~Lin2dTanOblIterNativeBase()
		{
			this.Dispose(false);
		}
	}
}
