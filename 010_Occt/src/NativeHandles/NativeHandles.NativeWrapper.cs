/*
 * Holds a pointer to a native NativeArray1Header plus an ownership flag, and frees the native
 * memory through an overridable DeleteInstance. It can be released in two ways. Dispose calls
 * Dispose(true) and suppresses finalization. If the wrapper is only collected, the finalizer calls
 * Dispose(false). Both paths end in ReleaseInstance, which deletes the native object if it is
 * owned, then nulls the pointer and clears the flag. Replacing the pointer through SetInstance or
 * NativeInstancePtr deletes an owned old pointer first. Two wrappers compare equal when they hold
 * the same address.
 */
namespace NativeHandles
{
	using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using Occt;

    public unsafe abstract class NativeWrapper : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value marks the wrapper as released.
        /// </summary>
        [XmlIgnore]
        protected NativeArray1Header* _NativeInstance;
        /// <summary>
        /// Decides whether this wrapper frees the native object when it is released or when its
        /// pointer is replaced.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeWrapper(NativeArray1Header* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership: the pointer is freed when the wrapper is disposed or finalized.
        /// </summary>
        public NativeWrapper(NativeArray1Header* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        /// <summary>
        /// Repeated calls are harmless because the first call nulls the pointer. The flag is
        /// cleared as well, so a later SetInstance on this wrapper will not delete anything.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                this._NativeInstance = (NativeArray1Header*)0;
            }
        }

        /// <summary>
        /// Deletes the current instance only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer. The ownership flag is left unchanged.
        /// </summary>
        public void SetInstance(NativeArray1Header* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive after the read stops the finalizer from running and freeing the
                // memory before this getter has finished with the pointer.
                var res = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return res;
            }

            // Zero maps to a null pointer. The old instance is deleted, when this wrapper owns
            // it and the new pointer differs, before the new pointer is stored.
            set
            {
                IntPtr val = value;
                NativeArray1Header* ptr;
                if (val == IntPtr.Zero)
                {
                    ptr = (NativeArray1Header*)0;
                }
                else
                {
                    ptr = (NativeArray1Header*)val.ToPointer();
                }

                // If the new pointer equals the old one, nothing is deleted. Without that check,
                // the object about to be stored would already be freed. Setting zero on an owning
                // wrapper frees the old object and leaves the flag set.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                this._NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero becomes null. Other values are cast without checking.
        /// </summary>
        public static NativeArray1Header* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (NativeArray1Header*)intPtr.ToPointer();
            }
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            get
            {
                // Reports released as soon as the pointer is null.
                return _NativeInstance == (NativeArray1Header*)0 | null == this;
            }
        }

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


        public override bool Equals(object obj)
        {
            if (null == (object)obj)
            {

                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts the runtime type and its derived types. Ownership flags
            // play no part in the comparison.
            if (GetType().IsInstanceOfType(obj))
            {

                GC.KeepAlive(this);
                return new IntPtr(this._NativeInstance) == new IntPtr(((NativeWrapper)obj)._NativeInstance);
            }

            return false;
        }

        public override int GetHashCode()
        {

            // The pointer is truncated to an int, so distinct addresses can collide, but equal
            // pointers always hash alike.
            return unchecked((int)_NativeInstance);
        }

        /// <summary>
        /// Owning wrappers must override this. Otherwise release or replacement throws, including
        /// during finalization.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Once disposed, the finalizer is skipped, so the native object is not released a
            // second time through it.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs on the finalizer thread, so DeleteInstance overrides may run there as well.
        /// </summary>
        ~NativeWrapper()
        {
            Dispose(false);
        }

    	public enum InitMode : int
    	{
    		Uninitialized = 0
    	}

    }

}
