/*
 * Binds a native IntPatch_PrmPrmIntersection pointer to a managed wrapper that may or may not own
 * it. Both Dispose and the finalizer end in ReleaseNative. ReleaseNative frees through
 * DeleteInstance only when ownership is set and then clears the pointer, so a null pointer is the
 * disposed state. PrmIntersectionHandle supplies a two-step deletion, and SetInstance and the
 * NativeInstancePtr setter release an owned previous pointer before taking a new one.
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
    /// IntPatch_PrmPrmIntersection
    /// </summary>
    public abstract class PrmIntersectionHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::IntPatch_PrmPrmIntersection* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller decides ownership; false means disposal leaves the native object alive.
        /// </summary>
        public unsafe PrmIntersectionHandleBase(global::IntPatch_PrmPrmIntersection* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe PrmIntersectionHandleBase(global::IntPatch_PrmPrmIntersection* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~PrmIntersectionHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Repeated calls do nothing once the pointer is null. The flag is cleared too, so a
        /// wrapper given a new pointer through SetInstance after release does not own it until
        /// DeleteOnFinalize is set.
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
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::IntPatch_PrmPrmIntersection* instance)
        {
            // The flag is kept, so an owning wrapper takes ownership of the new pointer as well;
            // handing back the current pointer deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // A released wrapper yields IntPtr.Zero.
                var ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::IntPatch_PrmPrmIntersection* instance = value == IntPtr.Zero ? null : (global::IntPatch_PrmPrmIntersection*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IntPatch_PrmPrmIntersection* To(IntPtr intPtr)
        {
            // Zero maps to null; any other value is simply cast to the native type.
            if (intPtr == IntPtr.Zero) return null;
            return (global::IntPatch_PrmPrmIntersection*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Setting this to false before disposal lets the native object outlive the wrapper;
            // setting it to true makes the wrapper free the object.
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of the same runtime type or a subclass; the result then depends on the
            // native addresses only.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((PrmIntersectionHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base frees nothing itself, so an owned release without an override throws here.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // disposing is unused, so both paths release in the same way.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    /// <summary>
    /// IntPatch_PrmPrmIntersection
    /// </summary>
    public abstract partial class PrmIntersectionHandle : PrmIntersectionHandleBase
    {
        #region Methods

        protected override unsafe void DeleteInstance()
        {
            var instancePtr = _NativeInstance;
            if (instancePtr != null)
            {
                // First hands Module1.bckc the address 4 bytes past the start of the instance,
                // viewed as a ContourNode*, then hands the instance itself to Module1.bpiv.
                Module1.bckc((ContourNode*)((byte*)instancePtr + 4));
                Module1.bpiv(instancePtr);
                // Clearing the field makes IsDisposed true.
                _NativeInstance = null;
            }
        }        
        #endregion
    }

}
