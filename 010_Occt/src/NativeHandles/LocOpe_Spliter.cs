/*
 * Holds a native LocOpe_Spliter pointer in a managed object that deletes it only when it owns it.
 * State is the pointer plus an ownership flag. SetInstance and NativeInstancePtr replace the
 * pointer, deleting the old one first when owned. Dispose and the finalizer route through
 * ReleaseNative, which deletes at most once and then clears both fields. SpliterHandle deletes via
 * Module1.awgz and then Module1.bpiv, and the Occt class maps IntPtr values to native pointers and
 * to wrappers, returning null for IntPtr.Zero.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class SpliterHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe LocOpe_Spliter* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SpliterHandleBase(LocOpe_Spliter* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe SpliterHandleBase(LocOpe_Spliter* instance)
        {
            // Defaulting to true makes this the owning constructor; the two-argument overload lets
            // a caller wrap a pointer that other code frees.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both resets run even when the flag was false, so a non-owning wrapper is also
                // marked disposed after release.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is released only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(LocOpe_Spliter* instance)
        {
            // Example: an owning wrapper given a different pointer deletes the old object and
            // keeps ownership, so it will also delete the new one on Dispose.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                // The KeepAlive call keeps the wrapper reachable until after the field read, so
                // its finalizer cannot run first.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                LocOpe_Spliter* instance = value == IntPtr.Zero ? null : (LocOpe_Spliter*)value.ToPointer();
                // The old instance is deleted before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to null; any other value is cast directly.
        /// </summary>
        public static unsafe LocOpe_Spliter* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (LocOpe_Spliter*)intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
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
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Matching wrappers compare by native address only; the ownership flag plays no
                // part.
                return _NativeInstance == ((SpliterHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the address as an int, matching Equals; a disposed wrapper hashes to 0.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Owning wrappers reach this during release or a pointer swap unless the subclass
            // overrides it, as SpliterHandle does.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // ReleaseNative has already run, so finalization is suppressed rather than repeated.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~SpliterHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class SpliterHandle : SpliterHandleBase
    {
        /// <inheritdoc />
        protected unsafe override void DeleteInstance()
        {
            LocOpe_Spliter* n = _NativeInstance;
            if (null != n)
            {
                LocOpe_Spliter* instance = n;
                // Module1.awgz receives the typed pointer first and Module1.bpiv the same address
                // as void* second; the field is then nulled so IsDisposed reports true.
                Module1.awgz(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class LocOpe_Spliter : NativeHandles.SpliterHandle
    {
        /// <summary>
        /// global:: is required because within Occt the bare name LocOpe_Spliter is this managed
        /// class, not the native type.
        /// </summary>
        public new static unsafe global::LocOpe_Spliter* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::LocOpe_Spliter*)instancePtr.ToPointer();
        }

        public static unsafe LocOpe_Spliter Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LocOpe_Spliter((global::LocOpe_Spliter*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe LocOpe_Spliter Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LocOpe_Spliter((global::LocOpe_Spliter*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // False is passed as the ownership argument, the value that in the base class keeps
            // release from deleting.
            return new LocOpe_Spliter(NativeInstance, false);
        }
    }
}
