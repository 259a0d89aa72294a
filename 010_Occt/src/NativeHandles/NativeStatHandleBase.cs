/*
 * Wraps a pointer to Interface_STAT's native instance type and ties its freeing to an ownership
 * flag. Constructors set the pointer and flag, with ownership as the default. Dispose, the
 * finalizer, SetInstance and the NativeInstancePtr setter all free through the virtual
 * DeleteInstance, and only when the flag is true and a pointer is held. The base DeleteInstance
 * throws, so an owning subclass must override it. Equality compares pointers, and a null pointer
 * marks the wrapper as disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace NativeHandles
{
    public abstract class NativeStatHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer; null means released or never set.
        /// </summary>
        [XmlIgnore]
        protected unsafe Interface_STAT._Internal.InstanceType* _NativeInstance;
        /// <summary>
        /// True means this wrapper frees the pointer on release or replacement.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe NativeStatHandleBase(Interface_STAT._Internal.InstanceType* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// The one-argument form owns the instance, so it is freed on Dispose or finalization.
        /// </summary>
        public unsafe NativeStatHandleBase(Interface_STAT._Internal.InstanceType* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Gives the same release as Dispose when a caller forgot to dispose.
        /// </summary>
        ~NativeStatHandleBase()
        {
            Dispose(false);
        }
        /// <summary>
        /// Frees an owned instance once, then nulls the pointer and clears the flag, so a second
        /// call, from Dispose then the finalizer, does nothing.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// differs.
        /// </summary>
        public unsafe void SetInstance(Interface_STAT._Internal.InstanceType* instance)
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
                var __ret = new IntPtr(_NativeInstance);
                // Keeps this wrapper reachable until the pointer is copied, so the finalizer
                // cannot free it first.
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                Interface_STAT._Internal.InstanceType* __instance;
                if (value == IntPtr.Zero)
                    __instance = null;
                else
                    __instance = (Interface_STAT._Internal.InstanceType*)value.ToPointer();
                // The setter also deletes the current instance first, only when this wrapper owns
                // it and the new pointer differs; setting IntPtr.Zero just frees an owned one and
                // leaves the wrapper disposed.
                if (_DeleteOnFinalize && __instance != _NativeInstance) DeleteInstance();
                _NativeInstance = __instance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Returns null for IntPtr.Zero, otherwise the value as a typed pointer, without checking
        /// it.
        /// </summary>
        public unsafe static Interface_STAT._Internal.InstanceType* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (Interface_STAT._Internal.InstanceType*)intPtr.ToPointer();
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
                return IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Depends only on the pointer; ownership has no effect on it.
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
            // Matches only wrappers of this runtime type or a subclass holding the same pointer,
            // so two released wrappers of that type are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeStatHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Truncates the address to int; equal pointers still hash equally, consistent with
            // Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // The base version throws, so release of an owned instance fails unless a subclass
            // overrides this.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }
        public void Dispose()
        {
            Dispose(true);
            // Skips the finalizer after an explicit release, which would find nothing left to
            // free.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

}
