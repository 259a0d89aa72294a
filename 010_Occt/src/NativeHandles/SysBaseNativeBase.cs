/*
 * Wraps a native AdvApp2Var_SysBase pointer so managed code can own or borrow it. The finalizer
 * goes through FinalizeInstance and explicit Dispose goes through Dispose(bool), and both end in
 * ReleaseInstance. ReleaseInstance deletes an owned object through the overridable DeleteInstance
 * and then clears the pointer and the ownership flag. SetInstance and the NativeInstancePtr setter
 * replace the pointer, deleting an owned previous one first. Equality and hashing use the pointer
 * address.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using Occt;
namespace NativeHandles
{
    public abstract class SysBaseNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null means empty or released; IsDisposed and IsNULL both read this field.
        /// </summary>
        [XmlIgnore(), Browsable(false)]
        protected unsafe AdvApp2Var_SysBase* _NativeInstance;
        #region dispose
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes the wrapper a borrower: release then drops the pointer without
        /// calling DeleteInstance.
        /// </summary>
        public unsafe SysBaseNativeBase(AdvApp2Var_SysBase* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe SysBaseNativeBase(AdvApp2Var_SysBase* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~SysBaseNativeBase()
        {
            // Finalization takes the same ReleaseInstance path as Dispose, so an owned object that
            // was never disposed is still deleted once the wrapper is collected.
            FinalizeInstance();

        }

        private unsafe void FinalizeInstance()
        {

            ReleaseInstance();
        }
        private unsafe void ReleaseInstance()
        {
            // A null pointer ends here, which makes a second Dispose, or a finalizer after
            // Dispose, a no-op.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    // Called while the field still holds the pointer, so the override can read
                    // what to free.
                    this.DeleteInstance();
                }

                this._NativeInstance = null;
                // Clearing the flag means a pointer later given to SetInstance is not deleted by
                // this wrapper unless DeleteOnFinalize is set true again.
                this._DeleteOnFinalize = false;
            }
        }

        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs, and keeps the old ownership flag for the new pointer.
        /// </summary>
        public unsafe void SetInstance(AdvApp2Var_SysBase* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [BrowsableAttribute(false), XmlIgnore()]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);
                //2、告诉垃圾回收器，当这个方法调用结束的时候，引用了实例的对象可以被释放掉(保持对象的引用)
                GC.KeepAlive(this);
                //返回
                return ptr;
            }
            set
            {
                AdvApp2Var_SysBase* ptr;

                if (value == IntPtr.Zero)
                {
                    ptr = (AdvApp2Var_SysBase*)0;
                }
                else
                {
                    ptr = (AdvApp2Var_SysBase*)value.ToPointer();
                }

                // The old native object is deleted, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored; a zero value just leaves the wrapper
                // empty.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 转化
        /// </summary>
        /// <param name="intPtr"></param>
        /// <returns></returns>
        public static unsafe AdvApp2Var_SysBase* To(IntPtr intPtr)
        {
            // Pure conversion with no ownership; a zero handle becomes a null pointer.
            if (intPtr ==  IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (AdvApp2Var_SysBase*)intPtr.ToPointer();
            }
        }

        #endregion

        public enum InitMode
        {
            Uninitialized = 0,
        }

        public virtual object Clone()
        { return null; }


        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reduces to a null test on the pointer: after Dispose, or after NativeInstancePtr
                // is set to IntPtr.Zero, this returns true.
                return !(null != this && IntPtr.Zero != (IntPtr)_NativeInstance);
            }
        }

        [XmlIgnore, Browsable(false)]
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

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares addresses only, so a borrowing and an owning wrapper over one object
                // are equal.
                return this._NativeInstance == ((SysBaseNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        virtual protected void DeleteInstance()
        {
            // Every owned release ends here unless a subclass overrides this with the real
            // deletion.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches do the same work, so the disposing argument does not change what is
            // released.
            if (A_0)
            {
                this.ReleaseInstance(); //托管，如果显示调用，类成员
            }
            else
            {
                this.ReleaseInstance();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // ReleaseInstance has already run, so the finalizer is suppressed rather than run as
            // an empty pass.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


    }

  
}
