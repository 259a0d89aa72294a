/*
 * Owns or borrows a raw pointer to a native BRepFill_Evolved and uses _DeleteOnFinalize to decide
 * whether releasing the wrapper frees it. Dispose and the finalizer share interior_Dispose, which
 * calls the overridable DeleteInstance only for owned objects and then clears both the pointer and
 * the flag. SetInstance and the NativeInstancePtr setter free an owned old object before storing a
 * different one. Wrappers compare and hash by address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class EvolvedWrapperBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Null here makes IsDisposed true and turns every release path into a no-op.
        /// </summary>
        [XmlIgnore]
        protected unsafe BRepFill_Evolved* _NativeInstance;

        /// <summary>
        /// Only when true do disposal, finalization and pointer replacement call DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe EvolvedWrapperBase(BRepFill_Evolved* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so the native object is freed when this wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe EvolvedWrapperBase(BRepFill_Evolved* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Backs up Dispose: an owned object that was not disposed explicitly is freed when the
        /// collector finalizes the wrapper.
        /// </summary>
        ~EvolvedWrapperBase()
        {
            X_interior_Dispose();
        }

        void X_interior_Dispose()
        {
            interior_Dispose();
        }

        unsafe void interior_Dispose()
        {
            // Guards against double release, because after the first pass the pointer is null and
            // this test is false.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Reset even for non-owning wrappers, so the old address is never used again
                // through this object.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the old object through DeleteInstance only when this wrapper owns it and the new
        /// pointer differs, then takes the new one.
        /// </summary>
        public unsafe void SetInstance(BRepFill_Evolved* instance)
        {
            // Passing the current pointer again leaves it alone instead of freeing the object it
            // would then keep.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Holds this wrapper reachable past the read, so finalization cannot release the
                // object meanwhile.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntPtr num = value;
                // IntPtr.Zero becomes null, which detaches the wrapper after any owned old object
                // is freed.
                BRepFill_Evolved* instance = ((num == IntPtr.Zero) ? null : (BRepFill_Evolved*)(void*)num);
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepFill_Evolved* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (BRepFill_Evolved*)(void*)intPtr;
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var result = ((this == null || (void*)0 == (void*)_NativeInstance) ? 1 : 0) != 0;
                return result;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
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

            // Equality needs obj to be of this wrapper's runtime type or derived from it, and then
            // compares only addresses.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (((IntPtr)_NativeInstance == (IntPtr)((EvolvedWrapperBase)obj)._NativeInstance) ? 1 : 0) != 0;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address alone, consistent with Equals.
            return (int)(void*)_NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden; EvolvedWrapper frees the object through Module1 calls.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                X_interior_Dispose();
                return;
            }

            interior_Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization would only repeat the release that has already completed, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
