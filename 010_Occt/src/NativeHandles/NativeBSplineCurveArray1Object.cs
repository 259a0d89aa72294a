/*
 * Wraps a pointer to a NativeArray1OfBSplineCurve together with a flag for whether the wrapper
 * owns it, and frees an owned array through DeleteInstance, which derived classes override. Public
 * Dispose and the finalizer both call the virtual Dispose(bool), which routes either way to
 * Dispose_; that frees an owned array, then clears the flag and pointer so later calls are no-ops.
 * SetInstance and the NativeInstancePtr setter replace the pointer, deleting an owned old one
 * first. Equality and hashing are by address, and PointerFromIntPtr turns an IntPtr back into the
 * typed pointer.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    public abstract class NativeBSplineCurveArray1Object : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe NativeArray1OfBSplineCurve* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeBSplineCurveArray1Object(NativeArray1OfBSplineCurve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeBSplineCurveArray1Object(NativeArray1OfBSplineCurve* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void Dispose_()
        {
            // The null check makes release one-shot: once the pointer is cleared, repeated Dispose
            // or finalizer calls delete nothing.
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Dropping ownership together with the pointer means a later SetInstance stores a
                // new pointer without taking ownership of it.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current instance only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(NativeArray1OfBSplineCurve* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            // The flag is not touched, so with ownership on, the new array will be deleted on
            // release; passing the current pointer deletes nothing.
            this._NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);

                // KeepAlive prevents finalization, and so deletion of the array, until the address
                // has been copied.
                GC.KeepAlive(this); return ptr;
            }
            set
            {
                NativeArray1OfBSplineCurve* ptr;

                IntPtr intPtr = value;
                if(intPtr == IntPtr.Zero)
                    ptr= null;
                else
                    ptr = (NativeArray1OfBSplineCurve*)intPtr.ToPointer();

                // Setting the pointer also deletes the old instance first, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();

                this._NativeInstance = ptr;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 将<see cref="System.IntPtr"/> 转换为 本地指针
        /// </summary>
        public static unsafe NativeArray1OfBSplineCurve* PointerFromIntPtr(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            else
                return (NativeArray1OfBSplineCurve*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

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
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((null == this) || (IntPtr.Zero == (IntPtr)(this._NativeInstance)));
            }
        }

        /// <summary>
        /// 析构时销毁对象
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Clearing this hands responsibility for the array elsewhere, so release then only
                // forgets the pointer; setting it on a borrowed pointer makes this wrapper delete
                // it.
                this._DeleteOnFinalize = value;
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
            // The type test uses this object's runtime type, so obj must be that type or derived
            // from it; then the addresses are compared.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);

                NativeArray1OfBSplineCurve * ptr = ((NativeBSplineCurveArray1Object)obj)._NativeInstance;
                return (this._NativeInstance == ptr) ? true : false;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }


        /// <summary>
        /// 销毁内存，必须派生类自己实现
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            // Both branches call Dispose_ alike, so explicit and finalizer release behave the
            // same.
            if (A_0)
            {
                this.Dispose_();
            }
            else
            {
                this.Dispose_();
            }
        }

        ~NativeBSplineCurveArray1Object()
        {
            // Unlike the explicit path, this runs on the finalizer thread, so a Dispose(bool)
            // override runs there too.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);

            // Finalization is suppressed after release, since nothing would be left for it.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            /// <summary>
            /// 不初始化对象
            /// </summary>
            Uninitialized = 0,
        }
    }
}
