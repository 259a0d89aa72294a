/*
 * Wraps a raw pointer to a native NativeRealArray together with an ownership flag, and leaves the
 * actual freeing to a DeleteInstance that derived classes supply. Dispose calls Dispose(true),
 * which calls ReleaseInstance. When the pointer is non-null, ReleaseInstance deletes the native
 * object if the wrapper owns it, then clears both the flag and the pointer, so a repeated Dispose
 * does nothing. SetInstance and the NativeInstancePtr setter replace the pointer and delete the
 * old one first when it is owned. Equality and hashing both go by the pointer's address.
 */
namespace NativeHandles
{
	using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using Occt;

    public unsafe abstract class NativeResource : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means released: IsDisposed and IsNULL report true, and ReleaseInstance skips all
        /// work.
        /// </summary>
        [XmlIgnore]
        protected NativeRealArray* _NativeInstance;
        /// <summary>
        /// Ownership flag. While it is true, ReleaseInstance and every pointer replacement call
        /// DeleteInstance on the current pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeResource(NativeRealArray* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// A wrapper built this way owns the pointer it is given.
        /// </summary>
        public NativeResource(NativeRealArray* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        /// <summary>
        /// The flag is cleared and the pointer zeroed after the delete, so the same native object
        /// can never be deleted twice through this path.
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
                this._NativeInstance = (NativeRealArray*)0;
            }
        }

        /// <summary>
        /// Deletes the current instance only when this wrapper owns it and the new pointer
        /// differs before taking the new pointer. The ownership flag is unchanged.
        /// </summary>
        public void SetInstance(NativeRealArray* instance)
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
                // GC.KeepAlive keeps the wrapper reachable until the pointer has been read.
                var res = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return res;
            }

            // Zero becomes a null pointer. The previous instance is deleted first, when this
            // wrapper owns it and the new pointer differs.
            set
            {
                IntPtr val = value;
                NativeRealArray* ptr;
                if (val == IntPtr.Zero)
                {
                    ptr = (NativeRealArray*)0;
                }
                else
                {
                    ptr = (NativeRealArray*)val.ToPointer();
                }

                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                this._NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to null. Any other value is reinterpreted as it is, with no check.
        /// </summary>
        public static NativeRealArray* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (NativeRealArray*)intPtr.ToPointer();
            }
        }

        /// <summary>
        /// Returns null at this level.
        /// </summary>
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
                // True once the pointer is null, which release or assigning IntPtr.Zero produces.
                return _NativeInstance == (NativeRealArray*)0 | null == this;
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
            // Only an instance of this object's runtime type, or of a type derived from it, can
            // compare equal. Equal means the same native address, whatever the ownership flags
            // are.
            if (GetType().IsInstanceOfType(obj))
            {

                GC.KeepAlive(this);
                return new IntPtr(this._NativeInstance) == new IntPtr(((NativeResource)obj)._NativeInstance);
            }

            return false;
        }

        public override int GetHashCode()
        {

            // The address is truncated to 32 bits. Equal pointers still give equal hashes, which
            // keeps this consistent with Equals.
            return unchecked((int)_NativeInstance);
        }

        /// <summary>
        /// Throws at this level, so an owning wrapper whose type does not override this throws when
        /// it is released or re-pointed.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // disposing is ignored; release happens the same way on both paths.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    	/// <summary>
    	/// Has a single member, Uninitialized, with the value 0.
    	/// </summary>
    	public enum InitMode : int
    	{
    		Uninitialized = 0
    	}

    }

}
