/*
 * Holds a BRepAlgo_FaceRestrictor native pointer together with a flag saying whether this wrapper
 * must free it. Release runs from Dispose or the finalizer through Dispose(bool), then __Finalize
 * and __Finalize_. __Finalize_ calls the virtual DeleteInstance when the flag is set and then
 * zeroes both fields. SetInstance and the NativeInstancePtr setter replace the pointer and free
 * the old one under the same flag. The base DeleteInstance throws, so owning wrappers need a
 * subclass that overrides it.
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

    public abstract class FaceRestrictorNativeObject: IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepAlgo_FaceRestrictor* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false for a pointer whose native object is owned elsewhere, so disposing this
        /// wrapper never frees it.
        /// </summary>
        public unsafe FaceRestrictorNativeObject(BRepAlgo_FaceRestrictor* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe FaceRestrictorNativeObject(BRepAlgo_FaceRestrictor* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only forwards; both branches of Dispose(bool) land here.
        /// </summary>
        private void __Finalize()
        {
            __Finalize_();
        }

        /// <summary>
        /// Guarded by IsDisposed, so calls after the first do nothing. Example: with the flag true,
        /// the first call frees the object and zeroes the pointer; a later finalizer run sees a
        /// zero pointer and returns.
        /// </summary>
        private unsafe void __Finalize_()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = ((BRepAlgo_FaceRestrictor*)0);
            }
        }

        /// <summary>
        /// Frees the currently held object before adopting the new one, only when this wrapper owns
        /// it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(BRepAlgo_FaceRestrictor* instance)
        {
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
                // cannot free the object during the read.
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                BRepAlgo_FaceRestrictor* _temp;
                if (value == IntPtr.Zero)
                    _temp = ((BRepAlgo_FaceRestrictor*)0);
                else
                    _temp = (BRepAlgo_FaceRestrictor*)value.ToPointer();
                // Setting the pointer frees the old native object first, only when this wrapper
                // owns it and the new pointer differs, as long as the subclass override deletes
                // it.
                if (_DeleteOnFinalize && _temp != _NativeInstance) DeleteInstance();
                _NativeInstance = _temp;
                GC.KeepAlive(this);
            }
        }
        
        public static unsafe BRepAlgo_FaceRestrictor* To(IntPtr intPtr)
        {
            // Static conversion only: no wrapper is built and ownership is not touched.
            if (intPtr == IntPtr.Zero)  return ((BRepAlgo_FaceRestrictor*)0);
            return (BRepAlgo_FaceRestrictor*)intPtr.ToPointer();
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

        /// <summary>
        /// True exactly when the stored pointer is zero, since the address is tested as an IntPtr.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return (null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance);   // 任一为空 1
                    
            }
        }

        /// <summary>
        /// Clearing this before Dispose leaves the native object alive; release then only zeroes
        /// the pointer.
        /// </summary>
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
            // obj must share this wrapper's runtime type or derive from it; the two native
            // addresses then decide equality.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // references should be to same memory now.
                return (IntPtr)_NativeInstance == (IntPtr)((FaceRestrictorNativeObject)obj)._NativeInstance;
            }
            else return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the address converted to int, which matches Equals, since Equals also
            // compares addresses.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Throws in the base, so an owning wrapper must come from a subclass that overrides
            // this method.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both values of A_0 take the same release path, so calls from Dispose and from the
            // finalizer behave alike.
            if (A_0) __Finalize();
            else
            {
                __Finalize();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Release has already run, so the finalizer is suppressed and does not release a
            // second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~FaceRestrictorNativeObject()
        {
            Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized,
        }
    }
}
