/*
 * Wraps a raw native image pointer in a disposable .NET object that tracks whether it owns that
 * pointer. The owning flag is set by the constructors or through DeleteOnFinalize. It decides
 * whether Dispose, the finalizer, SetInstance and the NativeInstancePtr setter call
 * DeleteInstance, which subclasses must override because the base version throws. Dispose and the
 * finalizer both route through __Finalize_, which clears the pointer, so later calls find
 * IsDisposed true and do nothing. Equality and hashing depend on the native address rather than on
 * the wrapper object.
 */
namespace NativeHandles
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public abstract class ImageNativeObject: IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepAlgo_Image* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ImageNativeObject(BRepAlgo_Image* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the pointer is deleted when the wrapper is
        /// disposed or finalized.
        /// </summary>
        public unsafe ImageNativeObject(BRepAlgo_Image* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private void __Finalize()
        {
            __Finalize_();
        }

        private unsafe void __Finalize_()
        {
            // The IsDisposed guard means a second Dispose finds a null pointer and never deletes
            // the same instance twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Ownership and pointer are both cleared, so the wrapper ends in the disposed
                // state even when it never owned the pointer.
                _DeleteOnFinalize = false;
                _NativeInstance = ((BRepAlgo_Image*)0);
            }
        }

        public unsafe void SetInstance(BRepAlgo_Image* instance)
        {
            // Any currently held image is freed, when this wrapper owns it and the new pointer
            // differs, before the new pointer is taken.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets the pointer to the native object/instance.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr returnValue = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot clear or delete it in between.
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                BRepAlgo_Image* _temp;
                if (value == IntPtr.Zero)
                    _temp = ((BRepAlgo_Image*)0);
                else
                    _temp = (BRepAlgo_Image*)value.ToPointer();
                // The old image is freed, when this wrapper owns it and the new pointer differs,
                // before the new address is stored.
                if (_DeleteOnFinalize && _temp != _NativeInstance) DeleteInstance();
                _NativeInstance = _temp;
                GC.KeepAlive(this);
            }
        }
        
        public static unsafe BRepAlgo_Image* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)  return ((BRepAlgo_Image*)0);
            return (BRepAlgo_Image*)intPtr.ToPointer();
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
            get { return (null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance);   // 任一为空 1
                    
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Any object of this wrapper's type or a type derived from it compares by native
            // address, so a subclass Clone and its source are equal because they hold the same
            // pointer.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // references should be to same memory now.
                return (IntPtr)_NativeInstance == (IntPtr)((ImageNativeObject)obj)._NativeInstance;
            }
            else return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the native address cast to int, so wrappers that are equal by address
            // also hash alike.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// In this class it is called only while the wrapper owns its pointer; subclasses must
        /// override it because this version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) __Finalize();
            else
            {
                __Finalize();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because the pointer has already been handled by
            // Dispose(true).
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~ImageNativeObject()
        {
            Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized,
        }
    }
}
