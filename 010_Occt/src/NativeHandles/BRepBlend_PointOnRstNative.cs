/*
 * Holds a raw native BRepBlend_PointOnRst pointer behind IDisposable and ties its freeing to an
 * ownership flag set at construction. Every release path goes through DeleteInstance: explicit
 * Dispose, the finalizer, SetInstance and the pointer setter. NativePointOnRstDeletableBase
 * implements it by calling Module1.ReleaseHandle and then Module1.bpiv on the same pointer. After
 * a release the field is null, which IsDisposed and IsNULL both report as disposed.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    public abstract class NativePointOnRstBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Native object behind this wrapper. It is null after release, and a wrapper created with
        /// a null pointer counts as disposed from the start.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepBlend_PointOnRst* _NativeInstance;
        /// <summary>
        /// Ownership flag. Only when it is true do ReleaseNative, SetInstance and the setter call
        /// DeleteInstance. DeleteOnFinalize can change it at any time, for example to hand the
        /// object to other code before disposal.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativePointOnRstBase(global::BRepBlend_PointOnRst* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// One-argument form: the wrapper owns the pointer and will free it.
        /// </summary>
        public unsafe NativePointOnRstBase(global::BRepBlend_PointOnRst* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Frees the object if owned, then drops both pointer and flag. The IsDisposed check makes
        /// repeated calls from Dispose and the finalizer do nothing after the first.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// Frees the current object when owned and replaced, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::BRepBlend_PointOnRst* instance)
        {
            if (instance != _NativeInstance && _DeleteOnFinalize) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // Reads the pointer into an IntPtr; KeepAlive stops collection of this wrapper
                // until the value is taken.
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            // An owned old object is freed before the new pointer is stored, unless the same
            // pointer is set again.
            set
            {
                global::BRepBlend_PointOnRst* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepBlend_PointOnRst*)value.ToPointer();
                }
                if (instance != _NativeInstance && _DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Plain conversion: Zero becomes null and any other value is reinterpreted as a
        /// BRepBlend_PointOnRst pointer.
        /// </summary>
        public static unsafe global::BRepBlend_PointOnRst* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_PointOnRst*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; derived wrappers supply a real clone.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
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

        [XmlIgnore]
        [Browsable(false)]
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
            // The type test uses this object's runtime type, so equality means the same native
            // address, not equal contents.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativePointOnRstBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The pointer value cast to int. Matching pointers give matching hashes, in line with
            // Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base cannot free the native type itself, so an owning wrapper that does not override
        /// this throws on release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Runs the same release whether called from Dispose or from the finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            // Disposes first and then suppresses finalization, so the finalizer does not repeat
            // the release later.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativePointOnRstBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class NativePointOnRstDeletableBase : NativePointOnRstBase
    {
        /// <summary>
        /// Releases a non-null pointer in two steps on the same address: Module1.ReleaseHandle with
        /// the pointer cast through opencascade.NativeInterfacePointer to opencascade.dbp, then
        /// Module1.bpiv. It then nulls the field, and a null field skips both calls.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepBlend_PointOnRst* ptr = this._NativeInstance;
            if (!(null == ptr))
            {
                global::BRepBlend_PointOnRst* ptr2 = ptr;
                Module1.ReleaseHandle((global::opencascade.dbp*)((global::opencascade.NativeInterfacePointer*)ptr2));
                Module1.bpiv((void*)ptr2);
                this._NativeInstance = null;
            }
        }
    }

}
