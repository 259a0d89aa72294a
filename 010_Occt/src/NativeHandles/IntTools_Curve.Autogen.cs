/*
 * Wraps a raw native intersection-curve pointer in a disposable managed object, with an ownership
 * flag that decides whether the pointer is freed. Dispose and the finalizer both route to Destroy.
 * Replacing the pointer through SetInstance or the NativeInstancePtr setter may also free the old
 * object. Every such free goes through DeleteInstance, which IntToolsCurveNativeObject overrides
 * with a single native release call. Identity, equality and hashing are all based on the pointer
 * value alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    public abstract class CurveNativeObject : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native curve pointer. A null value is what IsDisposed treats as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe IntTools_Curve* _NativeInstance;
        
        /// <summary>
        /// Ownership flag. Only when it is true do Destroy, SetInstance and the pointer setter call
        /// DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe CurveNativeObject(IntTools_Curve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Single-argument form: the wrapper becomes the owner and frees the curve on disposal.
        /// </summary>
        public unsafe CurveNativeObject(IntTools_Curve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Guarded by IsDisposed, so the second of Dispose and the finalizer finds a null pointer
        /// and returns. Clearing the flag as well keeps a later pointer assignment from deleting
        /// anything.
        /// </summary>
        private unsafe void Destroy()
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
        /// The new pointer takes over whatever ownership the old one had. The flag itself is left
        /// unchanged.
        /// </summary>
        public unsafe void SetInstance(IntTools_Curve* instance)
        {
            // Frees the current curve only when this wrapper owns it and
            // the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __retval = new System.IntPtr((void*)_NativeInstance);
                // Keeps the wrapper alive past the read so its finalizer cannot release the curve
                // while the address is being taken.
                GC.KeepAlive(this);
                return __retval;
            }
            
            set
            {
                IntTools_Curve* ptr;
                IntPtr pointer = value;
                // A zero IntPtr becomes a null pointer, which IsDisposed then reports as disposed.
                if (pointer == System.IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (IntTools_Curve*)pointer.ToPointer();
                // The previous curve is deleted, when this wrapper owns it and
                // the new pointer differs, before the new pointer is stored.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without wrapping or taking ownership. Zero maps to null.
        /// </summary>
        public static unsafe IntTools_Curve* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (IntTools_Curve*)intPtr.ToPointer();
        }

        /// <summary>
        /// Null here. IntTools_Curve overrides it with a non-owning copy.
        /// </summary>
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
                // The state value is 0 while a pointer is held and 1 otherwise, so the result is
                // true only for a null pointer.
                bool __retval;
                int state;
                if (null != this && _NativeInstance != null)
                    state = 0;
                else
                    state = 1;
                __retval = ((byte)state != 0);
                return __retval;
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
            // Accepts obj only when it is this runtime type or a subtype. Equality then compares
            // the raw pointers alone.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CurveNativeObject)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the pointer value, so it matches the pointer-based Equals.
            return ((int)this._NativeInstance);
        }

        /// <summary>
        /// Throws unless overridden, so an owning wrapper of a class without an override fails on
        /// disposal.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Destroy();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The native curve is already released or forgotten, so the finalizer is not needed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~CurveNativeObject()
        {
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
    public abstract partial class IntToolsCurveNativeObject : CurveNativeObject
    {
        /// <summary>
        /// Passes the pointer with the argument 1 to one native routine, then nulls the field. A
        /// null pointer makes this a no-op.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            IntTools_Curve* __this__ = _NativeInstance;
            if (__this__ != null)
            {
                Module1.atjw(__this__, 1);
                _NativeInstance = null;
            }
        }
    }
}
