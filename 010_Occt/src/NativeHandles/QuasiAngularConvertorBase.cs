using System;
using System.Reflection;
using System.Linq;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper over a native GeomFill_QuasiAngularConvertor pointer. A null pointer means
    /// disposed, and _DeleteOnFinalize decides whether Dispose frees the native object.
    /// </summary>
    public unsafe abstract class QuasiAngularConvertorBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The native instance pointer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected GeomFill_QuasiAngularConvertor* _NativeInstance;
        /// <summary>
        /// Do we need to delete on Dispose / Finalizer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Constructor from native pointer with explicit ownership
        /// </summary>
        public QuasiAngularConvertorBase( GeomFill_QuasiAngularConvertor* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructor from native pointer (deleted on Dispose)
        /// </summary>
        public QuasiAngularConvertorBase( GeomFill_QuasiAngularConvertor* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /******************** Dispose **************************************/
        /// <summary>
        /// Releases the native instance if it is still held
        /// </summary>
        private void ReleaseInstance () 
        {
            // The null check makes release idempotent, so a second Dispose does nothing.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize )
                    DeleteInstance();

                // Ownership is cleared even when nothing was deleted, so a non-owned pointer is
                // only forgotten.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /******************** SetInstance **********************************/
        /// <summary>
        /// Change the internal pointer (for inner usage only!)
        /// </summary>
        public void SetInstance( GeomFill_QuasiAngularConvertor* instance )
        {
            // The current object is deleted only when this wrapper owns it and the new pointer
            // differs, then the new pointer is adopted.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive stops the wrapper being finalized while its pointer is being read.
            get{ var result = new IntPtr(_NativeInstance); GC.KeepAlive(this); return result; }
            set
            {
                GeomFill_QuasiAngularConvertor* _value;
                IntPtr ptr = value;
                if ( ptr == IntPtr.Zero )
                {
                    _value = null;
                }
                else
                {
                    _value = ( GeomFill_QuasiAngularConvertor*) ptr.ToPointer();
                }

                // The old instance is deleted before the new one is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();

                _NativeInstance = _value;
                GC.KeepAlive(this);
            }
        }
        /******************** To ******************************************/
        public static GeomFill_QuasiAngularConvertor* To(IntPtr intPtr)
        {
            if ( intPtr == IntPtr.Zero )
                return null;
            else
                return ( GeomFill_QuasiAngularConvertor*) intPtr.ToPointer();
        }

        /******************** ICloneable **********************************/
        public virtual object Clone()
        {
            // The base returns null. The concrete class overrides this to wrap the same pointer.
            return null;
        }

        /******************** IsNULL **********************************/
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAsAttribute (UnmanagedType.U1)] get { return IsDisposed; } }

        /// <summary>
        /// A zero pointer is treated as disposed, including a wrapper that was never given one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed{ [return: MarshalAsAttribute (UnmanagedType.U1)] get { return null == this || IntPtr.Zero == (IntPtr) _NativeInstance; } }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute (UnmanagedType.U1)] get { return _DeleteOnFinalize; }
            [param: MarshalAsAttribute (UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        /******************** Equals **********************************/
        [return: MarshalAsAttribute (UnmanagedType.U1)]
        public override bool Equals(object obj) 
        {
            if (object.ReferenceEquals(null, obj)) 
            {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj)) 
            {
                GC.KeepAlive(this);
                // Equal only for the same or a derived runtime type with the same native address.
                return ( IntPtr) _NativeInstance == ( IntPtr) ((QuasiAngularConvertorBase)obj)._NativeInstance;
            }
            return false;
        }
        
        /******************** GetHashCode **********************************/
        public override int GetHashCode()
        {
            // The pointer is truncated to int, so distinct 64-bit addresses may share a hash, but
            // equal wrappers always match.
            return (int) _NativeInstance;
        }
        

        /// <summary>
        /// A virtual that should be implemented according to the memory utilization of the object
        /// </summary>
        protected virtual void DeleteInstance() 
        {
            // The base has no way to free the native object, so a derived class must override this
            // method.
            throw new System.Exception( "必须自己实现销毁内存!" );
        }
        /// <summary>
        /// Releases the native instance if not already released
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAsAttribute (UnmanagedType.U1)] bool disposing )
        {
        // Both branches release the instance, so finalization and explicit disposal free memory
        // the same way.
        if ( disposing )
        {
        ReleaseInstance ();
        }
        else
        {
        ReleaseInstance ();
        }//endif
        }


        /// <summary>
        /// Called from application
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // The pointer is already released, so finalization has nothing left to do.
            System.GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Called by the GC when the application did not call Dispose
        /// </summary>
        ~QuasiAngularConvertorBase()
        {
            Dispose( false );
        }
        

public enum InitMode
{
  Uninitialized,
}
    }
    #pragma warning restore 1591
}
