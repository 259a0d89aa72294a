/*
 * Keeps a native IntPatch_TheSearchInside object under a managed, disposable wrapper that notes
 * whether it owns the pointer. SearchInsideHandleBase holds the pointer and the ownership flag.
 * When Dispose, the finalizer, SetInstance or the NativeInstancePtr setter releases or swaps out
 * an owned object, they call the virtual DeleteInstance. The base DeleteInstance throws, and
 * SearchInsideNativeHandle overrides it with two Module1 calls: one on an address inside the
 * object and one on the object itself. Equality and hashing compare the raw pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class SearchInsideHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe IntPatch_TheSearchInside* _NativeInstance;

        /// <summary>
        /// Checked by ReleaseNative, SetInstance and the pointer setter before they delete
        /// anything.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        { Uninitialized = 0 }
        /// <summary>
        /// The caller chooses ownership, for example false when another wrapper or a native owner
        /// will free the object.
        /// </summary>
        public unsafe SearchInsideHandleBase(IntPatch_TheSearchInside* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Owns by default, so the object is deleted on Dispose or finalization.
        /// </summary>
        public unsafe SearchInsideHandleBase(IntPatch_TheSearchInside* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Idempotent: once the pointer is null, IsDisposed is true and later calls skip both
        /// deletion and clearing.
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
        /// The current object is deleted before the new one is stored, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(IntPatch_TheSearchInside* instance)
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
                var p = new IntPtr(_NativeInstance);
                var val = p;
                // Holds the wrapper alive until the pointer value is taken, so the finalizer
                // thread cannot free the object mid-read.
                GC.KeepAlive(this);
                return val;

            }
            // Setting a value deletes the previous object first, when this wrapper owns it and the
            // new pointer differs. Zero leaves the wrapper disposed.
            set
            {
                var p = (value == IntPtr.Zero) ? null : (IntPatch_TheSearchInside*)value.ToPointer();
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);

            }
        }
        /// <summary>
        /// Casts only: IntPtr.Zero gives null, and the result has no wrapper to free it.
        /// </summary>
        public static unsafe IntPatch_TheSearchInside* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            var t = (IntPatch_TheSearchInside*)intPtr.ToPointer();
            return t;
        }
        public virtual System.Object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return !(null != this) || null == this._NativeInstance;
            }
        }
        /// <summary>
        /// Setting false before Dispose leaves the object alive for its other owner; setting true
        /// makes this wrapper delete it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals (null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // Requires obj to be this wrapper's runtime type or derived from it; then the same
            // pointer means equal.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (bool)(_NativeInstance == ((SearchInsideHandleBase)obj)._NativeInstance);
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Follows the pointer value, so equal wrappers share a hash; an empty wrapper gives 0.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit and finalizer calls release the object the same way; the flag is unused.
            ReleaseNative();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~SearchInsideHandleBase()
        {
            // Only reached for wrappers that were never disposed explicitly.
            this.Dispose(false);
        }
    }
    public abstract partial class SearchInsideNativeHandle : SearchInsideHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Module1.azho receives the address 4 bytes past the start of the object, read as a
            // NativeDataRecord, and Module1.bpiv then receives the object pointer itself. The
            // field is cleared after both calls, and an empty wrapper is left alone.
            IntPatch_TheSearchInside* p;
            var instance = _NativeInstance;
            if (!(null == instance)) {
                p = instance;
                Module1.azho((NativeDataRecord*)((byte*)p + 0x4));
                Module1.bpiv((void*)p);
                _NativeInstance = null;
            }
        }
    }
}
