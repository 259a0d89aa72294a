/*
 * Holds a raw IntCurve_PConic pointer with an ownership flag, and releases it through the virtual
 * DeleteInstance. That method throws in this base, so a subclass that owns its pointer must
 * override it. Dispose and the finalizer both go through Dispose(bool) to ReleaseInstance, while
 * SetInstance and the NativeInstancePtr setter release the old object when it is replaced.
 * Disposed means the pointer is null, and Equals and GetHashCode work from that address.
 */
namespace NativeHandles
{
    public abstract unsafe class PConicHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null once released or when no object was given; IsDisposed reads only this field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::IntCurve_PConic* _NativeInstance;

        /// <summary>
        /// Decides whether DeleteInstance runs on release or replacement; ReleaseInstance resets it
        /// to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false to wrap a pointer owned elsewhere; release then only forgets it.
        /// </summary>
        public PConicHandleBase(global::IntCurve_PConic* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership of instance.
        /// </summary>
        public PConicHandleBase(global::IntCurve_PConic* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The IsDisposed check makes a second Dispose, or the finalizer after an explicit release,
        /// do nothing. Both fields are cleared whether or not DeleteInstance ran, so a non-owning
        /// wrapper ends with a null pointer and a false flag.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Because the flag is reset, a pointer adopted later through SetInstance is not
                // deleted unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public void SetInstance(global::IntCurve_PConic* instance)
        {
            // The current native object is deleted only when this wrapper owns it and the new
            // pointer differs, before the new pointer is adopted.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr __ret = new System.IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is copied, so the finalizer cannot
                // release the object mid-read.
                System.GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                global::IntCurve_PConic* instance;
                // IntPtr.Zero becomes null, so assigning it leaves the wrapper disposed.
                if (value == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::IntCurve_PConic*) value.ToPointer();
                }
                // Setting the property frees the previous native object first, when this wrapper
                // owns it and the new pointer differs, just as SetInstance does.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Uses the same IntPtr mapping as the setter, without touching any wrapper.
        /// </summary>
        public static global::IntCurve_PConic* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::IntCurve_PConic*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Defers to the virtual IsDisposed, so an override of IsDisposed changes both.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsDisposed
        {
            get
            {
                // Only the pointer is tested, not the flag, so a non-owning wrapper with a pointer
                // still reads as not disposed.
                return _NativeInstance == null;
            }
        }

        /// <summary>
        /// Setting this moves ownership without touching the pointer; for example, false before
        /// Dispose keeps the native object alive.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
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
        /// Matches by address when obj's type is this runtime type or derived from it. A null obj,
        /// or an obj of any other type, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((PConicHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The address goes through long to int in an unchecked context, so the high bits of a
            // 64-bit address are dropped without an overflow exception. Equal pointers still give
            // equal hashes, and null gives 0.
            return unchecked((int) (long) _NativeInstance);
        }

        /// <summary>
        /// The base version throws, so owning subclasses must override it. Overrides must also cope
        /// with being called during finalization, since ~PConicHandleBase reaches this method
        /// through Dispose(false).
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Overrides should call the base, because ReleaseInstance is private and reachable only
        /// from here.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseInstance();
        }

        /// <summary>
        /// SuppressFinalize after the release keeps ~PConicHandleBase from running; KeepAlive holds
        /// the wrapper until then.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Reached only when Dispose was never called.
        /// </summary>
        ~PConicHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
