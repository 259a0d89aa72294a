/*
 * Wraps a raw pointer to a native BRepApprox_TheComputeLineBezierOfApprox object and frees it when
 * the wrapper is disposed or finalized, if the wrapper owns it. The state is the pointer and the
 * _DeleteOnFinalize flag. Constructors set them, SetInstance and NativeInstancePtr replace the
 * pointer, and every cleanup path funnels into DisposeIt1. DisposeIt1 calls the virtual
 * DeleteInstance only for an owned, non-null pointer and then clears both fields. The base
 * DeleteInstance throws, so owning subclasses must override it.
 */
namespace NativeHandles
{
    #region Using Directives

    using System;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;

    #endregion

    #region Class BRepApprox_TheComputeLineBezierOfApprox

    /// <summary>
    /// BRepApprox_TheComputeLineBezierOfApprox 的抽象应用类
    /// </summary>
    public abstract class NativeComputeLineBezierHandle : IDisposable, ICloneable
    {
        #region 成员变量
        /// <summary>
        /// 本地实例指针
        /// </summary>
        [XmlIgnore]
        unsafe protected BRepApprox_TheComputeLineBezierOfApprox* _NativeInstance;

        /// <summary>
        /// 对象被销毁时是否销毁本地实例
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        /// <summary>
        /// 运行库调用的初始化方法
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        unsafe public NativeComputeLineBezierHandle(BRepApprox_TheComputeLineBezierOfApprox*
	/// <param name="instance"></param>
		instance
	, bool
	/// <param name="deleteOnFinalize"></param>
		deleteOnFinalize)
        {
            _NativeInstance = instance;
            // When deleteOnFinalize is false the native object belongs elsewhere, and cleanup only
            // forgets the pointer.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 类初始化
        /// </summary>
        /// <param name="instance"></param>
        unsafe public NativeComputeLineBezierHandle(BRepApprox_TheComputeLineBezierOfApprox* instance)
        {
            _NativeInstance = instance;
            // The single-pointer overload always owns what it is given.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~NativeComputeLineBezierHandle()
        {
            // Finalization uses the same DisposeIt1 path as Dispose, so an owned object is freed
            // exactly once whichever runs first.
            DisposeIt();
        }

        /// <summary>
        /// 销毁函数
        /// </summary>
        void DisposeIt()
        {
            DisposeIt1();
        }

        /// <summary>
        /// 销毁函数
        /// </summary>
        unsafe void DisposeIt1()
        {
	        // A null pointer means already disposed or never set, so nothing is deleted.
	        if(!IsDisposed)
	        {
		        if(_DeleteOnFinalize)
		        {
			        DeleteInstance();
		        }

		        // Both fields are reset so a later Dispose or finalizer call is a no-op.
		        _DeleteOnFinalize = false;
		        _NativeInstance = null;
	        }
        }

        /// <summary>
        /// 设置实例指针
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(BRepApprox_TheComputeLineBezierOfApprox* instance)
        {
	        // Deletes the held object before storing the new pointer, only when this wrapper owns
	        // it and the new pointer differs.
	        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
	        _NativeInstance = instance;
        }

        /// <summary>
        /// 类实例指针
        /// </summary>
        /// 
        [Browsable(false)]
        [XmlIgnore]
        unsafe public IntPtr NativeInstancePtr
        {
	        get
	        {
		        IntPtr ptr = new IntPtr(_NativeInstance);
		        // Holds the wrapper alive past the read so a concurrent finalizer cannot free the
		        // object behind the returned address.
		        GC.KeepAlive(this);
		        return ptr;
	        }	

	        set 
	        {
		        BRepApprox_TheComputeLineBezierOfApprox* instance;
		        // Assigning IntPtr.Zero stores null, which for an owning wrapper first deletes the
		        // current object.
		        if ( value == IntPtr.Zero )
		        {
			        instance = null;
		        }
		        else{
			        instance = (BRepApprox_TheComputeLineBezierOfApprox*) value.ToPointer();	// without type safety
		        }

		        // The old object is deleted before the new one is stored, only when
		        // this wrapper owns it and the new pointer differs.
		        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		        _NativeInstance = instance;
		        GC.KeepAlive(this);
	        }
        }

        unsafe static public BRepApprox_TheComputeLineBezierOfApprox* To(IntPtr intPtr)
        {
	        // Returns a typed pointer or null for Zero, without creating a wrapper.
	        return intPtr == IntPtr.Zero ? null : (BRepApprox_TheComputeLineBezierOfApprox*) intPtr.ToPointer();	// without type safety
        }


        #region ICloneable 成员

        public virtual object Clone()
        {
	        // Subclasses override this; the base gives null.
	        return null;
        }

        #endregion

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        unsafe public virtual bool IsDisposed
        {
	        get
	        {
                // True whenever the pointer is null; IsNULL reports the same value.
                return this == null || _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
	        get
	        {
		        return _DeleteOnFinalize;
	        }

	        set
	        {
		        // Turning the flag off before disposal makes the wrapper leave the native object
		        // alive.
		        _DeleteOnFinalize = value;
	        }
        }
        /// <summary>
        /// 继承的相等函数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>

        unsafe public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // 如果类型相符，则质量要较真了
            if (this.GetType().IsInstanceOfType(obj))
            {
                // Compares held addresses only; obj must be of this wrapper's runtime type or a
                // subtype.
                GC.KeepAlive(this);
                //判断实例即可
                return ((System.IntPtr)this._NativeInstance == (System.IntPtr)((NativeComputeLineBezierHandle)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Explicit call hashcode function
        /// </summary>
        /// <returns></returns>
        unsafe public override int GetHashCode()
        {
            // The address converted to int, consistent with the address-based Equals.
            return (int)_NativeInstance;
        }

        #region InitMode enum
        // 说明如何初始化句柄。
        public enum InitMode
        {
            Uninitialized, // 未初始化的(指针 NULL)
        }
        #endregion

        #region virtual methods

        /// <summary>
        /// Called only for an owned non-null pointer; an override must free the native object.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
	        if(disposing)
	        {
		        // Both branches are identical, so managed and finalizer-driven disposal behave the
		        // same.
		        DisposeIt1();
	        }
	        else
	        {
		        DisposeIt1();
	        }
        }

        #endregion

        #region miscellaneous methods

        /// <summary>
        /// 外部可直接调用的清理内存的方法
        /// </summary>
        public void Dispose()
        {
	        Dispose(true);
	        // Finalization is suppressed because DisposeIt1 has already cleared the pointer.
	        GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        #endregion
    }
    #endregion
}
