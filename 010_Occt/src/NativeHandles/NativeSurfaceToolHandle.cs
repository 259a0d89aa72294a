/*
 * Wraps a raw pointer to a native BRepApprox_SurfaceTool object with an ownership flag that
 * decides whether the wrapper frees it. Constructors set pointer and flag, and SetInstance and the
 * NativeInstancePtr setter swap the pointer, deleting an owned predecessor first. The finalizer
 * and both Dispose methods reach DisposeIt1, which deletes only an owned non-null pointer and then
 * clears both fields. The base DeleteInstance throws, so owning subclasses must override it.
 */
namespace NativeHandles
{
    #region Using Directives

    using System;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;

    #endregion

    #region Class BRepApprox_SurfaceTool

    /// <summary>
    /// BRepApprox_SurfaceTool 的抽象应用类
    /// </summary>
    public abstract class NativeSurfaceToolHandle : IDisposable, ICloneable
    {
        #region 成员变量
        /// <summary>
        /// 本地实例指针
        /// </summary>
        [XmlIgnore]
        unsafe protected BRepApprox_SurfaceTool* _NativeInstance;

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
        unsafe public NativeSurfaceToolHandle(BRepApprox_SurfaceTool*
	/// <param name="instance"></param>
		instance
	, bool
	/// <param name="deleteOnFinalize"></param>
		deleteOnFinalize)
        {
            _NativeInstance = instance;
            // With the flag false, disposal forgets the pointer but leaves the object alive.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 类初始化
        /// </summary>
        /// <param name="instance"></param>
        unsafe public NativeSurfaceToolHandle(BRepApprox_SurfaceTool* instance)
        {
            _NativeInstance = instance;
            // Ownership is assumed when no flag is passed.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~NativeSurfaceToolHandle()
        {
            // Shares DisposeIt1 with Dispose, so the object is freed at most once.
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
	        // A null pointer means there is nothing to delete.
	        if(!IsDisposed)
	        {
		        if(_DeleteOnFinalize)
		        {
			        DeleteInstance();
		        }

		        // Both fields are reset so repeat calls are no-ops.
		        _DeleteOnFinalize = false;
		        _NativeInstance = null;
	        }
        }

        /// <summary>
        /// 设置实例指针
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(BRepApprox_SurfaceTool* instance)
        {
	        // The old object is deleted only when this wrapper owns it and the new
	        // pointer differs before the swap.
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
		        // Keeps the wrapper alive until the address is copied, so finalization cannot free
		        // it first.
		        GC.KeepAlive(this);
		        return ptr;
	        }	

	        set 
	        {
		        BRepApprox_SurfaceTool* instance;
		        // Zero maps to null; for an owning wrapper this deletes the current object and
		        // leaves the wrapper disposed.
		        if ( value == IntPtr.Zero )
		        {
			        instance = null;
		        }
		        else{
			        instance = (BRepApprox_SurfaceTool*) value.ToPointer();	// without type safety
		        }

		        // The old object is deleted only when this wrapper owns it and the new pointer
		        // differs.
		        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		        _NativeInstance = instance;
		        GC.KeepAlive(this);
	        }
        }

        unsafe static public BRepApprox_SurfaceTool* To(IntPtr intPtr)
        {
	        // Converts without creating a wrapper or taking ownership.
	        return intPtr == IntPtr.Zero ? null : (BRepApprox_SurfaceTool*) intPtr.ToPointer();	// without type safety
        }


        #region ICloneable 成员

        public virtual object Clone()
        {
	        // Overridden in BRepApprox_SurfaceTool; the base returns null.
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
                // True for a null pointer; IsNULL mirrors it.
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
		        // Setting false before disposal leaves the native object alive.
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
                // Address equality only; obj must be of this wrapper's runtime type or derived
                // from it.
                GC.KeepAlive(this);
                //判断实例即可
                return ((System.IntPtr)this._NativeInstance == (System.IntPtr)((NativeSurfaceToolHandle)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Explicit call hashcode function
        /// </summary>
        /// <returns></returns>
        unsafe public override int GetHashCode()
        {
            // The address converted to int, matching the address-based Equals.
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
        /// Runs only for an owned non-null pointer; overrides must free it.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
	        if(disposing)
	        {
		        // Identical branches, so either disposal route runs the same cleanup.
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
	        // No finalizer run is needed once the pointer has been cleared.
	        GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        #endregion
    }
    #endregion
}
