/*
 * Wraps a raw pointer to a native gce_MakeTranslation object, together with a flag saying whether
 * this wrapper releases it. A constructor sets the pointer and the flag, SetInstance or the
 * NativeInstancePtr setter replace the pointer, and Dispose_ clears it; both Dispose and the
 * finalizer reach Dispose_. The release itself is done by DeleteInstance, which an owning subclass
 * overrides. Equality and hashing follow the pointer value, not the wrapper object.
 */
#pragma warning disable 1591
using System;
using Occt;
using System.ComponentModel;
namespace NativeHandles
{
    public abstract class GceMakeTranslationHandleBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe gce_MakeTranslation* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Lets the caller choose ownership, for example false for an object owned elsewhere that
        /// must outlive this wrapper.
        /// </summary>
        public unsafe GceMakeTranslationHandleBase(gce_MakeTranslation* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe GceMakeTranslationHandleBase(gce_MakeTranslation* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~GceMakeTranslationHandleBase()
        {
            Release_();
        }
        private void Release_()
        {
            // Called by the finalizer.
            Dispose_();
        }

        /// <summary>
        /// Afterwards the pointer is null, so IsDisposed is true and a repeat call does nothing
        /// until a new pointer is set. A borrowed object is dropped here without being passed to
        /// DeleteInstance.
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
        /// The ownership flag stays as it was, so the new pointer counts as owned exactly when the
        /// old one did.
        /// </summary>
        public unsafe void SetInstance(gce_MakeTranslation* instance)
        {
            // The current object is freed only when this wrapper owns it and the new pointer
            // differs.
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
                // Keeps this wrapper reachable until the pointer has been read, so its finalizer
                // cannot release the object in the middle.
                System.GC.KeepAlive(this);
                return result;
            }

            set
            {
                gce_MakeTranslation* value_ = null;
                if (value != System.IntPtr.Zero)
                    value_ = (gce_MakeTranslation*)value.ToPointer();
                // The old object is freed only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && value_ != _NativeInstance) DeleteInstance();
                _NativeInstance = value_;
                System.GC.KeepAlive(this);
            }
        }

        public static unsafe gce_MakeTranslation* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (gce_MakeTranslation*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; gce_MakeTranslation overrides it to wrap the same pointer again with
        /// false as the ownership argument.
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
                // Inside an instance member this is never null, so only the pointer decides the
                // result. A wrapper constructed with a null pointer counts as disposed from the
                // start.
                return (null != this && null != _NativeInstance ? 0 == 1 : 1 == 1);
            }
        }

        /// <summary>
        /// Clearing it hands ownership away, so Dispose, the finalizer and SetInstance leave the
        /// native object alone. Setting it on a borrowed pointer makes this wrapper release that
        /// pointer.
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
            // obj must have this wrapper's runtime type or derive from it. Equality then means the
            // same pointer, so an owning and a non-owning wrapper around one object are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                unsafe
                {
                    System.GC.KeepAlive(this);
                    return this._NativeInstance == ((GceMakeTranslationHandleBase)obj)._NativeInstance;
                }
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Called only when the wrapper owns its object, by Dispose_, SetInstance and the
        /// NativeInstancePtr setter. This version throws, so an owning subclass such as
        /// TranslationHandle has to override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing is not read; both values run Dispose_, the same step the finalizer takes.
        /// </summary>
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
