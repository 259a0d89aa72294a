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
    public abstract class ContAnaHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The C++ instance.
        /// </summary>
        [XmlIgnore()]
        protected unsafe Contap_ContAna* _NativeInstance = null;
        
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
        public unsafe ContAnaHandleBase(Contap_ContAna* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is kept as passed. deleteOnFinalize decides whether Dispose releases it,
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
        public unsafe ContAnaHandleBase(Contap_ContAna* instance)
        {
            // This overload makes the wrapper the pointer's owner.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Both Dispose branches call this, so disposing never changes what happens.
        /// </summary>
        private void InternalDispose()
        {
            this.InternalDispose(true);
        }

        private unsafe void InternalDispose(bool disposing)
        {
            // A null pointer counts as disposed, so repeated Dispose calls are harmless.
            if ( !IsDisposed )
            {
                // Borrowed pointers are only dropped.
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                
                // Resetting both fields turns later Dispose calls into no-ops.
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
                // Inside an instance member this is never null, so only the pointer decides the
                // result.
                return ((null == this) || (null == _NativeInstance));
            }
        }


        /// <summary>
        /// Sets the C++ instance.
        /// </summary>
        /// <param name='instance'>The new C++ instance.</param>
        public unsafe void SetInstance(Contap_ContAna* instance)
        {
            // The old pointer is released only when this wrapper owns it and the new pointer
            // differs, and the flag stays as it was for the new one.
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
                // The address is usable only until Dispose. KeepAlive holds the wrapper until it
                // is read.
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Contap_ContAna* pointerInstance = null;
                IntPtr intPtrInstance = value;
                // Zero stores null, making IsDisposed true.
                if (intPtrInstance == IntPtr.Zero)
                {
                    pointerInstance = (Contap_ContAna*) 0;
                }
                else
                {
                    pointerInstance = (Contap_ContAna*) intPtrInstance.ToPointer();
                }
                // The current pointer is released before replacement, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && pointerInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = pointerInstance;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts an IntPtr to C++ instance pointer.
        /// </summary>
        public static unsafe Contap_ContAna* To(IntPtr intPtr)
        {
            // Zero yields null. Other values are cast without a check.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (Contap_ContAna*) intPtr.ToPointer();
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
        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same result as IsDisposed.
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
            
            // Only the same runtime type or a subtype can compare equal, and the comparison is by
            // native address.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((ContAnaHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a  object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override unsafe int GetHashCode()
        {
            // The address is cast to int, so equal wrappers share a hash.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Delete the unmanaged instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Concrete wrappers must override this. The base throws.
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
            // Dispose(true) has already dealt with the pointer, so the finalizer is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ContAnaHandleBase()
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
