/*
 * Wraps a raw pointer to a native BRepApprox_TheComputeLineOfApprox object together with a flag
 * saying whether the wrapper frees it. The constructors set pointer and flag, and SetInstance and
 * the NativeInstancePtr setter replace the pointer, deleting an owned predecessor. The finalizer,
 * Dispose and Dispose(bool) all reach DisposeIt1, which calls the virtual DeleteInstance for an
 * owned non-null pointer and then clears both fields. The base DeleteInstance throws, so owning
 * subclasses must supply it.
 */
namespace NativeHandles
{
    #region Using Directives

    using System;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;

    #endregion

    #region Class BRepApprox_TheComputeLineOfApprox

    /// <summary>
    /// BRepApprox_TheComputeLineOfApprox 的抽象应用类
    /// </summary>
    public abstract class NativeComputeLineHandle : IDisposable, ICloneable
    {
        #region 成员变量
        /// <summary>
        /// 本地实例指针
        /// </summary>
        [XmlIgnore]
        unsafe protected BRepApprox_TheComputeLineOfApprox* _NativeInstance;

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
        unsafe public NativeComputeLineHandle(BRepApprox_TheComputeLineOfApprox*
	/// <param name="instance"></param>
		instance
	, bool
	/// <param name="deleteOnFinalize"></param>
		deleteOnFinalize)
        {
            _NativeInstance = instance;
            // A false flag makes this a borrowed view, and disposal just drops the pointer.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 类初始化
        /// </summary>
        /// <param name="instance"></param>
        unsafe public NativeComputeLineHandle(BRepApprox_TheComputeLineOfApprox* instance)
        {
            _NativeInstance = instance;
            // This overload owns the pointer it receives.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~NativeComputeLineHandle()
        {
            // Uses the same DisposeIt1 as explicit disposal, so the object is released once
            // whichever comes first.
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
	        // Skips everything when the pointer is null, which covers repeated disposal.
	        if(!IsDisposed)
	        {
		        if(_DeleteOnFinalize)
		        {
			        DeleteInstance();
		        }

		        // Resetting both fields makes any further cleanup call do nothing.
		        _DeleteOnFinalize = false;
		        _NativeInstance = null;
	        }
        }

        /// <summary>
        /// 设置实例指针
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(BRepApprox_TheComputeLineOfApprox* instance)
        {
	        // The old object is deleted only when this wrapper owns it
	        // and the new pointer differs.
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
		        // Prevents the finalizer from running before the address has been copied out.
		        GC.KeepAlive(this);
		        return ptr;
	        }	

	        set 
	        {
		        BRepApprox_TheComputeLineOfApprox* instance;
		        // IntPtr.Zero is stored as null; on an owning wrapper the old object is deleted
		        // first.
		        if ( value == IntPtr.Zero )
		        {
			        instance = null;
		        }
		        else{
			        instance = (BRepApprox_TheComputeLineOfApprox*) value.ToPointer();	// without type safety
		        }

		        // The old object is deleted before the assignment, only when
		        // this wrapper owns it and the new pointer differs.
		        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		        _NativeInstance = instance;
		        GC.KeepAlive(this);
	        }
        }

        unsafe static public BRepApprox_TheComputeLineOfApprox* To(IntPtr intPtr)
        {
	        // Pure conversion: Zero gives null, and no wrapper or ownership is involved.
	        return intPtr == IntPtr.Zero ? null : (BRepApprox_TheComputeLineOfApprox*) intPtr.ToPointer();	// without type safety
        }


        #region ICloneable 成员

        public virtual object Clone()
        {
	        // Overridden in Occt subclasses; here it yields null.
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
                // A null pointer counts as disposed, and IsNULL returns this same value.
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
		        // Clearing this before disposal leaves the native object alive for its other
		        // owner.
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
                // Equal when both hold the same address; obj must be of this wrapper's runtime
                // type or derived from it.
                GC.KeepAlive(this);
                //判断实例即可
                return ((System.IntPtr)this._NativeInstance == (System.IntPtr)((NativeComputeLineHandle)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Explicit call hashcode function
        /// </summary>
        /// <returns></returns>
        unsafe public override int GetHashCode()
        {
            // The hash is the address converted to int, so it matches the address-based Equals.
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
        /// Reached only for an owned non-null pointer; overrides must free it.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
	        if(disposing)
	        {
		        // Both branches call the same cleanup, so the disposing argument makes no
		        // difference here.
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
	        // The finalizer is no longer needed once DisposeIt1 has cleared the pointer.
	        GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        #endregion
    }
    #endregion
}
