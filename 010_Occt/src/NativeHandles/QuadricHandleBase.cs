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
    public abstract class QuadricHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The C++ instance.
        /// </summary>
        [XmlIgnore()]
        protected unsafe IntSurf_Quadric* _NativeInstance = null;
        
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
        public unsafe QuadricHandleBase(IntSurf_Quadric* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is stored unchanged. deleteOnFinalize sets whether Dispose releases it,
            // so use false for borrowed memory.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Initializes a  instance
        /// with <see cref='DeleteOnFinalize'/> defaulted to
        /// <c>true</c>.
        /// </summary>
        /// <param name='instance'>The instance.</param>
        public unsafe QuadricHandleBase(IntSurf_Quadric* instance)
        {
            // With this overload the wrapper owns the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Both Dispose branches land here, so disposing has no effect on the result.
        /// </summary>
        private void InternalDispose()
        {
            this.InternalDispose(true);
        }

        private unsafe void InternalDispose(bool disposing)
        {
            // A null pointer means already disposed, so repeated calls do nothing.
            if ( !IsDisposed )
            {
                // Borrowed pointers are forgotten, not released.
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                
                // Resetting both fields makes later Dispose calls no-ops.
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
                // Inside an instance member this is never null, so this reports whether the
                // pointer is null.
                return ((null == this) || (null == _NativeInstance));
            }
        }


        /// <summary>
        /// Sets the C++ instance.
        /// </summary>
        /// <param name='instance'>The new C++ instance.</param>
        public unsafe void SetInstance(IntSurf_Quadric* instance)
        {
            // The old pointer is released only when this wrapper owns it and the new pointer
            // differs. DeleteOnFinalize is left as it was for the new pointer.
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
                // The address is valid only while the wrapper is undisposed. KeepAlive holds the
                // wrapper until it is read.
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                IntSurf_Quadric* pointerInstance = null;
                IntPtr intPtrInstance = value;
                // Zero stores null, so IsDisposed becomes true.
                if (intPtrInstance == IntPtr.Zero)
                {
                    pointerInstance = (IntSurf_Quadric*) 0;
                }
                else
                {
                    pointerInstance = (IntSurf_Quadric*) intPtrInstance.ToPointer();
                }
                // The existing pointer is released before replacement, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && pointerInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = pointerInstance;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts an IntPtr to C++ instance pointer.
        /// </summary>
        public static unsafe IntSurf_Quadric* To(IntPtr intPtr)
        {
            // Zero gives null. Other values are cast without a check.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (IntSurf_Quadric*) intPtr.ToPointer();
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
                // Equivalent to IsDisposed.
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
            
            // Equality needs the same runtime type or a subtype, and is by native address.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((QuadricHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a  object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override unsafe int GetHashCode()
        {
            // The address is cast to int, so wrappers that compare equal hash alike.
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
            // The pointer was handled by Dispose(true), so finalization is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~QuadricHandleBase()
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
