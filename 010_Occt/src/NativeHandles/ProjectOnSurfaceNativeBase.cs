/*
 * Wraps a raw ProjLib_ProjectOnSurface pointer and ties the native object's lifetime to the
 * managed wrapper. A DeleteOnFinalize flag records ownership. Dispose and the finalizer both go
 * through ReleaseNativeInstance, which calls the subclass's DeleteInstance only when that flag is
 * set. It then clears both the pointer and the flag, so a second release does nothing. SetInstance
 * and the NativeInstancePtr setter replace the pointer, deleting an owned, different old object
 * first. Equality and hashing use the pointer address, so two wrappers over one native object
 * compare equal.
 */
using Occt;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class ProjectOnSurfaceNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe ProjLib_ProjectOnSurface* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the native object and must free it through DeleteInstance;
        /// it is reset to false once the object is released.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Passing false leaves the native object to be freed elsewhere; on release this wrapper
        /// then only forgets its pointer.
        /// </summary>
        public unsafe ProjectOnSurfaceNativeBase(
            ProjLib_ProjectOnSurface* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so Dispose or finalization will call
        /// DeleteInstance.
        /// </summary>
        public unsafe ProjectOnSurfaceNativeBase(
            ProjLib_ProjectOnSurface* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~ProjectOnSurfaceNativeBase()
        {
            OnFinalize();
        }

        private void OnFinalize()
        {
            ReleaseNativeInstance();
        }

        /// <summary>
        /// Checking IsDisposed first makes release repeatable: after the first call the pointer is
        /// null, so a later Dispose or finalizer run skips DeleteInstance.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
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

        public unsafe void SetInstance(ProjLib_ProjectOnSurface* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs, and DeleteOnFinalize is left unchanged for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr p = new IntPtr(_NativeInstance);
                IntPtr result = p;
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot release it in the middle of this getter.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ProjLib_ProjectOnSurface* p;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    p = null;
                }
                else
                {
                    p = (ProjLib_ProjectOnSurface*)ptr.ToPointer();
                }
                // The current native object is deleted before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to null; any other value is reinterpreted as the pointer without further
        /// checks.
        /// </summary>
        public static unsafe ProjLib_ProjectOnSurface* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (ProjLib_ProjectOnSurface*)intPtr.ToPointer();
            }
        }

        /// <summary>
        /// Returns null rather than a copy; no native object is duplicated.
        /// </summary>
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
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Becomes true once release or a null assignment has cleared the pointer; IsNULL
                // reports the same value.
                if (null == this || null == _NativeInstance)
                {
                    return true;
                }
                return false;
            }
        }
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

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be this wrapper's runtime type or derived from it; equality is then pointer
            // identity, whatever the ownership flags say.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((ProjectOnSurfaceNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // The address is cast to int, so in a 64-bit process only its low 32 bits form the
            // hash; equal pointers still hash equal, which matches Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base version throws, so a subclass that keeps ownership on must override this to
        /// free the native object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseNativeInstance();
            }
            else
            {
                ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release stops the finalizer from running a
            // second, empty release later.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
