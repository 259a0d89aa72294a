/*
 * Wraps a raw pointer to a native
 * BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox object and ties its release
 * to the wrapper's .NET lifetime. The pointer and the _DeleteOnFinalize flag are the only state.
 * The constructors set both, SetInstance and the NativeInstancePtr setter swap the pointer, and
 * the finalizer, Dispose and Dispose(bool) all end in DisposeIt1. DisposeIt1 calls the virtual
 * DeleteInstance only when the flag is set, then clears both fields, so any later call finds a
 * null pointer and does nothing. The base DeleteInstance throws, so a subclass built with
 * ownership must override it.
 */
namespace NativeHandles
{
    #region Using Directives

    using System;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;

    #endregion

    #region Class BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox

    /// <summary>
    /// BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox 的抽象应用类
    /// </summary>
    public abstract class NativeBezierConstraintHandle : IDisposable, ICloneable
    {
        #region 成员变量
        /// <summary>
        /// 本地实例指针
        /// </summary>
        [XmlIgnore]
        unsafe protected BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* _NativeInstance;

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
        unsafe public NativeBezierConstraintHandle(BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*
	/// <param name="instance"></param>
		instance
	, bool
	/// <param name="deleteOnFinalize"></param>
		deleteOnFinalize)
        {
            _NativeInstance = instance;
            // With deleteOnFinalize false the wrapper only borrows the pointer, and DisposeIt1
            // later clears it without calling DeleteInstance.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 类初始化
        /// </summary>
        /// <param name="instance"></param>
        unsafe public NativeBezierConstraintHandle(BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance)
        {
            _NativeInstance = instance;
            // This overload takes ownership, so disposing or finalizing the wrapper calls
            // DeleteInstance on this pointer.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~NativeBezierConstraintHandle()
        {
            // The finalizer shares DisposeIt1 with Dispose, so the ownership rules are the same
            // whichever path runs first.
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
	        // IsDisposed is true for a null pointer, so a second dispose, or a wrapper built over
	        // null, skips deletion entirely.
	        if(!IsDisposed)
	        {
		        if(_DeleteOnFinalize)
		        {
			        DeleteInstance();
		        }

		        // Clearing the flag and pointer after deletion turns repeat calls into no-ops,
		        // even if an override of DeleteInstance leaves the field set.
		        _DeleteOnFinalize = false;
		        _NativeInstance = null;
	        }
        }

        /// <summary>
        /// 设置实例指针
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance)
        {
	        // Deletes the current object first, only when this wrapper owns it and the new
	        // pointer differs.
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
		        // Keeps the wrapper reachable until the pointer has been read, so the finalizer
		        // cannot free the native object before the address is handed out.
		        GC.KeepAlive(this);
		        return ptr;
	        }	

	        set 
	        {
		        BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance;
		        // IntPtr.Zero becomes a null pointer, so assigning Zero to an owning wrapper
		        // deletes the old object and leaves the wrapper reporting IsDisposed.
		        if ( value == IntPtr.Zero )
		        {
			        instance = null;
		        }
		        else{
			        instance = (BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*) value.ToPointer();	// without type safety
		        }

		        // Like SetInstance, this deletes the old object only when this wrapper owns it and
		        // the new pointer differs before storing the new one.
		        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		        _NativeInstance = instance;
		        GC.KeepAlive(this);
	        }
        }

        unsafe static public BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* To(IntPtr intPtr)
        {
	        // Static conversion only; it creates no wrapper and changes no ownership.
	        return intPtr == IntPtr.Zero ? null : (BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*) intPtr.ToPointer();	// without type safety
        }


        #region ICloneable 成员

        public virtual object Clone()
        {
	        // The base returns null; the Occt subclasses override this to return a non-owning
	        // wrapper over the same pointer.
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
                // A wrapper whose pointer is null, including one never given an instance, reports
                // disposed, and IsNULL follows it.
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
		        // Changing the flag after construction decides whether the next dispose,
		        // SetInstance or setter call deletes the held object.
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
                // Equality is by address only, ignoring ownership. obj must be this wrapper's
                // runtime type or derived from it, so the result can depend on which side calls
                // Equals.
                GC.KeepAlive(this);
                //判断实例即可
                return ((System.IntPtr)this._NativeInstance == (System.IntPtr)((NativeBezierConstraintHandle)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Explicit call hashcode function
        /// </summary>
        /// <returns></returns>
        unsafe public override int GetHashCode()
        {
            // The hash is the address converted to int, so wrappers that Equals matches by address
            // also share a hash.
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
        /// Reached only while the pointer is non-null and owned; an override must release the
        /// native object.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
	        if(disposing)
	        {
		        // Both branches run the same cleanup, so an explicit dispose and finalization
		        // release the native object the same way.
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
	        // After an explicit Dispose the finalizer has nothing left to do, because DisposeIt1
	        // has already cleared the pointer.
	        GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        #endregion
    }
    #endregion
}
