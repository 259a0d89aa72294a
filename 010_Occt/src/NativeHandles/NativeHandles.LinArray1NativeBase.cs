using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    /// <summary>
    /// Base class for cross-language array wrappers holding a native array pointer.
    /// </summary>
    public abstract class LinArray1NativeBase : IDisposable, ICloneable
    {
        public enum InitMode { Uninitialized }

        [XmlIgnore]
        protected unsafe NativeArray1OfLin* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #region DisposalPattern

        /// <summary>
        /// Constructs a new instance of this object with the given parameters.
        /// </summary>
        /// <param name="instance">C++ object pointer.</param>
        /// <param name="deleteOnFinalize">Set to true to have the native memory deleted when the object is garbage collected.</param>
        public unsafe LinArray1NativeBase(NativeArray1OfLin* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructs a new instance of this object with deleteOnFinalize set to true.
        /// </summary>
        /// <param name="instance">C++ object pointer.</param>
        public unsafe LinArray1NativeBase(NativeArray1OfLin* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Class destructor.
        /// </summary>
        ~LinArray1NativeBase()
        {
            FinalizerImpl();
        }

        /// <summary>
        /// Class destructor implementation.
        /// </summary>
        private unsafe void FinalizerImpl()
        {
            // Runs only while the array pointer is non-null, so repeated disposal does nothing.
            if ( ! IsDisposed )
            {
                // The native array is freed only if this wrapper owns it.
                if ( _DeleteOnFinalize )
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Sets the native instance of this wrapper class to the passed value deleting any existing instance
        /// this wrapper owns that differs from it.
        /// </summary>
        /// <param name="instance">Native instance pointer.</param>
        public unsafe void SetInstance( NativeArray1OfLin* instance )
        {
            // The old array is deleted only when this wrapper owns it and the new pointer
            // differs, before the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Gets/Sets the pointer value of the underlying native instance of this object.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var _tmp_ = new IntPtr(_NativeInstance);
                var _tmp_ret_tmp_ = _tmp_;
                GC.KeepAlive(this);
                return _tmp_ret_tmp_;
            }

            set
            {
                var _tmp_value = value;
                NativeArray1OfLin* _tmp_value_tmp_;
                if (_tmp_value == IntPtr.Zero)
                {
                    _tmp_value_tmp_ = null;
                }
                else
                {
                    _tmp_value_tmp_ = (NativeArray1OfLin*)_tmp_value.ToPointer();
                }
                // Setting the pointer deletes the previous array first, when this wrapper owns it
                // and the new pointer differs, and the ownership flag is kept.
                if (_DeleteOnFinalize && _tmp_value_tmp_ != _NativeInstance) DeleteInstance();
                _NativeInstance = _tmp_value_tmp_;
                GC.KeepAlive(this);
            }
        }

        public static unsafe NativeArray1OfLin* To( IntPtr intPtr )
        {
            return ( intPtr == System.IntPtr.Zero ) ? null : (NativeArray1OfLin*)intPtr.ToPointer();
        }

        /// <summary>
        /// Clones this object.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }

        /// <summary>
        /// Gets whether this object contains a NULL instance pointer.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return ( IsDisposed );
            }
        }

        /// <summary>
        /// Gets whether this object has been disposed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // A zero array pointer is treated as disposed.
                return ( null == this || IntPtr.Zero == (IntPtr)_NativeInstance );
            }
        }

        /// <summary>
        /// Gets/Sets whether this object will delete the underlying native instance when it is
        /// garbage collected.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Compares two objects to see if they are the same.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <returns>Whether the passed object is the same as this object.</returns>
        public override unsafe bool Equals( Object obj )
        {
            if ( Object.ReferenceEquals( null, obj ) )
            {
                GC.KeepAlive(this);
                return false;
            }

            if ( GetType().IsInstanceOfType( obj ) )
            {
                GC.KeepAlive(this);
                // Arrays are equal only when they wrap the same native pointer, not when their
                // contents are equal.
                return ( _NativeInstance == ((LinArray1NativeBase)obj)._NativeInstance );
            }

            return false;
        }

        /// <summary>
        /// Generates a hash code for this object.
        /// </summary>
        /// <returns>Hash code for this object.</returns>
        public override unsafe int GetHashCode()
        {
            // The pointer is truncated to int for the hash, so collisions are possible on 64-bit.
            return (int)(_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            // Subclasses must override this; the base throws when an owning wrapper is released.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Release the underlying native instance.
        /// </summary>
        /// <param name="disposing">True if this object is being explicitly disposed.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( bool disposing )
        {
            // Disposal and finalization both take the same path.
            if ( disposing )
            {
                FinalizerImpl();
            }
            else
            {
                FinalizerImpl();
            }
        }

        /// <summary>
        /// IDisposable::Dispose method.
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
            GC.KeepAlive(this);
        }

        #endregion //DisposalPattern
    }
}
