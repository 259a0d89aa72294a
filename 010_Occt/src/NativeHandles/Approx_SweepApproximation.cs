/*
 * Wraps a raw pointer to a native Approx_SweepApproximation in a disposable managed handle. A
 * delete-on-finalize flag decides whether releasing the handle also frees the native object. The
 * constructors store the pointer and the flag. SetInstance and the NativeInstancePtr setter swap
 * pointers, freeing the old object first when it is owned. Dispose and the finalizer both lead
 * into Dtor, which calls the virtual DeleteInstance; the base version throws, so OwnedNativeHandle
 * supplies the release through two Module1 calls. Equality and hashing go by pointer identity, not
 * by native contents.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class NativeHandle2 : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Only one member is defined, with value zero, so a default InitMode equals Uninitialized.
        /// </summary>
        public enum InitMode : int
        {
            Uninitialized = 0      // 不初始化
        }

        #region 成员变量
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe Approx_SweepApproximation* _NativeInstance;          // 保存C++对象指针 
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize = false;   // 是否退出自由时释放C++对象

        #endregion
        #region 构造、析构

        public unsafe NativeHandle2(Approx_SweepApproximation* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default: the flag is set, so disposing or finalizing this handle
        /// frees the native object.
        /// </summary>
        public unsafe NativeHandle2(Approx_SweepApproximation* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        #endregion

        #region 内部使用函数

        /// <summary>
        /// Does its work at most once per pointer. Afterwards the pointer is null, so IsDisposed is
        /// true and a second call skips the release. The flag is also cleared, so a later
        /// SetInstance will not free a newly adopted pointer unless ownership is switched back on.
        /// </summary>
        private void Dtor()
        {
            unsafe
            {
                if (IsDisposed == false)
                {
                    if (this._DeleteOnFinalize)
                    {
                        this.DeleteInstance();
                    }

                    this._DeleteOnFinalize = false;
                    this._NativeInstance = null;
                }
            }
        }

        /// <summary>
        /// Frees the current native object through DeleteInstance before adopting the new one,
        /// only when this wrapper owns it and the new pointer differs. The flag itself is left
        /// unchanged.
        /// </summary>
        public unsafe void SetInstance(Approx_SweepApproximation* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        #endregion
        #region 对外接口

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps the handle reachable until the address has been read, so the finalizer
                // cannot run Dtor and free the object before this getter returns.
                GC.KeepAlive(this);

                return result;
            }
            set
            {
                unsafe
                {
                    Approx_SweepApproximation* ptr;
                    if (value == IntPtr.Zero) ptr = null;
                    else ptr = (Approx_SweepApproximation*)value.ToPointer();

                    // The setter, like SetInstance, frees the previous object only when
                    // this wrapper owns it and the new pointer differs before storing the
                    // new pointer.
                    if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
                    this._NativeInstance = ptr;

                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Turns IntPtr.Zero into a null pointer and any other value into a typed pointer, without
        /// touching any handle or its ownership.
        /// </summary>
        public static unsafe Approx_SweepApproximation* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (Approx_SweepApproximation*)intPtr.ToPointer();
        }

        #endregion
        #region 操作符重载

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // IsNULL is simply IsDisposed, so a handle whose pointer was set to null reads as
                // null even if Dispose was never called.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                unsafe
                {
                    // In effect this is true exactly when the stored pointer is null.
                    return !((null != this) && !(_NativeInstance == null));
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [param: MarshalAs(UnmanagedType.I1)]
            set { this._DeleteOnFinalize = value; }
            [return: MarshalAs(UnmanagedType.I1)]
            get { return this._DeleteOnFinalize; }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override bool Equals(object obj)
        {
            unsafe
            {
                if (Object.ReferenceEquals(null, obj))
                {
                    GC.KeepAlive(this);
                    return false;
                }
                // Accepts only objects of this handle's runtime type or a type derived from it,
                // then compares raw pointers. Two handles over the same native object are equal
                // whatever their ownership flags.
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    return this._NativeInstance == ((NativeHandle2)obj)._NativeInstance ? true : false;
                }
                return false;
            }
        }

        public override int GetHashCode()
        {
            unsafe
            {
                // The hash is the pointer value converted to int, so handles that Equals reports
                // as equal also hash alike.
                return (int)this._NativeInstance;
            }
        }

        #endregion
        #region Dispose Functions

        /// <summary>
        /// Any subclass that can hold an owned pointer has to override this. Otherwise Dispose, the
        /// finalizer and SetInstance throw whenever the flag is set.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Dtor();
            }
            else
            {
                this.Dtor();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit Dispose the finalizer is not needed. Suppressing it saves a second
            // pass through Dtor, which would find a null pointer and do nothing.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeHandle2()
        {
            // Runs on the finalizer thread when Dispose was never called, and still frees an owned
            // native object through Dtor.
            this.Dispose(false);
        }
        #endregion
    }

    public abstract partial class OwnedNativeHandle : NativeHandle2
    {
        #region Dispose Functions

        /// <summary>
        /// Releases the object by calling Module1.arun and then Module1.bpiv on the same pointer,
        /// and then nulls the field. A null pointer is left alone. Dtor nulls the field again
        /// afterwards, which changes nothing.
        /// </summary>
        protected unsafe override void DeleteInstance()
        {
            if (this._NativeInstance != null)
            {
                Approx_SweepApproximation* pAppro_SweepAppr;
                Approx_SweepApproximation* pTmpAppro_SweepAppr = this._NativeInstance;
                if (pTmpAppro_SweepAppr != null)
                {
                    pAppro_SweepAppr = pTmpAppro_SweepAppr;
                    Module1.arun(pAppro_SweepAppr);
                    Module1.bpiv(pAppro_SweepAppr);
                    this._NativeInstance = (Approx_SweepApproximation*)null;
                }
            }
        }
        #endregion
    }
}
