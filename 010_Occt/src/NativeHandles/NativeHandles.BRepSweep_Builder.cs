/*
 * Wraps a pointer to a native BRepSweep_Builder in a disposable managed object that records
 * whether it owns that pointer. Ownership comes from the constructor flag (true by default) and
 * can be changed through DeleteOnFinalize. The pointer can be swapped through SetInstance or
 * NativeInstancePtr, which first release an owned object that differs from the new one. Dispose
 * and the finalizer both end in __Dispose__, which calls the overridable DeleteInstance only for
 * owned objects and then clears the pointer, so IsDisposed and IsNULL become true and later calls
 * do nothing.
 */
using System;
using System.Runtime.InteropServices;
using Occt;
namespace NativeHandles
{
    /// <summary>
    /// C++类<see cref="Occt.BRepSweep_Builder"/>C#托管类基类,不被C++使用的实体类
    /// </summary>
    public abstract class SweepBuilderHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native object address; null means disposed or never set, which is exactly what
        /// IsDisposed tests.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::BRepSweep_Builder* _NativeInstance;
        /// <summary>
        /// When true, disposal or finalization hands the pointer to DeleteInstance; reset to false
        /// once the wrapper is disposed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SweepBuilderHandle ( global::BRepSweep_Builder * instance , [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize ){ _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }


        /// <summary>
        /// Defaults to owning the pointer, so disposing this wrapper calls DeleteInstance on it.
        /// </summary>
        public unsafe SweepBuilderHandle ( global::BRepSweep_Builder * instance ){ _NativeInstance = instance; _DeleteOnFinalize = true; }
        
        /// <summary>
        /// Does its work only while a pointer is held; clearing both fields afterwards turns a
        /// second Dispose or a later finalizer into a no-op.
        /// </summary>
        private unsafe void __Dispose__ ()
        {
            if(!IsDisposed)
            {
                if(_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 安全销毁所拥有且与新指针不同的原生对象内存
        /// </summary>
        public unsafe void SetInstance(global::BRepSweep_Builder* instance)
        {
            // Frees the current native object before storing the new pointer, only when this
            // wrapper owns it and the new pointer differs.
            if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        #region 实体NativeInstancePtr属性
        /// <summary>
        ///不要直接使用此属性,用于 对C++实例指针操作
        /// </summary>
        [System.ComponentModel.Browsable(false)][System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr { get{var __ret = new System.IntPtr(_NativeInstance); var ____ret = __ret; GC.KeepAlive(this); return ____ret; } set{var newInstance = value == System.IntPtr.Zero ? null : (global::BRepSweep_Builder *)value.ToPointer(); if(_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();_NativeInstance = newInstance; GC.KeepAlive(this);} }       
        #endregion

        /// <summary>
        /// 将IntPtr转换为对象原生类型指针
        /// </summary>
        public static unsafe global::BRepSweep_Builder* To(System.IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted as is.
            if(intPtr == System.IntPtr.Zero){return null;}
            return (global::BRepSweep_Builder*)intPtr.ToPointer();
        }
      
        public virtual object Clone()
        {
            // Subclasses override this; the base returns null.
            return null;
        }


        [System.ComponentModel.Browsable(false)][System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        ///是否已经释放非托管内存.
        /// </summary>
        [System.ComponentModel.Browsable(false)][System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get{
                // Only the pointer matters: a wrapper with a non-null pointer counts as live
                // whether or not it owns it.
                return (null != this && null != _NativeInstance) ? false : true;
            }
        }


        /// <summary>
        /// 是否在gc析构时删除变量的内存
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get{ return _DeleteOnFinalize; }
            // Setting false before disposal keeps the native object alive after the wrapper is
            // gone.
            set{ _DeleteOnFinalize = value; }
        }
        public override unsafe bool Equals(object obj)
        {
            if(object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equal when obj is an instance of this wrapper's runtime type and both hold the same
            // address, so a base-typed wrapper can equal a derived one but not the other way
            // round.
            if(this.GetType().IsInstanceOfType(obj))
            {
                 var rst = (this._NativeInstance == ((SweepBuilderHandle)obj)._NativeInstance)? true:false; GC.KeepAlive(this); return rst;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Hash is the address truncated to int, so wrappers that compare equal share a hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only when an owning wrapper's type does not override this; the message says
            // that freeing must be implemented.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 释放托管类的资源
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both branches run the same cleanup, so the finalizer path also releases owned native
            // memory.
            if(disposing)      
            {
                __Dispose__();
            }
            else
            {
                __Dispose__();
            }
        }

        public void Dispose ()
        {
            // The finalizer is suppressed after cleanup because nothing is left for it to do.
            Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this);
        }

        ~SweepBuilderHandle ()
        {
            Dispose(false);
        }
        public enum  InitMode
        {
            Uninitialized = 0,
       }
    }
}
