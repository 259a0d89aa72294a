/*
 * Keeps a raw pointer to a native OSD_Parallel object inside a managed handle, with one ownership
 * flag that decides whether the object is freed when the handle is disposed, finalized or given
 * another pointer. ParallelHandleBase stores the pointer and the flag. Dispose and the finalizer
 * both go through realDispose, which calls the virtual DeleteInstance only while the flag is set
 * and then clears both fields. ParallelHandle does the actual deletion through Module1.delete.
 * Equality and hashing come from the pointer value, so separate wrappers over one native object
 * compare equal.
 */
using Occt;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace NativeHandles{
    /// <summary>
    /// 各种框架操作类的基类(只能在这些类中修改, 除非知道自己在做什么 )
    /// </summary>
    public abstract class ParallelHandleBase : IDisposable, ICloneable {
        #region 变量

        /// <summary>
        /// 实例指针
        /// </summary>
        [XmlIgnore]
        protected unsafe OSD_Parallel * _NativeInstance;

        /// <summary>
        /// 是否需要在Finalize时删除实例（此变量影响析构函数）
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #endregion
        #region 构造函数

        /// <summary>
        /// 用实例构造，可以选择是否需要在Finalize时删除本身
        /// </summary>
        /// <param name="instance">指向实例的指针</param>
        /// <param name="deleteOnFinalize">析构时是否需要删除本身</param>
        public unsafe ParallelHandleBase(OSD_Parallel * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // 初始化
            _NativeInstance = instance;

            // 是否需要在Finalize时删除本身
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 用实例构造
        /// </summary>
        /// <param name="instance"></param>
        public unsafe ParallelHandleBase(OSD_Parallel * instance)
        {
            // 初始化
            _NativeInstance = instance;

            // 默认在Finalize时删除本身
            _DeleteOnFinalize = true;
        }

    #endregion

        #region 方法

        /// <summary>
        /// ParallelHandleBase.Finalize()
        /// </summary>
        /// <return></return>
        ~ParallelHandleBase()
        {
            // Finalization and Dispose share realDispose, so an owned object is freed by whichever
            // runs first, and the other one finds the pointer already null.
            realFinalize();
        }

        private void realFinalize()
        {
            realDispose();
        }

        /// <summary>
        /// Repeat calls do nothing: after the first run the pointer is null, IsDisposed is true and
        /// the body is skipped. With the flag false the pointer is only forgotten and the native
        /// object is left alone.
        /// </summary>
        private unsafe void realDispose()
        {

            // 判断对象是否被释放
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // In the base class DeleteInstance throws, so an owning wrapper whose type
                    // does not override it fails here, whether it came from Dispose, the
                    // finalizer, SetInstance or the NativeInstancePtr setter.
                    DeleteInstance();
                }
                // The flag is cleared together with the pointer. A pointer handed to this wrapper
                // later through SetInstance or NativeInstancePtr is therefore not freed unless
                // DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// ParallelHandleBase.SetInstance(OSD_Parallel* instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public unsafe void SetInstance(OSD_Parallel * instance)
        {
            // 删除原先对象
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            // 设置新的对象指针
            _NativeInstance = instance;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 实例指针
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var r = new IntPtr(_NativeInstance);
                
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the native object while the getter is still running.
                GC.KeepAlive( this );
                return r;
            }
            set
            {
                OSD_Parallel * _v;
                IntPtr _t;

                _t = value;
                // Example: assigning IntPtr.Zero while the flag is true frees the current object
                // and stores null, after which IsDisposed reports true.
                if( _t==IntPtr.Zero ){
                    _v = null;
                }else{
                    _v = (OSD_Parallel *)(_t.ToPointer());
                }

                // The old object is deleted before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs, and _DeleteOnFinalize keeps its
                // old value for the new pointer.
                if (_DeleteOnFinalize && _v != _NativeInstance) DeleteInstance();

                // 设置新的对象指针
                _NativeInstance = _v;

                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// ParallelHandleBase.To(System.IntPtr intPtr)
        /// </summary>
        /// <param name="intPtr">intPtr</param>
        /// <return></return>
        public static unsafe OSD_Parallel * To(IntPtr intPtr)
        {
            // Static and tied to no wrapper: zero becomes null, and any other value is
            // reinterpreted as an OSD_Parallel pointer without any check.
            if( IntPtr.Zero == intPtr ){
                return null;
            }
            return (OSD_Parallel *)(intPtr.ToPointer());
        }

        /// <summary>
        /// 克隆对象，实际要看子类重写后的方法
        /// </summary>
        /// <return></return>
        public virtual object Clone()
        {
            // The base has nothing to copy and returns null; a subclass decides whether its clone
            // shares the pointer.
            return null;
        }

        /// <summary>
        /// 判断对象是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 判断对象是否被释放
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get {
                // Only the pointer decides this, so a wrapper built over a null pointer counts as
                // disposed, and as IsNULL, from the start.
                return null == this || IntPtr.Zero == (nint)_NativeInstance;
            }
        }

        /// <summary>
        /// 是否需要在Finalize时删除本身
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get {
                return _DeleteOnFinalize;
            }
            set {
                // Setting this moves ownership. False lets other code free the object without this
                // wrapper deleting it again; true makes Dispose, finalization or pointer
                // replacement free it here.
                _DeleteOnFinalize = value;
            }
        }
    #endregion

        #region 枚举
            public enum InitMode
            {
                /// <summary>
                /// 对象未初始化
                /// </summary>
                Uninitialized = 0,
            }
        #endregion

        #region 重载操作符
        public unsafe override bool Equals(object obj)
        {
            if( Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
	            return false;
            }
            
            // IsInstanceOfType tests against this object's runtime type, so a base-typed handle
            // may equal a derived one while the reverse call returns false.
            if (GetType().IsInstanceOfType(obj))
            {   
                GC.KeepAlive(this);
                return (nint)_NativeInstance == (nint)(((ParallelHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // The pointer is narrowed to int, so on 64-bit processes only its low 32 bits are
            // hashed. Equal pointers still hash alike, as Equals requires.
            return (int)_NativeInstance;
        }
        #endregion

        #region 父类函数
        /// <summary>
        /// 释放实例
        /// </summary>
        /// <returns></returns>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is not read, so explicit disposal and finalization do the
            // same work.
            realDispose();
        }

        /// <summary>
        /// 自己手动删除时使用，并阻止析构
        /// </summary>
        public void Dispose()
        {
            // 删除内存
            Dispose(true);
            // 标记析构时不再执行
            GC.SuppressFinalize(this);
            // Holds the wrapper reachable to the end of Dispose, so the finalizer cannot start
            // while the native object is still being freed.
            GC.KeepAlive( this );
        }


        #endregion
    }
   public abstract partial class ParallelHandle : ParallelHandleBase{
        #region 释放实例

        protected override unsafe void DeleteInstance()
        {
            OSD_Parallel * _v = _NativeInstance;
            if (IntPtr.Zero != (nint)_v)
            {
                // A null pointer is skipped; otherwise the address goes to Module1.delete with the
                // argument 1.
                Module1.delete((void*)_v,1);
                _NativeInstance = null;
            }
        }
        #endregion
        
    }
}
