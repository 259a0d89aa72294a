using System;

using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

namespace NativeHandles
{
	////// <summary>
	///////// TopOpeBRepDS_EIR
	////// </summary>
	public abstract unsafe class NativeEirBase: IDisposable, ICloneable
	{
		///<summary>
		///不要直接使用这个. 这仅仅用来传递到非托管代码.
		///</summary>
		[XmlIgnore()]
		protected unsafe TopOpeBRepDS_EIR* _NativeInstance;
		
		/// <summary>
		/// True means this wrapper owns the native object and frees it on release.
		/// </summary>
		[XmlIgnore()]
		protected bool _DeleteOnFinalize;
		
		/// <param name="instance">不直接使用</param>
		public NativeEirBase(TopOpeBRepDS_EIR* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <param name="instance">不直接使用</param>
		public NativeEirBase(TopOpeBRepDS_EIR* instance)
		{
			// Without an explicit flag the wrapper takes ownership.
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		#region EXTRA
		/// <summary>
		/// Repeat calls are no-ops once the pointer is zeroed. Borrowed pointers are dropped, not
		/// freed.
		/// </summary>
		private void ReleaseInstance()
		{
			if (IsDisposed)
			{
				return;
			}
			
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			
			// Clearing ownership with the pointer keeps a later release from freeing anything.
			_DeleteOnFinalize = false;
			
			_NativeInstance = (TopOpeBRepDS_EIR*)0;
		}
		
		/// <summary>
		/// 绑定新的实例
		/// </summary>
		/// <param name="instance">新的实例</param>
		public void SetInstance(TopOpeBRepDS_EIR* instance)
		{
			// The old instance is released, when this wrapper owns it and the new pointer
			// differs, before the new pointer is stored, so the new one is never passed to
			// DeleteInstance.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		#endregion
		
		#region EXTRA: 兼容Original版本
		/// <summary>
		/// 不要直接使用这个. 这仅仅用来传递到非托管代码.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			// KeepAlive keeps this wrapper reachable until the pointer has been read.
			get
			{
				var result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				TopOpeBRepDS_EIR* nativeValue;
				var temp2 = value;
				if (temp2 == IntPtr.Zero)
				{
					nativeValue = (TopOpeBRepDS_EIR*)0;
				}
				else
				{
					nativeValue = (TopOpeBRepDS_EIR*)temp2.ToPointer();
				}
				
				// The current instance goes through DeleteInstance before being replaced, only
				// when this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && nativeValue != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeValue;
				GC.KeepAlive(this);
			}
		}
		
		public enum InitMode
		{
			Uninitialized = 0
		}
		
		/// <param name="intPtr">实例</param>
		public static unsafe TopOpeBRepDS_EIR* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return (TopOpeBRepDS_EIR*)0;
			}
			
			return (TopOpeBRepDS_EIR*)intPtr.ToPointer();
		}
		#endregion
		
		/// <summary>
		/// 复制这个实例
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
		
		/// <summary>
		/// 是否是空的
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			get
			{
				// A zero native pointer counts as disposed.
				var IsDisposed = (null == this) || (_NativeInstance == (TopOpeBRepDS_EIR*)0);
				return IsDisposed;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public bool DeleteOnFinalize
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
		
		public override bool Equals(object obj)
		{
			var TempObj = obj as NativeEirBase;
			// Null is never equal.
			if ((object.ReferenceEquals(null, obj)))
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			
			// Equality needs obj to be this runtime type or a subtype and to hold the same
			// pointer, so it is not symmetric across types.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (_NativeInstance == TempObj._NativeInstance);
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// The pointer is cut to 32 bits; for example 0x100000010 hashes to 16.
			return (int)_NativeInstance;
		}
		
		/// <summary>
		/// 回收实例内存
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Subclasses must override this, or releasing an owned instance throws.
			var TempException = new Exception("必须自己实现销毁内存!");
			throw TempException;
		}
		
		#region IDisposable 支持
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing)
		{
			// Both paths run the same release.
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			
			ReleaseInstance();
		}
		
		public void Dispose()
		{
			Dispose(true);
			// Once released there is nothing left for finalization to do.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeEirBase()
		{
			Dispose(false);
		}
		
		
		#endregion
	}
}
