/*
 * Pairs a gce_MakeRotation2d pointer with an ownership flag and manages its lifetime from managed
 * code. Subclasses provide DeleteInstance. Dispose and the finalizer both go through
 * ReleaseNativeInstance, which calls DeleteInstance only when the flag is set and then resets both
 * pointer and flag. SetInstance and the NativeInstancePtr setter replace the pointer, and
 * equality, hashing and IsDisposed all depend on the pointer value alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class Rotation2dObjectBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        /// <summary>
        /// Raw native pointer. Null means nothing is wrapped, which IsDisposed treats as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe gce_MakeRotation2d* _NativeInstance;
        /// <summary>
        /// Ownership flag. When it is true, release passes the pointer to DeleteInstance; when it
        /// is false, the native object is not touched.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe Rotation2dObjectBase(gce_MakeRotation2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The one-argument form takes ownership, so disposal or finalization deletes the native
        /// object.
        /// </summary>
        public unsafe Rotation2dObjectBase(gce_MakeRotation2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Acts only while the pointer is non-null. It then clears both fields, so a repeated
        /// Dispose or a later finalizer sees IsDisposed true and returns.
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

        /// <summary>
        /// This deletes the current instance only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer. The ownership flag is left unchanged.
        /// </summary>
        public unsafe void SetInstance(gce_MakeRotation2d* instance)
        {
            // Example: with owned pointer A, SetInstance(A) keeps A. SetInstance(B) deletes A,
            // then stores B with the flag still true, so B becomes owned.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the native object during this call.
                GC.KeepAlive(this);
                return result;
            }
            // The previous instance is deleted first, only when this wrapper owns it and the
            // new pointer differs. Passing zero leaves the wrapper disposed.
            set
            {
                gce_MakeRotation2d* instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (gce_MakeRotation2d*)intPtr.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to the typed pointer, with zero mapped to null.
        /// </summary>
        public static unsafe gce_MakeRotation2d* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (gce_MakeRotation2d*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base makes no copy and returns null, so subclasses override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            // Mirrors IsDisposed exactly.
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
                bool result;
                // Only the pointer decides: non-null means live. A wrapper created with a null
                // pointer is disposed from the start.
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
        /// Changing this alters what a later release does. Clearing it before Dispose keeps the
        /// native object alive, and setting it makes the wrapper delete whatever pointer it holds.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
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
            // Tests pointer identity. The result is true only when obj has this wrapper's runtime
            // type or a derived type and holds the same pointer. Since the test uses this object's
            // type, a base-typed wrapper can equal a derived one while the reverse call is false.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((Rotation2dObjectBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Casts the pointer to int, so Equals wrappers share a hash. On 64-bit the upper bits
            // are dropped.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base version throws, so any subclass whose wrapper owns its pointer must
            // override this, or release throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal and finalization run the same release.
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
            // Release has already cleared the pointer, so finalization is suppressed. KeepAlive
            // prevents collection before this point.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~Rotation2dObjectBase()
        {
            // Runs only if Dispose was never called, and deletes the native object when the
            // wrapper still owns it.
            Dispose(false);
        }
    }
}
