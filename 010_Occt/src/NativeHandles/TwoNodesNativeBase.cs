/*
 * Holds a raw pointer to a native MeshVS_TwoNodes in an abstract managed handle, with a flag
 * saying whether the handle owns that memory. Dispose() and the finalizer both end in
 * ReleaseNative, which calls the overridable DeleteInstance for an owned pointer and then nulls
 * the pointer and the flag. A null pointer means disposed, and equality and hashing use the
 * address. SetInstance and the NativeInstancePtr setter swap the pointer in place and may delete
 * the old one first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
namespace NativeHandles
{
    public abstract unsafe partial class TwoNodesNativeBase : IDisposable, ICloneable
    {
        #region 重载基类函数

        /// <summary>
        /// The only state for the native object; null marks the handle as released, and Equals,
        /// GetHashCode and IsDisposed all read it.
        /// </summary>
        [XmlIgnore]
        protected global::MeshVS_TwoNodes* _NativeInstance;
        /// <summary>
        /// Ownership flag read by every delete path; it is cleared once the handle is released.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public TwoNodesNativeBase(global::MeshVS_TwoNodes* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public TwoNodesNativeBase(global::MeshVS_TwoNodes* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only if Dispose() was not called, since Dispose suppresses finalization; it still
        /// deletes an owned object through ReleaseNative.
        /// </summary>
        ~TwoNodesNativeBase()
        {
            this.WhyAreTwoForFinalizeDispose();
        }
        /// <summary>
        /// Extra step between the finalizer and ReleaseNative; it adds no work of its own.
        /// </summary>
        private void WhyAreTwoForFinalizeDispose()
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// Repeat calls are harmless, because once the pointer is null IsDisposed is true and the
        /// body is skipped. DeleteInstance must run before the pointer is cleared, because it reads
        /// it.
        /// </summary>
        private void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion

        #region 公开的成员方法

        /// <summary>
        /// DeleteInstance runs only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(global::MeshVS_TwoNodes* instance)
        {
            // The flag is not touched, so the new pointer inherits the old ownership; passing the
            // same pointer only repeats the store.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #endregion

        #region 成员属性

        /// <summary>
        /// 获取实例指针
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable until the address has been copied out.
                IntPtr tempRetVar = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return tempRetVar;
            }

            // A zero value stores null. The current object is deleted before the new pointer is
            // stored, again only when this wrapper owns it and the new pointer differs.
            set
            {
                global::MeshVS_TwoNodes * temp = (value == IntPtr.Zero) ? null : (global::MeshVS_TwoNodes*)((IntPtr)value).ToPointer();
                if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
                _NativeInstance = temp;
                GC.KeepAlive(this);
            }

        }
        /// <summary>
        /// Converts without creating a wrapper or taking ownership; zero becomes null.
        /// </summary>
        public static global::MeshVS_TwoNodes* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::MeshVS_TwoNodes*)intPtr.ToPointer();
        }
        #endregion

        #region  成员函数

        /// <summary>
        /// 克隆对象(浅拷贝，对象引用的指针地址会拷贝)
        /// </summary>
        /// <returns>克隆对象</returns>
        public virtual object Clone()
        {
            // No copy is made here; null comes back unless a derived class overrides this.
            return null;
        }
        #endregion

        #region 属性函数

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
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the pointer is null, including for a wrapper built with a null
                // pointer.
                return null == this || _NativeInstance == null;
            }
        }

        /// <summary>
        ///  获取或设置要当销毁对象时，是否销毁本地对象（默认情况下：true）
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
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
                _DeleteOnFinalize = value;
            }
        }
        #endregion
        #region IDisposable 成员

        /// <summary>
        /// Equal when obj is of this wrapper's runtime type or a subtype and holds the same
        /// address; the ownership flag plays no part.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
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
                return this._NativeInstance == ((TwoNodesNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Truncates the address to int, so equal wrappers share a hash; a null pointer gives
            // 0.
            return (int)this._NativeInstance;
        }







        /// <summary>
        /// Reached from the release and replace paths only when the flag is set, and on a replace
        /// the current pointer may be null. The base throws, so an owning subclass must override
        /// this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches release the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        /// <summary>
        /// Releases the object, then suppresses the finalizer so it does not process this object
        /// again.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion
        public enum InitMode
        {
            Uninitialized
        }

    }
}
