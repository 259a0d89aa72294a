/*
 * Manages the lifetime of a native point-on-curve projector reached through a raw pointer, pairing
 * that pointer with a flag that says whether this wrapper owns it. Replacing the pointer, through
 * SetInstance or NativeInstancePtr, checks that flag before calling DeleteInstance. Releasing it,
 * through Dispose or the finalizer, checks the same flag. Both release paths pass through
 * Dispose(bool) into ReleaseInstance, which clears the pointer, so any later release does nothing.
 * The base DeleteInstance throws, so a usable type must override it, as ProjectPointOnCurveWrapper
 * does by handing the pointer to a native routine.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public unsafe abstract class ProjectPointOnCurveBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::GeomAPI_ProjectPointOnCurve* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Wraps an existing pointer; passing false for deleteOnFinalize leaves deletion to whoever
        /// else holds it.
        /// </summary>
        public ProjectPointOnCurveBase(global::GeomAPI_ProjectPointOnCurve* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the native object is deleted on dispose or
        /// finalization.
        /// </summary>
        public ProjectPointOnCurveBase(global::GeomAPI_ProjectPointOnCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Deletion runs before the flag and pointer are cleared. Once they are cleared, IsDisposed
        /// is true and a second call, such as calling Dispose twice, does nothing. A null pointer
        /// counts as already released, so nothing is deleted.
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
        /// The old instance is deleted only when this wrapper owns it and the new pointer
        /// differs, and then the new pointer replaces it.
        /// </summary>
        public void SetInstance(global::GeomAPI_ProjectPointOnCurve* instance)
        {
            // Passing the pointer already held deletes nothing. The flag is not changed, so an
            // owning wrapper also owns the new pointer and will delete it later.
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
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the native object before this point.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Zero maps to null. The previous pointer is deleted, when this wrapper owns it
                // and the new pointer differs, before the new one is stored.
                global::GeomAPI_ProjectPointOnCurve* instance = value == IntPtr.Zero ? null : (global::GeomAPI_ProjectPointOnCurve*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This is a static conversion with no ownership involved: IntPtr.Zero gives null, and any
        /// other value is reinterpreted as it is.
        /// </summary>
        public static global::GeomAPI_ProjectPointOnCurve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::GeomAPI_ProjectPointOnCurve*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base form returns null; derived types such as GeomAPI_ProjectPointOnCurve return a
        /// non-owning wrapper over the same pointer.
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
                // Uses the same test as IsDisposed, so a wrapper whose pointer is null reports
                // true for both.
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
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
                // Changing this transfers ownership: with false, ReleaseInstance and SetInstance
                // drop the pointer without deleting it.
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
            // obj must have this wrapper's runtime type or a type derived from it. Equality then
            // means both hold the same native address, whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ProjectPointOnCurveBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Wrappers that are Equal share an address, so converting the pointer to int gives
            // them the same hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Release and replacement call this only for an owned, non-null pointer, so an owning
            // wrapper must come from a type that overrides it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The disposing flag is not consulted, so explicit Dispose and the finalizer release
            // the same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // After the release the finalizer would have nothing to do, so it is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ProjectPointOnCurveBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public unsafe abstract partial class ProjectPointOnCurveWrapper : ProjectPointOnCurveBase
    {
        protected override void DeleteInstance()
        {
            // Deletes through a local copy and then nulls the field, so IsDisposed turns true and
            // no later path deletes the same object again.
            global::GeomAPI_ProjectPointOnCurve* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.atkf(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}
