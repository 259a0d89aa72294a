using System;
using System.Reflection;
using System.Linq;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper over a native GeomFill_Pipe pointer. A null pointer means disposed, and
    /// _DeleteOnFinalize decides whether Dispose frees the native object or only forgets it.
    /// </summary>
    public unsafe abstract class GeomFillPipeNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The native instance pointer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected GeomFill_Pipe* _NativeInstance;
        /// <summary>
        /// Do we need to delete on Dispose / Finalizer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Constructor from native pointer with explicit ownership
        /// </summary>
        public GeomFillPipeNativeBase( GeomFill_Pipe* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructor from native pointer (deleted on Dispose)
        /// </summary>
        public GeomFillPipeNativeBase( GeomFill_Pipe* instance )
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
            // The null check makes release idempotent, so a second Dispose neither frees nor
            // forgets anything again.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize )
                    DeleteInstance();

                // Ownership is cleared even when nothing was deleted, so a borrowed pointer is
                // dropped without being freed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /******************** SetInstance **********************************/
        /// <summary>
        /// Change the internal pointer (for inner usage only!)
        /// </summary>
        public void SetInstance( GeomFill_Pipe* instance )
        {
            // The current object is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper reachable until the pointer has been read, so a
            // finalizer cannot free the object in between.
            get{ var result = new IntPtr(_NativeInstance); GC.KeepAlive(this); return result; }
            set
            {
                GeomFill_Pipe* _value;
                IntPtr ptr = value;
                if ( ptr == IntPtr.Zero )
                {
                    _value = null;
                }
                else
                {
                    _value = ( GeomFill_Pipe*) ptr.ToPointer();
                }

                // The old instance is deleted before the new one is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();

                _NativeInstance = _value;
                GC.KeepAlive(this);
            }
        }
        /******************** To ******************************************/
        public static GeomFill_Pipe* To(IntPtr intPtr)
        {
            if ( intPtr == IntPtr.Zero )
                return null;
            else
                return ( GeomFill_Pipe*) intPtr.ToPointer();
        }

        /******************** ICloneable **********************************/
        public virtual object Clone()
        {
            // The base returns null. Subclasses override this to wrap the same native pointer.
            return null;
        }

        /******************** IsNULL **********************************/
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAsAttribute (UnmanagedType.U1)] get { return IsDisposed; } }

        /// <summary>
        /// Disposed and null are the same state: any wrapper whose pointer is zero counts as
        /// disposed.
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
                // Equality is pointer identity. Two wrappers are equal when they hold the same
                // native address, and obj must be this runtime type or derived from it.
                return ( IntPtr) _NativeInstance == ( IntPtr) ((GeomFillPipeNativeBase)obj)._NativeInstance;
            }
            return false;
        }
        
        /******************** GetHashCode **********************************/
        public override int GetHashCode()
        {
            // The pointer is truncated to 32 bits, so equal wrappers always hash alike, but on
            // 64-bit different pointers may collide.
            return (int) _NativeInstance;
        }
        

        /// <summary>
        /// A virtual that should be implemented according to the memory utilization of the object
        /// </summary>
        protected virtual void DeleteInstance() 
        {
            // The base class cannot free the native object; a derived class must override this
            // method.
            throw new System.Exception( "必须自己实现销毁内存!" );
        }
        /// <summary>
        /// Releases the native instance if not already released
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAsAttribute (UnmanagedType.U1)] bool disposing )
        {
        // Both branches release the instance, so a finalizer path frees native memory exactly as
        // an explicit Dispose does.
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
            // Once the native pointer is released there is nothing left to finalize.
            System.GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }

        /// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
        ~GeomFillPipeNativeBase()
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
