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
    public abstract class ComputeDataHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The C++ instance.
        /// </summary>
        [XmlIgnore()]
        protected unsafe ChFiKPart_ComputeData* _NativeInstance = null;
        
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
        public unsafe ComputeDataHandleBase(ChFiKPart_ComputeData* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is kept as given. deleteOnFinalize decides whether Dispose releases it,
            // so pass false for borrowed memory.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Initializes a  instance
        /// with <see cref='DeleteOnFinalize'/> defaulted to
        /// <c>true</c>.
        /// </summary>
        /// <param name='instance'>The instance.</param>
        public unsafe ComputeDataHandleBase(ChFiKPart_ComputeData* instance)
        {
            // This overload makes the wrapper the owner, and Dispose will release the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Both Dispose branches call this, so the disposing argument never alters the outcome.
        /// </summary>
        private void InternalDispose()
        {
            this.InternalDispose(true);
        }

        private unsafe void InternalDispose(bool disposing)
        {
            // A null pointer means disposed, so repeated Dispose calls and wrappers built around
            // null do nothing.
            if ( !IsDisposed )
            {
                // A borrowed pointer is dropped without being released.
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                
                // Resetting both fields turns every later Dispose into a no-op.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Inside an instance member this is never null, so the result depends only on the
                // pointer.
                return ((null == this) || (null == _NativeInstance));
            }
        }


        /// <summary>
        /// Sets the C++ instance.
        /// </summary>
        /// <param name='instance'>The new C++ instance.</param>
        public unsafe void SetInstance(ChFiKPart_ComputeData* instance)
        {
            // The old pointer is released only when owned and different from the new one. The flag
            // is then kept as-is for the new pointer.
            if (_DeleteOnFinalize && _NativeInstance != instance)
            {
                DeleteInstance();
            }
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
                // The address is valid only while the wrapper is undisposed. KeepAlive holds the
                // wrapper until the address is taken.
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                ChFiKPart_ComputeData* pointerInstance = null;
                IntPtr intPtrInstance = value;
                // A zero value stores null, which makes IsDisposed true.
                if (intPtrInstance == IntPtr.Zero)
                {
                    pointerInstance = (ChFiKPart_ComputeData*) 0;
                }
                else
                {
                    pointerInstance = (ChFiKPart_ComputeData*) intPtrInstance.ToPointer();
                }
                // The current pointer is released before being replaced, only when it is owned and
                // differs from the new one.
                if (_DeleteOnFinalize && _NativeInstance != pointerInstance)
                {
                    DeleteInstance();
                }
                _NativeInstance = pointerInstance;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts an IntPtr to C++ instance pointer.
        /// </summary>
        public static unsafe ChFiKPart_ComputeData* To(IntPtr intPtr)
        {
            // A zero handle gives null. Any other value is cast without a check.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (ChFiKPart_ComputeData*) intPtr.ToPointer();
        }
        

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public virtual object Clone()
        {
            // Overridden by concrete wrappers. The base gives null.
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
                // Mirrors IsDisposed, so it is true when the pointer is null.
                return IsDisposed;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating if the C++ instance should be deleted
        /// when this .Net instance is finalized.
        /// </summary>
        [XmlIgnore()]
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
                // Setting this after construction changes whether Dispose releases the pointer.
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
            
            // Only a wrapper of this runtime type or a subtype can compare equal, and the
            // comparison is by native address.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((ComputeDataHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a  object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override unsafe int GetHashCode()
        {
            // The hash is the address cast to int, so wrappers that compare equal share a hash.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Delete the unmanaged instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Concrete wrappers must override this with the native release. The base throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches are identical.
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
            // Dispose(true) has already dealt with the pointer, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ComputeDataHandleBase()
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
