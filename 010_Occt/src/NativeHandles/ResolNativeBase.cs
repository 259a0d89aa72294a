/*
 * Holds a raw native AppDef_TheResol pointer in a disposable wrapper, together with a flag that
 * records ownership. The constructors, SetInstance and the NativeInstancePtr setter install
 * pointers. Dispose and the finalizer both call Release, which frees through the virtual
 * DeleteInstance only for an owning wrapper and then clears the pointer and the flag.
 * ResolNativeOwner overrides DeleteInstance with the native freeing calls, and the base version
 * throws. Equality and hash codes are based on the native address.
 */
using System;
using System.Xml.Serialization;
using Occt;
namespace NativeHandles
{
    public abstract class ResolNativeBase : System.IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        [XmlIgnore]
        protected unsafe AppDef_TheResol* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ResolNativeBase(AppDef_TheResol* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning, so this wrapper frees the instance when disposed or finalized.
        /// </summary>
        public unsafe ResolNativeBase(AppDef_TheResol* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void Release()
        {
            // Skipping an empty wrapper makes repeated Dispose calls and a later finalizer
            // harmless.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // The wrapper is emptied whether or not it owned the instance.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }



        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer differs
        /// before storing the new one.
        /// </summary>
        public unsafe void SetInstance(AppDef_TheResol* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Ownership is left untouched, so the new pointer is freed later under the same flag.
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper alive past the read, so the finalizer cannot free
                // the native object first.
                IntPtr intPtr = new IntPtr(_NativeInstance); GC.KeepAlive(this); return intPtr;
            }
            set
            {
                IntPtr intPtr = value;
                AppDef_TheResol* instance = intPtr == IntPtr.Zero ? null : (AppDef_TheResol*)intPtr.ToPointer();
                // The old instance is freed before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe AppDef_TheResol* To(IntPtr intPtr)
        {
            // Converts the value only; no ownership is taken.
            return intPtr == IntPtr.Zero ? null : (AppDef_TheResol*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // No copy at this level; subclasses override.
            return null;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // True for any null pointer: never set, released, or assigned IntPtr.Zero.
                return (null == this || null == _NativeInstance);
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                // Setting this to false before Dispose keeps the native object alive; true makes
                // this wrapper free it.
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            bool b;
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                b = false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // The other object must be this runtime type or a subclass; then only the
                // addresses are compared, not ownership.
                b = (_NativeInstance == ((ResolNativeBase)obj)._NativeInstance);
            }
            else { b = false; }
            return b;
        }

        public override unsafe int GetHashCode()
        {
            // Address-based, matching the pointer comparison in Equals.
            return (int)(_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            // Thrown only when a subclass does not override; freeing needs type-specific native
            // calls.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Same Release on both paths, so a finalizer frees exactly as Dispose would.
                Release();
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Once released, the finalizer has nothing left to do.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ResolNativeBase()
        {
            // Runs only for wrappers that were never disposed.
            Dispose(false);
        }
    }
    public abstract partial class ResolNativeOwner : ResolNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            AppDef_TheResol* p = _NativeInstance;
            // A null pointer skips the calls, so a second deletion frees nothing.
            if (null != p)
            {
                AppDef_TheResol* ptr = p;
                // Module1.arqs runs first, then Module1.bpiv gets the same address as void*.
                Module1.arqs(ptr);
                Module1.bpiv((void*)ptr);
                // With the field cleared, a later Release sees no instance.
                _NativeInstance = null;
            }
        }
    }
}
