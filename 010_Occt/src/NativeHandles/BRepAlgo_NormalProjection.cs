/*
 * Holds a native BRepAlgo_NormalProjection pointer together with an ownership flag, so the managed
 * wrapper can decide whether disposal frees the native object. An explicit Dispose releases the
 * object and then suppresses finalization. When Dispose was never called, the finalizer releases
 * through the same private path. Replacing the pointer through SetInstance or NativeInstancePtr
 * frees an owned old object only when the new pointer differs, so reassigning the same pointer
 * does no harm. NormalProjectionHandleBase overrides DeleteInstance with the actual native release
 * calls.
 */
namespace NativeHandles
{
    #region Generated Code

	using System;
	using System.Runtime;
	using System.Runtime.ExceptionServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

	using nint = System.IntPtr;

    public abstract unsafe class NormalProjectionNativeBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore] protected BRepAlgo_NormalProjection* _NativeInstance;
		/// <summary>
		/// The one-argument constructor sets this to true. ReleaseNativeInstance resets it to
		/// false, so a released wrapper never frees again.
		/// </summary>
		[XmlIgnore] protected bool _DeleteOnFinalize;

		public NormalProjectionNativeBase(BRepAlgo_NormalProjection* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NormalProjectionNativeBase(BRepAlgo_NormalProjection* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NormalProjectionNativeBase()
		{
			this.CleanupNativeInstance();
		}

		private void CleanupNativeInstance()
		{
			ReleaseNativeInstance();
		}

		private void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

    	public void SetInstance(BRepAlgo_NormalProjection* instance)
    	{
			// The held projection is freed before a different pointer is stored, if
			// DeleteOnFinalize is set.
			if (_DeleteOnFinalize && instance != _NativeInstance)
			{
				this.DeleteInstance();
			}

    		_NativeInstance = instance;
    	}

		[Browsable(false), XmlIgnore]
		public nint NativeInstancePtr
		{
			get
			{
				nint ptr = (nint)_NativeInstance;
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot free the native object in between.
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				BRepAlgo_NormalProjection* instance = null;
				{
					nint ptr = value;
					if (ptr != System.IntPtr.Zero)
					{
						instance = (BRepAlgo_NormalProjection*)ptr;
					}
				}
				// A zero value becomes null. An owned old projection is freed before a different
				// pointer is stored.
				if (_DeleteOnFinalize && instance != _NativeInstance)
					this.DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		#region Static Methods

		public static BRepAlgo_NormalProjection* To(nint intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (BRepAlgo_NormalProjection*)intPtr;
		}

		#endregion

		public virtual object Clone()
		{
			// Returns null here; derived classes override it to wrap the same pointer without
			// taking ownership.
			return null;
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsDisposed
		{
			get
			{
				// True exactly when no native pointer is held; IsNULL returns this same value.
				return (null == this || _NativeInstance == null);
			}
		}

		[Browsable(false), XmlIgnore]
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
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
            if (this.GetType().IsInstanceOfType(obj))
            {
				GC.KeepAlive(this);
                return ((nint)(this._NativeInstance) == (nint)((NormalProjectionNativeBase)obj)._NativeInstance);
            }
            return false;
		}

		public override int GetHashCode()
		{
			// The address is narrowed to int, so wrappers that compare equal in Equals share a
			// hash code.
			return (int)(void*)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			this.ReleaseNativeInstance();
		}

		public void Dispose()
		{
			this.Dispose(true);
			// The release has already happened, so the finalizer has nothing left to do.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#region 枚举

		/// <summary>
		/// 初始化模式
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			/// 不初始化
			/// </summary>
			Uninitialized = 0,
		}
		#endregion
	}
	#endregion

    #region Generated Code Finalizer

    public abstract unsafe partial class NormalProjectionHandleBase : NormalProjectionNativeBase
    {
    	protected override void DeleteInstance()
    	{
    		nint tmp = (nint)_NativeInstance;
    		if (tmp != System.IntPtr.Zero)
    		{
				BRepAlgo_NormalProjection* obj = (BRepAlgo_NormalProjection*)tmp;
				Module1.aurh(obj);

				// Module1.aurh receives the pointer first and Module1.bpiv second. The field is
				// cleared only when the pointer was non-zero.
				Module1.bpiv((void*)obj);

    			_NativeInstance = null;
    		}
    	}
    }
    #endregion
}
