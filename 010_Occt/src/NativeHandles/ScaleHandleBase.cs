/*
 * Keeps a raw pointer to a native gce_MakeScale object and an ownership flag. The pointer is set
 * at construction, swapped through SetInstance or NativeInstancePtr, and cleared by Dispose_,
 * which both Dispose and the finalizer reach. On the way out, an owned object is handed to
 * DeleteInstance, which ScaleHandle overrides. Equals and GetHashCode look only at the pointer.
 */
#pragma warning disable 1591
using System;
using Occt;
using System.ComponentModel;
namespace NativeHandles
{
    public abstract class ScaleHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null when no object is held; IsDisposed and IsNULL both read this as disposed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe gce_MakeScale* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Pass false when the object belongs to other code, so this wrapper never hands it to
        /// DeleteInstance.
        /// </summary>
        public unsafe ScaleHandleBase(gce_MakeScale* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe ScaleHandleBase(gce_MakeScale* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~ScaleHandleBase()
        {
            Release_();
        }
        private void Release_()
        {
            // Called by the finalizer.
            Dispose_();
        }

        /// <summary>
        /// Clearing both fields makes later calls see IsDisposed and do nothing, so an owned object
        /// is handed to DeleteInstance once. A borrowed object is only forgotten.
        /// </summary>
        private unsafe void Dispose_()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// A new pointer keeps the previous ownership flag; setting the pointer already held
        /// changes nothing.
        /// </summary>
        public unsafe void SetInstance(gce_MakeScale* instance)
        {
            // Frees the current object before taking the new one, only when this wrapper owns
            // it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore()]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                var result = new System.IntPtr(_NativeInstance);
                // KeepAlive holds this wrapper until the IntPtr is built, so the finalizer cannot
                // release the object first.
                System.GC.KeepAlive(this);
                return result;
            }

            set
            {
                gce_MakeScale* value_ = null;
                if (value != System.IntPtr.Zero)
                    value_ = (gce_MakeScale*)value.ToPointer();
                // As in SetInstance, the old object is freed only when this wrapper owns it and
                // the new pointer differs.
                if (_DeleteOnFinalize && value_ != _NativeInstance) DeleteInstance();
                _NativeInstance = value_;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero gives null; any other value is cast, and no wrapper is made.
        /// </summary>
        public static unsafe gce_MakeScale* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (gce_MakeScale*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; gce_MakeScale overrides it to wrap the same pointer again with false
        /// as the ownership argument.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [System.Xml.Serialization.XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // this is never null in an instance member, so the answer rests on the pointer
                // alone.
                return (null != this && null != _NativeInstance ? 0 == 1 : 1 == 1);
            }
        }

        /// <summary>
        /// Turning it off hands the object to other code. Turning it on for a borrowed pointer
        /// makes this wrapper release that pointer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }

            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Only obj of this runtime type or a derived one can match; then only the pointers are
            // compared, and ownership plays no part.
            if (GetType().IsInstanceOfType(obj))
            {
                unsafe
                {
                    System.GC.KeepAlive(this);
                    return this._NativeInstance == ((ScaleHandleBase)obj)._NativeInstance;
                }
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Consistent with Equals: the same pointer gives the same hash, and a null pointer
            // gives 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Dispose_, SetInstance and the NativeInstancePtr setter call it only when the wrapper
        /// owns the object. This version throws, and ScaleHandle overrides it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            Dispose_();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer does not run.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #region "Enum"

        public enum InitMode
        {
            Uninitialized,
        }
        #endregion
    }
}
