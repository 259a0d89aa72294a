/*
 * Holds a raw pointer to a native OSD_Process object in a managed handle whose ownership flag
 * decides whether the object is freed on disposal, finalization or pointer replacement.
 * ProcessHandleBase keeps the pointer and flag and routes Dispose and the finalizer through
 * realDispose. realDispose deletes only while the flag is set and then nulls both fields.
 * ProcessHandle deletes by calling Module1.bpip and then Module1.bpiv on the same address.
 * Wrappers compare and hash by the pointer they hold.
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
    public abstract class ProcessHandleBase : IDisposable, ICloneable {
        #region 变量

        /// <summary>
        /// 实例指针
        /// </summary>
        [XmlIgnore]
        protected unsafe OSD_Process * _NativeInstance;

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
        public unsafe ProcessHandleBase(OSD_Process * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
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
        public unsafe ProcessHandleBase(OSD_Process * instance)
        {
            // 初始化
            _NativeInstance = instance;

            // 默认在Finalize时删除本身
            _DeleteOnFinalize = true;
        }

    #endregion

        #region 方法

        /// <summary>
        /// ProcessHandleBase.Finalize()
        /// </summary>
        /// <return></return>
        ~ProcessHandleBase()
        {
            // Shares realDispose with Dispose, so an owned process object is freed by whichever
            // runs first and never twice.
            realFinalize();
        }

        private void realFinalize()
        {
            realDispose();
        }

        /// <summary>
        /// A second call finds a null pointer and does nothing. When the wrapper does not own the
        /// object, the pointer is cleared and the object is left untouched.
        /// </summary>
        private unsafe void realDispose()
        {

            // 判断对象是否被释放
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // The base DeleteInstance throws, so owning wrappers depend on ProcessHandle's
                    // override.
                    DeleteInstance();
                }
                // With the flag cleared, later pointers given through SetInstance or
                // NativeInstancePtr stay unowned until DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// ProcessHandleBase.SetInstance(OSD_Process* instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public unsafe void SetInstance(OSD_Process * instance)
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
                
                // KeepAlive keeps the finalizer from freeing the object before the pointer has
                // been returned.
                GC.KeepAlive( this );
                return r;
            }
            set
            {
                OSD_Process * _v;
                IntPtr _t;

                _t = value;
                // Example: with ownership on, assigning IntPtr.Zero frees the current object and
                // leaves IsDisposed true.
                if( _t==IntPtr.Zero ){
                    _v = null;
                }else{
                    _v = (OSD_Process *)(_t.ToPointer());
                }

                // The previous object is deleted only when this wrapper owns it and the new
                // pointer differs, and the flag is not reset for the new pointer.
                if (_DeleteOnFinalize && _v != _NativeInstance) DeleteInstance();

                // 设置新的对象指针
                _NativeInstance = _v;

                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// ProcessHandleBase.To(System.IntPtr intPtr)
        /// </summary>
        /// <param name="intPtr">intPtr</param>
        /// <return></return>
        public static unsafe OSD_Process * To(IntPtr intPtr)
        {
            // Zero becomes null, and any other value is reinterpreted as an OSD_Process pointer
            // with no check.
            if( IntPtr.Zero == intPtr ){
                return null;
            }
            return (OSD_Process *)(intPtr.ToPointer());
        }

        /// <summary>
        /// 克隆对象，实际要看子类重写后的方法
        /// </summary>
        /// <return></return>
        public virtual object Clone()
        {
            // The base produces no clone and returns null.
            return null;
        }

        /// <summary>
        /// 判断对象是否为空
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 判断对象是否被释放
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get {
                // A null pointer alone marks the wrapper as disposed, whether or not it ever owned
                // the object.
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
                // Ownership can be handed over here: false stops this wrapper from freeing the
                // object, true makes it free the object on Dispose, finalization or replacement.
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
            
            // Because the check uses this object's runtime type, a base and a derived wrapper may
            // compare equal in one direction only.
            if (GetType().IsInstanceOfType(obj))
            {   
                GC.KeepAlive(this);
                return (nint)_NativeInstance == (nint)(((ProcessHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Narrowing the pointer to int drops the high bits on 64-bit processes; equal pointers
            // still give equal hashes.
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
            // disposing is ignored, so manual disposal and finalization run the same code.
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
            // Keeps the wrapper alive until Dispose finishes, so the finalizer cannot run during
            // deletion.
            GC.KeepAlive( this );
        }


        #endregion
    }
   public abstract partial class ProcessHandle : ProcessHandleBase{
        #region 释放实例

        protected override unsafe void DeleteInstance()
        {
            OSD_Process * _v;
            _v = (OSD_Process * )(_NativeInstance);
            if (IntPtr.Zero != (nint)_v)
            {
                // The object's address is passed to Module1.bpip reinterpreted as a
                // TCollection_AsciiString pointer, then the same address goes to Module1.bpiv; the
                // order is fixed and a null pointer skips both calls.
                Module1.bpip((TCollection_AsciiString *) _v);
                Module1.bpiv((void*)_v);
                _NativeInstance = null;
            }
        }
        #endregion
        
    }
}
