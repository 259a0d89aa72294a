/*
 * Holds a raw pointer to a native gce_MakeScale2d object plus a flag saying whether this wrapper
 * is responsible for releasing it. Constructors set both values, SetInstance and the
 * NativeInstancePtr setter swap the pointer, and Dispose and the finalizer both end in Dispose_,
 * which clears it. Releasing is left to DeleteInstance, which Scale2dHandle overrides. Two
 * wrappers are equal when they hold the same pointer.
 */
#pragma warning disable 1591
using System;
using Occt;
using System.ComponentModel;
namespace NativeHandles
{
    public abstract class Scale2dHandleBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe gce_MakeScale2d* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, the pointer goes to DeleteInstance before it is dropped or
        /// replaced.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        public unsafe Scale2dHandleBase(gce_MakeScale2d* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the object by default; use the two-argument constructor with false for a borrowed
        /// pointer.
        /// </summary>
        public unsafe Scale2dHandleBase(gce_MakeScale2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~Scale2dHandleBase()
        {
            Release_();
        }
        private void Release_()
        {
            // Called by the finalizer.
            Dispose_();
        }

        /// <summary>
        /// Guarded by IsDisposed, so a repeated call finds a null pointer and stops. A borrowed
        /// object is never passed to DeleteInstance, but it is still forgotten here.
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
        /// Ownership is not reset, so whether the new pointer is released later follows the flag
        /// the old one had.
        /// </summary>
        public unsafe void SetInstance(gce_MakeScale2d* instance)
        {
            // Frees the old object only when this wrapper owns it and the new pointer differs.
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
                // KeepAlive stops the finalizer from running before the pointer is read.
                System.GC.KeepAlive(this);
                return result;
            }

            set
            {
                gce_MakeScale2d* value_ = null;
                if (value != System.IntPtr.Zero)
                    value_ = (gce_MakeScale2d*)value.ToPointer();
                // The old object is freed only when this wrapper owns it and the
                // new pointer differs.
                if (_DeleteOnFinalize && value_ != _NativeInstance) DeleteInstance();
                _NativeInstance = value_;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Plain conversion with no wrapper and no change of ownership; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe gce_MakeScale2d* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (gce_MakeScale2d*)intPtr.ToPointer();
        }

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
                // The this check cannot fail in an instance member, so only the pointer decides.
                // Null means disposed, including for a wrapper created with a null pointer.
                return (null != this && null != _NativeInstance ? 0 == 1 : 1 == 1);
            }
        }

        /// <summary>
        /// Setting it to false passes ownership elsewhere; Dispose, the finalizer and SetInstance
        /// then leave the native object alone.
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
            // Accepts obj of this wrapper's runtime type or a derived one, and compares pointers
            // only, whatever each ownership flag says.
            if (GetType().IsInstanceOfType(obj))
            {
                unsafe
                {
                    System.GC.KeepAlive(this);
                    return this._NativeInstance == ((Scale2dHandleBase)obj)._NativeInstance;
                }
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Equal wrappers hold the same pointer and so get the same int; a null pointer hashes
            // to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Reached only for an owned object; this version throws, so Scale2dHandle supplies the
        /// real release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Runs Dispose_ whatever disposing is.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            Dispose_();
        }

        public void Dispose()
        {
            // After an explicit Dispose the finalizer does not run.
            Dispose(true);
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
