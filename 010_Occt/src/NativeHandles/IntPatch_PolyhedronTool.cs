/*
 * Holds a raw native IntPatch_PolyhedronTool pointer together with a flag saying whether this
 * managed object must free it. Both Dispose and the finalizer release through ReleaseNative.
 * ReleaseNative invokes DeleteInstance only when the pointer is owned and then nulls the field,
 * which is what IsDisposed reports. PolyhedronToolHandle implements DeleteInstance, and replacing
 * the pointer through SetInstance or NativeInstancePtr frees an owned old pointer before storing
 * the new one.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// IntPatch_PolyhedronTool
    /// </summary>
    public abstract class ToolHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::IntPatch_PolyhedronTool* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ToolHandleBase(global::IntPatch_PolyhedronTool* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Treats the given pointer as owned, so disposal will free it.
        /// </summary>
        public unsafe ToolHandleBase(global::IntPatch_PolyhedronTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~ToolHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Guards against a double release: the first pass nulls the pointer and clears ownership,
        /// so later calls find IsDisposed true and stop. Unowned pointers are forgotten without
        /// deletion.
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
        /// The current object is freed only when this wrapper owns it and the new pointer
        /// differs, and before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(global::IntPatch_PolyhedronTool* instance)
        {
            // Ownership is not reset, so the new pointer inherits it; if the same pointer is
            // passed, nothing is freed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper in the released
                // state.
                global::IntPatch_PolyhedronTool* instance = value == IntPtr.Zero ? null : (global::IntPatch_PolyhedronTool*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                // Keeps the wrapper reachable past the store, so the finalizer cannot run before
                // the store completes.
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IntPatch_PolyhedronTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::IntPatch_PolyhedronTool*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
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

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Matches only objects of this runtime type or a subclass, then compares native
            // addresses; ownership flags play no part.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ToolHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only when a subclass does not override DeleteInstance and an owned pointer
            // is released; it throws instead of freeing.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because Dispose(true) has already released the object.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    /// <summary>
    /// IntPatch_PolyhedronTool
    /// </summary>
    public abstract partial class PolyhedronToolHandle : ToolHandleBase
    {
        #region Methods

        protected override unsafe void DeleteInstance()
        {
            var instancePtr = _NativeInstance;
            if (instancePtr != null)
            {
                // Module1.bpiv receives the pointer; the field is then nulled so that
                // ReleaseNative sees the object as gone.
                Module1.bpiv(instancePtr);
                _NativeInstance = null;
            }
        }        
        #endregion
    }

}
