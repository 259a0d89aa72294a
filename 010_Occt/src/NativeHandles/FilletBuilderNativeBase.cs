/*
 * Manages the lifetime of a native FilletSurf_Builder pointer behind IDisposable, with a flag
 * deciding whether this wrapper frees it. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all free the native object through the virtual DeleteInstance, and only
 * while the flag is set. ReleaseNative clears both the pointer and the flag, so later release
 * attempts find nothing to do. The base DeleteInstance throws, leaving the actual freeing to
 * subclasses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

using Occt;
namespace NativeHandles
{
    public abstract class FilletBuilderNativeBase: IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe FilletSurf_Builder* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public enum InitMode : int
        {
            Uninitialized,
        }

        public unsafe FilletBuilderNativeBase(FilletSurf_Builder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Always takes ownership, so disposing or finalizing this wrapper frees the builder.
        /// </summary>
        public unsafe FilletBuilderNativeBase(FilletSurf_Builder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        

        #region "Dispose"
        /// <summary>
        /// Example: an owning wrapper frees the builder on its first Dispose; after that the
        /// pointer is null, IsDisposed is true, and the finalizer or a second Dispose skips
        /// everything.
        /// </summary>
        unsafe void ReleaseNative()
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
        #endregion

        /// <summary>
        /// The current instance is deleted through DeleteInstance only when this wrapper owns
        /// it and the new pointer differs.
        /// </summary>
        public  unsafe void SetInstance(FilletSurf_Builder* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance =instance;
        }
        
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr{
            get{
                var result = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is copied, so the finalizer cannot
                // free the builder meanwhile.
                GC.KeepAlive(this);
                return result;
            }
            set{
                FilletSurf_Builder* _value;
                var ptr = (IntPtr)value;
                if(ptr == IntPtr.Zero)
                    _value = null;
                else
                    _value = (FilletSurf_Builder*)ptr.ToPointer();
                // The setter frees the previous instance, when this wrapper owns it and the
                // new pointer differs, before storing the new one, just as SetInstance does.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();
                _NativeInstance = _value; 
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only reinterprets the address; IntPtr.Zero gives null, and no wrapper or ownership is
        /// created.
        /// </summary>
        public static unsafe FilletSurf_Builder* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
                return null;
            return (FilletSurf_Builder*)intPtr.ToPointer();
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

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when no pointer is held.
                return  (null == this || null == _NativeInstance)  ;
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
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // The other object must be this wrapper's runtime type or derive from it; equality is
            // then by native address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((FilletBuilderNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Hashes the address converted to int, so wrappers equal by address hash alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden, so owning wrappers need a subclass that supplies the real
            // deletion.
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not consulted; Dispose and the finalizer release in the same
            // way.
            ReleaseNative();
        }
        public void Dispose()
        {
            Dispose(true);
            // Release is already done, so the finalizer is suppressed to avoid a second release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~FilletBuilderNativeBase()
        {
            // Reached only when Dispose was never called.
            Dispose(false);
        }
    }
}
