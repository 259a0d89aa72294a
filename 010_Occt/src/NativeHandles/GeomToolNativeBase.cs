/*
 * Holds a raw pointer to a native TopOpeBRepTool_GeomTool together with an ownership flag, and
 * releases it through the overridable DeleteInstance when the wrapper is disposed or finalized.
 * Both Dispose and the finalizer go to ReleaseInstance. It calls DeleteInstance only while the
 * pointer is non-null and owned, then clears both pointer and flag, so a second release does
 * nothing. SetInstance and the NativeInstancePtr setter swap pointers under the same ownership
 * rule. Equals and GetHashCode compare wrappers by pointer value.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Xml.Serialization;

    public abstract class GeomToolNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TopOpeBRepTool_GeomTool* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe GeomToolNativeBase(
            global::TopOpeBRepTool_GeomTool* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe GeomToolNativeBase(global::TopOpeBRepTool_GeomTool* instance)
        {
            // The single-pointer constructor makes the wrapper the owner, so a later release will
            // call DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // Guarded by the null check, so calling Dispose twice deletes at most once.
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
        /// Deletes the current instance only when this wrapper owns it and the new pointer
        /// differs. With no override here, DeleteInstance throws.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepTool_GeomTool* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive after the read keeps the wrapper reachable, so its finalizer cannot
                // release the native object while the pointer is being taken.
                IntPtr result = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::TopOpeBRepTool_GeomTool* instance = value == IntPtr.Zero
                    ? null
                    : (global::TopOpeBRepTool_GeomTool*)value.ToPointer();
                // The old instance, when owned and different, is deleted first, which throws unless
                // a subclass overrides DeleteInstance.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TopOpeBRepTool_GeomTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_GeomTool*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                // True whenever the pointer is null, so a wrapper built around a null pointer
                // reports IsNULL before any Dispose.
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // obj must be of this object's runtime type or derive from it; a base-typed obj
            // holding the same pointer still gives false.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((GeomToolNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Equal pointers give equal hashes, matching Equals; in the default unchecked context
            // a 64-bit address keeps only its low 32 bits, so 0x100000010 hashes to 16.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not read, so explicit disposal and finalization release the
            // same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize after an explicit release stops the finalizer from running
            // ReleaseInstance again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~GeomToolNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
