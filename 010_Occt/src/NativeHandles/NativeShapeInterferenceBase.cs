using System;

using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

namespace NativeHandles
{
	////// <summary>
	///////// TopOpeBRepDS_ShapeShapeInterference
	////// </summary>
	public abstract unsafe class NativeShapeInterferenceBase: IDisposable, ICloneable
	{
		///<summary>
		///不要直接使用这个. 这仅仅用来传递到非托管代码.
		///</summary>
		[XmlIgnore()]
		protected unsafe TopOpeBRepDS_ShapeShapeInterference* _NativeInstance;
		
		/// <summary>
		/// True means this wrapper owns the native object and frees it on release. False means the
		/// memory is borrowed.
		/// </summary>
		[XmlIgnore()]
		protected bool _DeleteOnFinalize;
		
		/// <param name="instance">不直接使用</param>
		public NativeShapeInterferenceBase(TopOpeBRepDS_ShapeShapeInterference* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <param name="instance">不直接使用</param>
		public NativeShapeInterferenceBase(TopOpeBRepDS_ShapeShapeInterference* instance)
		{
			// Without an explicit flag the wrapper takes ownership and frees the pointer when
			// released.
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		#region EXTRA
		/// <summary>
		/// Repeat calls are no-ops, because the pointer is zeroed below and IsDisposed then reports
		/// true. Borrowed pointers are only dropped, never freed.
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
			
			// Clearing ownership together with the pointer keeps a later release from freeing
			// anything.
			_DeleteOnFinalize = false;
			
			_NativeInstance = (TopOpeBRepDS_ShapeShapeInterference*)0;
		}
		
		/// <summary>
		/// 绑定新的实例
		/// </summary>
		/// <param name="instance">新的实例</param>
		public void SetInstance(TopOpeBRepDS_ShapeShapeInterference* instance)
		{
			// The old instance is released, when this wrapper owns it and the new pointer differs,
			// before the new pointer is stored. Doing it in the other order would pass the new
			// pointer to DeleteInstance.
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
				TopOpeBRepDS_ShapeShapeInterference* nativeValue;
				var temp2 = value;
				if (temp2 == IntPtr.Zero)
				{
					nativeValue = (TopOpeBRepDS_ShapeShapeInterference*)0;
				}
				else
				{
					nativeValue = (TopOpeBRepDS_ShapeShapeInterference*)temp2.ToPointer();
				}
				
				// The current instance goes through DeleteInstance, when this wrapper owns it and the new
				// pointer differs, before being replaced.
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
		public static unsafe TopOpeBRepDS_ShapeShapeInterference* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return (TopOpeBRepDS_ShapeShapeInterference*)0;
			}
			
			return (TopOpeBRepDS_ShapeShapeInterference*)intPtr.ToPointer();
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
			// A null native pointer counts as empty, exactly as for IsDisposed.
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
				// A wrapper built over a zero pointer already reports disposed.
				var IsDisposed = (null == this) || (_NativeInstance == (TopOpeBRepDS_ShapeShapeInterference*)0);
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
			var TempObj = obj as NativeShapeInterferenceBase;
			// Null is never equal.
			if ((object.ReferenceEquals(null, obj)))
			{
				GC.KeepAlive(this);
				return false;
			}
			GC.KeepAlive(this);
			
			// a.Equals(b) holds only when b is a's runtime type or derives from it and holds the
			// same pointer. A base-typed wrapper can equal a derived one, but not the reverse.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (_NativeInstance == TempObj._NativeInstance);
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// The pointer is cut to 32 bits, so 0x100000010 hashes to 16. Wrappers that are equal
			// still share a hash.
			return (int)_NativeInstance;
		}
		
		/// <summary>
		/// 回收实例内存
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Subclasses must override this. Releasing an owned instance without an override
			// throws.
			var TempException = new Exception("必须自己实现销毁内存!");
			throw TempException;
		}
		
		#region IDisposable 支持
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing)
		{
			// Both paths run the same release, so finalizer and explicit disposal behave alike.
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
		
		
		#endregion
	}
}
