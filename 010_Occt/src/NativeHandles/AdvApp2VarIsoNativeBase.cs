/*
 * Manages the lifetime of a native AdvApp2Var_Iso pointer behind IDisposable. The constructors
 * store the pointer and whether this wrapper owns it, which is true by default. Dispose(true) from
 * user code and Dispose(false) from the finalizer both reach ReleaseNativeInstance, which frees an
 * owned object through DeleteInstance and then empties the wrapper. Derived classes supply
 * DeleteInstance and Clone. The base DeleteInstance throws, so releasing an owned, non-null
 * pointer without an override raises an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace NativeHandles
{
    public abstract class AdvApp2VarIsoNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        [XmlIgnore]
        protected unsafe AdvApp2Var_Iso* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe AdvApp2VarIsoNativeBase(AdvApp2Var_Iso* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership: the native object will be freed when this wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe AdvApp2VarIsoNativeBase(AdvApp2Var_Iso* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~AdvApp2VarIsoNativeBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Runs only while a pointer is held; resetting both fields afterwards means a repeated
        /// call, such as a second Dispose, neither frees twice nor throws.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (AdvApp2Var_Iso*)(void*)null;
            }
        }

        /// <summary>
        /// Calls DeleteInstance only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(AdvApp2Var_Iso* instance)
        {
            // For example, if the wrapper holds owned pointer A, passing A again deletes nothing,
            // while passing B deletes A first.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr result = (System.IntPtr)(void*)_NativeInstance;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // A zero IntPtr becomes a null pointer, which IsDisposed then reports as empty.
                AdvApp2Var_Iso* instance = (AdvApp2Var_Iso*)(void*)(value == System.IntPtr.Zero ? null : value.ToPointer());
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe AdvApp2Var_Iso* To(System.IntPtr intPtr)
        {
            // Static conversion only: it maps IntPtr.Zero to null and touches no wrapper's pointer
            // or ownership.
            return intPtr == System.IntPtr.Zero ? null : (AdvApp2Var_Iso*)(void*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty means no pointer is held; IsNULL returns this same value.
                return null == this || _NativeInstance == null;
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
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The match needs obj to be of this object's runtime type or a subclass of it, and
            // then only the addresses are compared.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (IntPtr)_NativeInstance == (IntPtr)((AdvApp2VarIsoNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Narrows the address to int through long, so only its low 32 bits affect the hash and
            // different addresses can share a hash.
            return (int)(long)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNativeInstance();
            }
            else
            {
                ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release stops the finalizer from running
            // Dispose(false) again later.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
