/*
 * Wraps a raw native TNaming_ShapesSet pointer in a disposable managed object and records whether
 * the wrapper owns it. Dispose and the finalizer both go through ReleaseInstance, which calls
 * DeleteInstance only for an owned pointer. ReleaseInstance then clears both the pointer and the
 * ownership flag. SetInstance and the NativeInstancePtr setter swap pointers and delete the old
 * one first when it is owned. DeleteInstance throws here, so a subclass must override it. Equality
 * and hashing compare the pointer address.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class ShapesSetNativeBase :  System.IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        protected unsafe global::TNaming_ShapesSet* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes the wrapper borrow the pointer, so releasing it only forgets the
        /// pointer and never calls DeleteInstance.
        /// </summary>
        public unsafe ShapesSetNativeBase(global::TNaming_ShapesSet* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload takes ownership, so the pointer is deleted when the wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe ShapesSetNativeBase(global::TNaming_ShapesSet* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // Returning early when the pointer is already null means Dispose followed by the
            // finalizer deletes at most once.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership is dropped too, so a pointer later passed to SetInstance is not
                // deleted unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(global::TNaming_ShapesSet* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is left unchanged, so an owning wrapper also becomes the owner of
            // the new pointer.
            _NativeInstance = instance;
        }

        [XmlIgnore, 
         Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr __result0;
                __result0 = new System.IntPtr((void*)_NativeInstance);
                System.IntPtr __result = __result0;
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the native object during this call.
                GC.KeepAlive(this);
                return __result;
            }
            set
            {
                global::TNaming_ShapesSet* _value;
                System.IntPtr __unmanaged = value;
                if ((System.IntPtr)__unmanaged == System.IntPtr.Zero)
                    _value = null;
                else
                    _value = (global::TNaming_ShapesSet*)__unmanaged.ToPointer();
                // Deletes the old instance before storing the new one, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();
                _NativeInstance = _value;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TNaming_ShapesSet* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (global::TNaming_ShapesSet*)intPtr.ToPointer();
        }

        public virtual System.Object Clone()
        {
            return null;
        }



        [XmlIgnore, 
         Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore, 
         Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return null == _NativeInstance;
            }
        }

        [XmlIgnore, 
         Browsable(false)]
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
        public override unsafe bool Equals(System.Object obj)
        {
            System.Object __arg0 = (System.Object)null;
            if (System.Object.ReferenceEquals(__arg0, obj))
            {
                GC.KeepAlive(this);
                return 0 != 0;
            }
            // IsInstanceOfType accepts this runtime type or a subclass, so x.Equals(y) can be true
            // while y.Equals(x) is false when y's type derives from x's.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ShapesSetNativeBase)obj)._NativeInstance;
            }
            return 0 != 0;
        }

        public override unsafe System.Int32 GetHashCode()
        {
            // On 64-bit processes the address is truncated to 32 bits; equal pointers still give
            // equal hashes, and null gives 0.
            return (System.Int32)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden, so an owning wrapper fails on release if its subclass does
            // not replace this.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run ReleaseInstance, so explicit disposal and finalization release the
            // pointer in the same way.
            if (disposing)
            {
                ReleaseInstance();
                return;
            }
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and releases the pointer only when the wrapper
        /// owns it.
        /// </summary>
        ~ShapesSetNativeBase()
        {
            Dispose(false);
        }
    }
}
