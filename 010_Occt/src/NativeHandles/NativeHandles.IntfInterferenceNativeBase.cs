using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    /// <summary>
    /// This class represents the base class for all cross-language classes.
    /// </summary>
    /// <remarks>
    /// All disposable cross-language classes must be derived from this base to be usable with C++
    /// Reliant functions.  It provides methods to encapsulate the storage of the native memory
    /// pointer held in the NativeInstance variable as well as safe disposal of memory allocated
    /// from the C++ side.
    /// </remarks>
    public abstract class IntfInterferenceNativeBase : IDisposable, ICloneable
    {
        public enum InitMode { Uninitialized }
		
        [XmlIgnore]
        protected unsafe Intf_Interference* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #region DisposalPattern

        /// <summary>
        /// Constructs a new instance of this object with the given parameters.
        /// </summary>
        /// <param name="instance">C++ object pointer.</param>
        /// <param name="deleteOnFinalize">Set to true to have the native memory deleted when the object is garbage collected.</param>
        public unsafe IntfInterferenceNativeBase(Intf_Interference* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructs a new instance of this object with the given parameters with deleteOnFinalize
        /// set to true.
        /// </summary>
        /// <param name="instance">C++ object pointer.</param>
        public unsafe IntfInterferenceNativeBase(Intf_Interference* instance)
        {
            // With no flag given, this wrapper owns the native memory and frees it when finalized.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }        
        
        /// <summary>
        /// Class destructor.
        /// </summary>
        ~IntfInterferenceNativeBase()
        {
            FinalizerImpl();
        }

        /// <summary>
        /// Class destructor implementation.
        /// </summary>
        private unsafe void FinalizerImpl()
        {
            // Runs only while the pointer is non-null, so a second Dispose or a finalizer after
            // Dispose does nothing.
            if ( ! IsDisposed )
            {
                // Native memory is freed only when this wrapper owns it; borrowed pointers are
                // just dropped.
                if ( _DeleteOnFinalize )
                {
                    DeleteInstance();
                }

                // Clearing both fields makes later calls see the object as disposed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Sets the native instances of this wrapper class to the passed value deleting any existing instance
        /// this wrapper owns that differs from it.
        /// </summary>
        /// <param name="instance">Native instance pointer.</param>
        public unsafe void SetInstance( Intf_Interference* instance )
        {
            // The current instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Gets/Sets the pointer value of the underlying native instance of this object.
        /// </summary>
        /// <remarks>
        /// If you set this value then you must let this wrapper know if the native object is to be deleted
        /// on the finalization of this wrapper through the DeleteOnFinalize value.
        /// </remarks>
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
                Intf_Interference* _tmp_value_tmp_;
                if (_tmp_value == IntPtr.Zero)
                {
                    _tmp_value_tmp_ = null;
                }
                else
                {
                    _tmp_value_tmp_ = (Intf_Interference*)_tmp_value.ToPointer();
                }
                // Assigning a pointer first deletes the old instance, when this wrapper owns it
                // and the new pointer differs; the new pointer takes over the existing
                // DeleteOnFinalize setting.
                if (_DeleteOnFinalize && _tmp_value_tmp_ != _NativeInstance) DeleteInstance();
                _NativeInstance = _tmp_value_tmp_;
                GC.KeepAlive(this);
            }
        }

        public static unsafe Intf_Interference* To( IntPtr intPtr )
        {
            return ( intPtr == System.IntPtr.Zero ) ? null : (Intf_Interference*)intPtr.ToPointer();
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
                return  ( IsDisposed );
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
                // The object counts as disposed whenever its native pointer is zero, whether it
                // was released or wrapped null from the start.
                return ( null == this || IntPtr.Zero == (IntPtr)_NativeInstance );
            }
        }

        /// <summary>
        /// Gets/Sets whether this object will delete the underlying native instance when it is
        /// garbage collected.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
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

            // Two wrappers are equal when the other is of this runtime type or derived from it and
            // both point at the same native object. Equality is not symmetric across the
            // hierarchy.
            if ( GetType().IsInstanceOfType( obj ) )
            {
                GC.KeepAlive(this);
                return ( _NativeInstance == ((IntfInterferenceNativeBase)obj)._NativeInstance );
            }

            return false;
        }

        /// <summary>
        /// Generates a hash code for this object.
        /// </summary>
        /// <returns>Hash code for this object.</returns>
        public override unsafe int GetHashCode()
        {
            // On 64-bit the pointer is truncated to 32 bits, so distinct objects can share a hash
            // code.
            return (int)(_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            // Derived classes must override this to free native memory; the base version throws,
            // so finalizing an owning wrapper without an override throws.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Release the underlying native instance.
        /// </summary>
        /// <param name="disposing">True if this object is being explicitly disposed.</param>
        [HandleProcessCorruptedStateExceptions]       
        protected virtual void Dispose( bool disposing )
        {
            // Both branches do the same thing, so explicit disposal and finalization release
            // memory the same way.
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
            // Finalization is suppressed after release because FinalizerImpl already cleared the
            // pointer.
            GC.SuppressFinalize( this );
            GC.KeepAlive(this);
        }

        #endregion //DisposalPattern
    }
}
