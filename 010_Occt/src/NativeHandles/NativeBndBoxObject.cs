/*
 * Wraps a Bnd_Box pointer so managed code can hold it, compare it and dispose of it. The wrapper
 * may own the box or only borrow it, as set by a flag at construction or through DeleteOnFinalize.
 * Explicit Dispose and the finalizer both end in ProcessFinalizer2, which frees an owned box
 * through the overridable DeleteInstance and then forgets the pointer. SetInstance and the
 * NativeInstancePtr setter exchange the pointer and free an owned old box first. Equals and
 * GetHashCode look only at the address, never at the box contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    #region 抽象类

    public abstract class NativeBndBoxObject : IDisposable, ICloneable
    {
        #region 构造函数

        /// <summary>
        /// Null marks the wrapper as disposed; IsDisposed, Equals and GetHashCode all read this
        /// field.
        /// </summary>
        [XmlIgnore]
        protected unsafe Bnd_Box* _NativeInstance;
        /// <summary>
        /// True means releasing this wrapper must free the box; false means another owner frees it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Passing false wraps a box owned elsewhere, so disposal only drops the pointer.
        /// </summary>
        public unsafe NativeBndBoxObject(Bnd_Box* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This form always takes ownership.
        /// </summary>
        public unsafe NativeBndBoxObject(Bnd_Box* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }

        #endregion

        #region 销毁资源

        /// <summary>
        /// Guards against double release: once the pointer is null, IsDisposed is true and nothing
        /// runs again; the flag is cleared as well, so a later SetInstance does not try to delete.
        /// </summary>
        private unsafe void ProcessFinalizer2()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        #endregion

        #region 用于调试代码

        /// <summary>
        /// 设置实例指针(一般来说是同类构造的强制类型转换)
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(Bnd_Box* instance)
        {
            // The previous pointer is released through DeleteInstance only when this wrapper
            // owns it and the new pointer differs, and ownership of the new one then follows
            // the current flag.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #endregion

        #region 指针互转化

        /// <summary>
        /// 查询内部指针
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var value = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is copied, so the finalizer cannot
                // free the box meanwhile.
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // IntPtr.Zero maps to null, which leaves the wrapper disposed after assignment.
                Bnd_Box* instance;
                var value2 = value;
                if (value2 == IntPtr.Zero)
                {
                    instance = (Bnd_Box*)null;
                }
                else
                {
                    instance = (Bnd_Box*)value2.ToPointer();
                }
                // Replacing the pointer releases the old one first, when this wrapper owns it and
                // the new pointer differs, exactly as SetInstance does.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Only reinterprets an address; no wrapper is created and ownership is untouched, and
        /// IntPtr.Zero becomes null.
        /// </summary>
        public unsafe static Bnd_Box* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (Bnd_Box*)null;
            }
            else
            {
                return (Bnd_Box*)intPtr.ToPointer();
            }
        }
        #endregion

        #region 克隆

        /// <summary>
        /// 深度克隆自身（需要自己实现）
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Derived classes override this to copy the box; callers of the base version get null.
            return null;
        }

        #endregion

        #region 原生数据

        /// <summary>
        /// 是否为空
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 是否已释放
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the stored address is zero, whether it was never set, was
                // released, or was replaced by IntPtr.Zero.
                return null == this
                       || (IntPtr)_NativeInstance == IntPtr.Zero
                       || false;
            }
        }

        /// <summary>
        /// 销毁时是否释放资源(谨慎选择!!!)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            // Changing this before disposal decides whether the box survives the wrapper, and it
            // also affects SetInstance and the NativeInstancePtr setter.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// 比较是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Comparison happens only when obj is of this runtime type or a subclass; anything
            // else is unequal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers are equal when they hold the same address, so two disposed wrappers
                // of one type, both null, also compare equal.
                return (byte)((void*)_NativeInstance == (void*)((NativeBndBoxObject)obj)._NativeInstance ? 1 : 0) != 0;
            }
            return false;
        }

        /// <summary>
        /// 获取内部指针的数值
        /// </summary>
        /// <returns></returns>
        public override unsafe int GetHashCode()
        {
            // Built from the same address Equals compares, so equal wrappers share a hash; the
            // cast keeps only the low 32 bits of the address.
            return (int)_NativeInstance;
        }

        #endregion

        #region 内部直接方法(最好别直接调用)

        /// <summary>
        /// 销毁内存(需要自己实现)
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // An owned, non-null box reaching release without an override causes this exception.
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion

        #region 销毁资源

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not consulted; explicit disposal and finalization release the
            // box the same way.
            ProcessFinalizer2();
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native side is already released here, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeBndBoxObject()
        {
            // Catches wrappers never disposed explicitly; an owned box is freed here through
            // DeleteInstance.
            Dispose(false);
        }

        #endregion
    }

    #endregion
}
