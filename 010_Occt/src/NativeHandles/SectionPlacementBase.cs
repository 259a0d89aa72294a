using System;
using System.Reflection;
using System.Linq;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper over a native GeomFill_SectionPlacement pointer. A null pointer means disposed,
    /// and _DeleteOnFinalize decides whether Dispose frees the native object.
    /// </summary>
    public unsafe abstract class SectionPlacementBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The native instance pointer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected GeomFill_SectionPlacement* _NativeInstance;
        /// <summary>
        /// Do we need to delete on Dispose / Finalizer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Constructor from native pointer with explicit ownership
        /// </summary>
        public SectionPlacementBase( GeomFill_SectionPlacement* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructor from native pointer (deleted on Dispose)
        /// </summary>
        public SectionPlacementBase( GeomFill_SectionPlacement* instance )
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
            // The null check makes release idempotent, so a repeated Dispose does nothing.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize )
                    DeleteInstance();

                // Ownership is cleared even when nothing was deleted, so a borrowed pointer is
                // forgotten without being freed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /******************** SetInstance **********************************/
        /// <summary>
        /// Change the internal pointer (for inner usage only!)
        /// </summary>
        public void SetInstance( GeomFill_SectionPlacement* instance )
        {
            // The current object is deleted only when this wrapper owns it and the new
            // pointer differs before the new pointer is taken.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper alive until the pointer value has been read.
            get{ var result = new IntPtr(_NativeInstance); GC.KeepAlive(this); return result; }
            set
            {
                GeomFill_SectionPlacement* _value;
                IntPtr ptr = value;
                if ( ptr == IntPtr.Zero )
                {
                    _value = null;
                }
                else
                {
                    _value = ( GeomFill_SectionPlacement*) ptr.ToPointer();
                }

                // The old instance is deleted first, only when this wrapper owns it and the new
                // pointer differs.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();

                _NativeInstance = _value;
                GC.KeepAlive(this);
            }
        }
        /******************** To ******************************************/
        public static GeomFill_SectionPlacement* To(IntPtr intPtr)
        {
            if ( intPtr == IntPtr.Zero )
                return null;
            else
                return ( GeomFill_SectionPlacement*) intPtr.ToPointer();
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
        /// A zero pointer counts as disposed, whether it was released or never set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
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
                // Equal only when obj is this runtime type or derived from it and both share the
                // same native address.
                return ( IntPtr) _NativeInstance == ( IntPtr) ((SectionPlacementBase)obj)._NativeInstance;
            }
            return false;
        }
        
        /******************** GetHashCode **********************************/
        public override int GetHashCode()
        {
            // The pointer is truncated to int, so equal wrappers always hash alike but distinct
            // 64-bit pointers may collide.
            return (int) _NativeInstance;
        }
        

        /// <summary>
        /// A virtual that should be implemented according to the memory utilization of the object
        /// </summary>
        protected virtual void DeleteInstance() 
        {
            // A derived class must supply deletion, because the base cannot free the native type.
            throw new System.Exception( "必须自己实现销毁内存!" );
        }
        /// <summary>
        /// Releases the native instance if not already released
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAsAttribute (UnmanagedType.U1)] bool disposing )
        {
        // Both branches release the instance, so finalization frees native memory exactly as
        // explicit disposal does.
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
            // The native pointer is already released, so the finalizer is no longer needed.
            System.GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Called by the GC when the application did not call Dispose
        /// </summary>
        ~SectionPlacementBase()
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
