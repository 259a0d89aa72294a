/*
 * Keeps a native StlAPI_Reader pointer behind a managed IDisposable, and a flag decides whether
 * this wrapper deletes the reader. Dispose and the finalizer both end in IDisposeative2. That
 * method calls DeleteInstance for an owned, non-null pointer and then clears the pointer and the
 * flag, so a second release does nothing. SetInstance and the NativeInstancePtr setter free an
 * owned old reader before storing a replacement. Derived types supply DeleteInstance, and Equals
 * and GetHashCode compare the reader's address.
 */
using System;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 重载:
    /// DeleteInstance()
    /// </summary>
    public abstract class StlReaderNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// 构造根据指针
        /// </summary>
        /// <param name="instance"></param>
        public unsafe StlReaderNativeBase(StlAPI_Reader* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // The pointer is stored as given; null gives a wrapper that is already disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe StlReaderNativeBase(StlAPI_Reader* instance)
        {
            _NativeInstance = instance;
            // Ownership is assumed here, so releasing the wrapper deletes the reader.
            _DeleteOnFinalize = true;
        }

        ~StlReaderNativeBase()
        {
            // Runs only if Dispose has not suppressed finalization.
            IDisposeative();
        }
        void IDisposeative()
        {
            IDisposeative2();
        }

        unsafe void IDisposeative2()
        {
            // Once the pointer is null this block is skipped, so release runs once per pointer.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // Throws unless a derived class overrides DeleteInstance, including during
                    // finalization.
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                // Reset even when not owned, so a non-owning wrapper just forgets the address.
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// DeleteInstance runs only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(StlAPI_Reader* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag keeps its value, so ownership carries over to the new reader.
            _NativeInstance = instance;
        }

        #region 字段
        /// <summary>
        /// 本机对象指针
        /// 禁止直接改变指针值，需要通过SetInstance改变指针
        /// 指针是克隆和等于的依据，能用指针比较等于替代Equals方法
        /// </summary>
        [XmlIgnore]
        protected unsafe StlAPI_Reader* _NativeInstance;

        /// <summary>
        /// 托管对象终结时，删除该对象指向的本机对象
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var result = new IntPtr(_NativeInstance);
                // Keeps the wrapper alive until the address is copied, so the finalizer cannot
                // free the reader during the read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The new pointer is converted before the old object is deleted. The old object is
                // freed only when this wrapper owns it and the new pointer differs.
                var newIns = (StlAPI_Reader*)value.ToPointer();
                // IntPtr.Zero converts to a null pointer, which leaves the wrapper disposed.
                if (_DeleteOnFinalize && newIns != _NativeInstance) DeleteInstance();
                _NativeInstance = newIns;
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// Only reinterprets the address; IntPtr.Zero becomes null.
        /// </summary>
        public static unsafe StlAPI_Reader* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (StlAPI_Reader*)intPtr.ToPointer();
        }

        #region 基础方法
        public virtual object Clone()
        {
            // Returns null until a derived type overrides it.
            return null;
        }

        /// <summary>
        /// 判定表示本机对象的NULL,默认IsDisposed==true说明对象不可访问或释放，如TopoDS_Face
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 是否对象是否已经Dispose托管资源或销毁了对应的本机指针
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // `null == this` cannot be true here, so this tests only the pointer.
                return (null == this || null == _NativeInstance) ? true : false;
            }
        }

        /// <summary>
        /// 终结操作删除指针是否正确
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing this later decides whether the current reader is deleted on release.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Only an obj of this runtime type or a derived one can be equal; the test is then
            // address equality.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((StlReaderNativeBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Equal addresses give equal hashes; the cast keeps 32 bits of the address.
            return (int)_NativeInstance;
        }
        #endregion

        /// <summary>
        /// 该对象销毁自己的本机对象时有用,应继承由CPPWarapper自动生成的类重写该方法
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Always throws; owning wrappers depend on a derived override.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Dispose方法置参数为true,终结器方法置参数为false
        /// </summary>
        /// <param name="disposing"></param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both paths call IDisposeative2, so the disposing argument does not change the
            // result.
            if (disposing)
            {
                IDisposeative2();
                return;
            }
            IDisposeative2();
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops a finalizer pass after the release has already happened.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #region 常量声明
        /// <summary>
        /// Uninitialized is the only member; this class does not read it.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 未初始化,即不创建本机对象
            /// </summary>
            Uninitialized = 0
        }
        #endregion
    }
}
