/*
 * Ties a native GeomLProp_SurfaceTool object, held by raw pointer, to a .NET object that can free
 * it. Two fields carry all state: the pointer and the ownership flag. Replacing the pointer
 * through SetInstance or NativeInstancePtr frees the previous object first when it is owned.
 * Dispose and the finalizer call Release, which frees the object once and nulls the pointer.
 * Freeing itself is left to DeleteInstance, which SurfaceToolNativeBase overrides because the base
 * version throws.
 */
using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;
using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;

namespace NativeHandles
{
    public abstract class SurfaceToolBase : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::GeomLProp_SurfaceTool* _NativeInstance;

        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass true to make Dispose and the finalizer free the object, or false to borrow it.
        /// </summary>
        public unsafe SurfaceToolBase(global::GeomLProp_SurfaceTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe SurfaceToolBase(global::GeomLProp_SurfaceTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void Release()
        {
            if (!IsDisposed)
            {
                // An unowned pointer is dropped without a call into native code.
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// A null argument frees an owned object and leaves the wrapper released.
        /// </summary>
        public unsafe void SetInstance(global::GeomLProp_SurfaceTool* instance)
        {
            // The old object is freed only when this wrapper owns it and the new
            // pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr ptr = new global::System.IntPtr(_NativeInstance);
                // Prevents finalization, and thus freeing, until the pointer copy is made.
                global::System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::GeomLProp_SurfaceTool* instance = value == global::System.IntPtr.Zero ? null : (global::GeomLProp_SurfaceTool*)value.ToPointer();
                // Frees the current object before storing the new one, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                // Keeps this wrapper alive until the new pointer is stored.
                global::System.GC.KeepAlive(this);
            }
        }

        public static unsafe global::GeomLProp_SurfaceTool* To(global::System.IntPtr intPtr)
        {
            if (intPtr == global::System.IntPtr.Zero)
                return null;
            else
                return (global::GeomLProp_SurfaceTool*)intPtr.ToPointer();
        }

        /// <summary>
        /// Yields null unless overridden.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        /// <summary>
        /// Turning this off before Dispose leaves the native object for another owner to free.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            // Only an obj of this runtime type or a subtype can be equal, and then only if it
            // wraps the same pointer; two released wrappers both hold null and are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                return _NativeInstance == ((SurfaceToolBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the pointer so that Equals and hashing agree; a null pointer gives 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Called on release of an owned object and when an owned pointer is swapped for a
        /// different one, so an owning subclass must override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Release();
        }

        public void Dispose()
        {
            Dispose(true);
            // Release already ran, so finalization is suppressed.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        ~SurfaceToolBase()
        {
            // Lets an undisposed but owning wrapper still free its native object.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class SurfaceToolNativeBase : SurfaceToolBase
    {
        /// <summary>
        /// Hands the pointer to bpiv alone, without DestructWrapper, then nulls the field; it does
        /// nothing when the field is already null.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::GeomLProp_SurfaceTool* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
