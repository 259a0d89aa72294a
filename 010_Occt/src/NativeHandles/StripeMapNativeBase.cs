using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Abstract Handle
    /// </summary>
    public abstract class StripeMapNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The C++ instance.
        /// </summary>
        [XmlIgnore()]
        protected unsafe ChFiDS_StripeMap* _NativeInstance = null;
        
        /// <summary>
        /// Flag indicating if C++ instance should be deleted when this object is finalized.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Initializes a  instance.
        /// </summary>
        /// <param name='instance'>The instance.</param>
        /// <param name='deleteOnFinalize'>if set to <c>true</c> this instance will be deleted when garbage collected.</param>
        public unsafe StripeMapNativeBase(ChFiDS_StripeMap* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is stored as given. Ownership follows deleteOnFinalize, so pass false
            // for memory that another native object owns.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Initializes a  instance
        /// with <see cref='DeleteOnFinalize'/> defaulted to
        /// <c>true</c>.
        /// </summary>
        /// <param name='instance'>The instance.</param>
        public unsafe StripeMapNativeBase(ChFiDS_StripeMap* instance)
        {
            // This overload takes ownership, so disposing passes the pointer to DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Both Dispose branches arrive here with true, so the disposing flag never changes what
        /// gets released.
        /// </summary>
        private void InternalDispose()
        {
            this.InternalDispose(true);
        }

        private unsafe void InternalDispose(bool disposing)
        {
            // A null pointer counts as disposed, so a repeated Dispose, or one on a wrapper around
            // null, does nothing.
            if ( !IsDisposed )
            {
                // A borrowed pointer is only forgotten here and never released.
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                
                // Clearing both fields makes every later Dispose a no-op.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Inside an instance member this is never null, so in practice this reports only
                // whether the pointer is null.
                return ((null == this) || (null == _NativeInstance));
            }
        }


        /// <summary>
        /// Sets the C++ instance.
        /// </summary>
        /// <param name='instance'>The new C++ instance.</param>
        public unsafe void SetInstance(ChFiDS_StripeMap* instance)
        {
            // DeleteInstance runs only when this wrapper owns it and the new pointer differs, so
            // the old pointer is released. The flag then carries over unchanged to the new
            // pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets a pointer to the C++ instance.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The address stays usable only until this wrapper is disposed. KeepAlive stops
                // the wrapper being collected before the address is read.
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                ChFiDS_StripeMap* pointerInstance = null;
                IntPtr intPtrInstance = value;
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting
                // IsDisposed.
                if (intPtrInstance == IntPtr.Zero)
                {
                    pointerInstance = (ChFiDS_StripeMap*) 0;
                }
                else
                {
                    pointerInstance = (ChFiDS_StripeMap*) intPtrInstance.ToPointer();
                }
                // As in SetInstance, the current pointer is released before the new one is stored,
                // only when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && pointerInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = pointerInstance;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts an IntPtr to C++ instance pointer.
        /// </summary>
        public static unsafe ChFiDS_StripeMap* To(IntPtr intPtr)
        {
            // A zero handle yields null. No other check is made on the address.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (ChFiDS_StripeMap*) intPtr.ToPointer();
        }
        

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public virtual object Clone()
        {
            // Concrete wrappers override this. The base returns null.
            return null;
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is NULL.
        /// </summary>
        
        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when IsDisposed is, which means the pointer is null.
                return IsDisposed;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating if the C++ instance should be deleted
        /// when this .Net instance is finalized.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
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
                // Changing this after construction decides whether Dispose releases the pointer.
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name='obj'>The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if ( Object.ReferenceEquals(null, obj) )
            {
                GC.KeepAlive(this);
                return false;
            }
            
            // obj must be of this wrapper's runtime type or a subtype of it. Equality is by native
            // address, so two wrappers over one pointer are equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((StripeMapNativeBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a  object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override unsafe int GetHashCode()
        {
            // The hash is the native address cast to int, so equal wrappers, which share a
            // pointer, share a hash.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Delete the unmanaged instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Every concrete wrapper must override this with the native release. Reaching the base
            // throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same work.
            if (disposing)
            {
                this.InternalDispose();
            }
            else
            {
                this.InternalDispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The pointer has already been handled by Dispose(true), so finalization is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~StripeMapNativeBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Initialization mode.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// Uninitialized.
            /// </summary>
            Uninitialized = 0
        }
    }
}
