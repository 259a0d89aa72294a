/*
 * Holds a raw pointer to a native gce_MakeMirror, and the _DeleteOnFinalize flag decides whether
 * this wrapper frees it. Constructors, SetInstance and the NativeInstancePtr setter store
 * pointers. Dispose and the finalizer both go through Dispose(bool) into ReleaseNativeInstance,
 * which calls the virtual DeleteInstance only for an owned, non-null pointer and then clears the
 * pointer and the flag. The base DeleteInstance throws, so a derived class has to override it
 * before any owned pointer is released.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class MakeMirrorHandleBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        [XmlIgnore]
        protected unsafe gce_MakeMirror* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe MakeMirrorHandleBase(gce_MakeMirror* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Assumes ownership: the object is deleted on Dispose or finalization unless
        /// DeleteOnFinalize is later set to false.
        /// </summary>
        public unsafe MakeMirrorHandleBase(gce_MakeMirror* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNativeInstance()
        {
            // Skipping a null pointer and clearing both fields afterwards makes the release run at
            // most once, whether Dispose is called twice or the finalizer follows a Dispose.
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

        /// <summary>
        /// This frees the current instance only when this wrapper owns it and the new pointer
        /// differs, and only then adopts the new pointer. The ownership flag is left
        /// unchanged.
        /// </summary>
        public unsafe void SetInstance(gce_MakeMirror* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The address is copied out before GC.KeepAlive, which keeps this wrapper alive
                // until then so the finalizer cannot delete the object while it is being read.
                IntPtr result = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            // As with SetInstance, the old instance is deleted only when this wrapper owns it and
            // the new pointer differs. A zero value leaves the wrapper disposed.
            set
            {
                gce_MakeMirror* instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (gce_MakeMirror*)intPtr.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe gce_MakeMirror* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (gce_MakeMirror*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null rather than a copy; a derived class has to override this to return
        /// a real clone.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                // this is never null inside an instance member, so the result rests on the pointer
                // alone: zero gives true and any other address gives false.
                if (null != this && !(new IntPtr((void*)_NativeInstance) == IntPtr.Zero))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
                return result;
            }
        }

        /// <summary>
        /// Setting this to false hands the object to another owner, so the release leaves it alive;
        /// setting it to true makes this wrapper delete whatever pointer it holds at release.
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

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this wrapper's runtime type or a subtype; only the addresses are then
            // compared, so an owning wrapper and a non-owning wrapper around the same object are
            // equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((MakeMirrorHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release in the same way, so disposing and finalizing free the native
            // object under the same ownership rule.
            if (disposing)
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
            // Suppressing finalization after the release stops the finalizer from running
            // Dispose(false) later, and that call would find a null pointer anyway.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~MakeMirrorHandleBase()
        {
            Dispose(false);
        }
    }
}
