/*
 * Wraps a raw native ShapeBuild_Vertex pointer together with an ownership flag that decides
 * whether the native object is deleted when the wrapper is disposed, finalized or given a new
 * pointer. Dispose and the finalizer both go through ReleaseInstance, which calls the overridable
 * DeleteInstance only while the flag is set and then clears both pointer and flag, so a second
 * release does nothing. Equality, hashing and the disposed state all come from the pointer value
 * alone. The base DeleteInstance throws, so an owning wrapper depends on a subclass override.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class VertexHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::ShapeBuild_Vertex* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        ///<param name="deleteOnFinalize">C++ object will be deleted in pair with C# instance, when set to true</param>
        public VertexHandleBase(global::ShapeBuild_Vertex* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to owning the native object, so disposing or finalizing this wrapper deletes
        /// it.
        /// </summary>
        public VertexHandleBase(global::ShapeBuild_Vertex* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization; it
        /// still deletes an owned object.
        /// </summary>
        ~VertexHandleBase()
        {
            Dispose(false);
        }
        private void ReleaseInstance()
        {
            // IsDisposed just tests the pointer for null, so a wrapper already released or built
            // around null skips deletion.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag as well means a later SetInstance on this wrapper will not
                // delete whatever pointer it is given.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then takes the new pointer without changing the flag.
        /// </summary>
        public void SetInstance(global::ShapeBuild_Vertex* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the native object during the call.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero maps to a null pointer; passing it while owning deletes the current
                // object and leaves IsDisposed true.
                var instance = value == IntPtr.Zero ? null : (global::ShapeBuild_Vertex*)value.ToPointer();
                // The new pointer is computed before the old object is deleted, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        public static global::ShapeBuild_Vertex* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeBuild_Vertex*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            // Returns null here; the shown subclasses override it to return a wrapper over the
            // same pointer.
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            // Same answer as IsDisposed: true exactly when the pointer is null.
            get { return IsDisposed; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The check uses this object's runtime type, so obj may be that type or a subclass;
            // wrappers around the same native address compare equal whatever their ownership
            // flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((VertexHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Equal pointers give equal hashes, matching Equals; a null pointer hashes to 0.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Reached only when the ownership flag is set and no subclass has overridden this
            // method.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored: the explicit and finalizer paths release in the same
            // way.
            ReleaseInstance();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
