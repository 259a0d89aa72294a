/*
 * Wraps a raw pointer to a native point-on-surface projector and records, in a shared flag,
 * whether the wrapper is responsible for deleting it. Each path that drops the pointer reads that
 * flag before calling the overridable DeleteInstance: SetInstance, the NativeInstancePtr setter,
 * Dispose and the finalizer. Dispose and the finalizer both end in ReleaseInstance, which clears
 * flag and pointer, so a repeated release finds nothing to free. ProjectPointOnSurfWrapper
 * supplies the deletion by passing the pointer to a native routine and nulling the field.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public unsafe abstract class ProjectPointOnSurfBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::GeomAPI_ProjectPointOnSurf* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false the wrapper only borrows the pointer and never deletes it.
        /// </summary>
        public ProjectPointOnSurfBase(global::GeomAPI_ProjectPointOnSurf* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public ProjectPointOnSurfBase(global::GeomAPI_ProjectPointOnSurf* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The flag is cleared only after DeleteInstance has run. After that, IsDisposed reports
        /// true and any repeat call skips the whole block.
        /// </summary>
        private void ReleaseInstance()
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
        /// The old projector is deleted only when this wrapper owns it and the new pointer
        /// differs before the new pointer is stored, and ownership is left as it was.
        /// </summary>
        public void SetInstance(global::GeomAPI_ProjectPointOnSurf* instance)
        {
            // If the same pointer is passed in again, the comparison fails and nothing is deleted,
            // so resetting it is harmless.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr((void*)_NativeInstance);
                // Prevents the wrapper from being finalized, and the native object deleted, before
                // the pointer value is taken.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Zero maps to null. The previous instance is deleted first, only when
                // this wrapper owns it and the new pointer differs.
                global::GeomAPI_ProjectPointOnSurf* instance = value == IntPtr.Zero ? null : (global::GeomAPI_ProjectPointOnSurf*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without creating a wrapper: zero yields null, and any other value is cast
        /// directly.
        /// </summary>
        public static global::GeomAPI_ProjectPointOnSurf* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::GeomAPI_ProjectPointOnSurf*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; a derived type has to override this to produce a real copy.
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
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A null pointer is the only disposed state, whether it came from a release or
                // from a null passed in.
                return _NativeInstance == null;
            }
        }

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
                // Setting false before disposal hands the native object to someone else; release
                // then only forgets the pointer.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only if it has this wrapper's runtime type or a subtype. Two wrappers
            // over one address compare equal even if only one owns it.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ProjectPointOnSurfBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Derived from the address, which keeps it consistent with Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only when an owning wrapper with a non-null pointer lacks an override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both callers pass through here unchanged, since disposing is ignored.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips finalization because ReleaseInstance has already done the work.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ProjectPointOnSurfBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public unsafe abstract partial class ProjectPointOnSurfWrapper : ProjectPointOnSurfBase
    {
        protected override void DeleteInstance()
        {
            // Nulling the field after the native call stops ReleaseInstance or a setter from
            // deleting this object a second time.
            global::GeomAPI_ProjectPointOnSurf* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.atki(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}
