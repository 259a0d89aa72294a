/*
 * Holds a raw pointer to a native IntWalk_TheInt2S object and ties its release to .NET disposal.
 * The constructors store the pointer and an ownership flag. Dispose, the finalizer, SetInstance
 * and the NativeInstancePtr setter all send deletion through the virtual DeleteInstance, which a
 * derived class must override. After a release the flag is cleared and the pointer nulled, so a
 * later Dispose or finalizer run sees IsDisposed and does nothing. Equality and hashing go by
 * pointer address, so two wrappers over one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.ExceptionServices;


#pragma warning disable 1591

namespace NativeHandles
{
    public unsafe abstract class IntWalkInt2SNativeBase: IDisposable, ICloneable
    {
        [XmlIgnore]
        protected IntWalk_TheInt2S* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized = 0,
        }

        public IntWalkInt2SNativeBase(IntWalk_TheInt2S* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning, so disposing this wrapper deletes the native object.
        /// </summary>
        public IntWalkInt2SNativeBase(IntWalk_TheInt2S* instance) : this(instance, true)
        {
        }

        private void CommonDispose()
        {
            CommonDispose1();
        }

        private void CommonDispose1()
        {
            // This guard makes release idempotent: once the pointer is null, a second Dispose or
            // the finalizer skips DeleteInstance.
            if (IsDisposed == false)
            {
                if (this._DeleteOnFinalize)
                    this.DeleteInstance();

                // Both fields are reset after deletion so the wrapper cannot delete the same
                // address twice.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// The current native object goes through DeleteInstance, when this wrapper owns it and the
        /// new pointer differs, before the new pointer is stored.
        /// </summary>
        public void SetInstance(IntWalk_TheInt2S* instance)
        {
            // The ownership flag is left unchanged, so with it true the wrapper now owns the new
            // pointer; passing the current pointer again deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
				var ptr = (IntPtr)this._NativeInstance;
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot delete the native object during this call.
                GC.KeepAlive(this);
				return ptr;
            }
            set
            {
				var intPtr = value;
                if (_DeleteOnFinalize && intPtr.ToPointer() != _NativeInstance) DeleteInstance();
				// IntPtr.Zero is stored as null, which makes the wrapper report IsDisposed.
				this._NativeInstance = (intPtr == IntPtr.Zero) ? null : ((IntWalk_TheInt2S*)intPtr.ToPointer());
				GC.KeepAlive(this);
            }
        }
        
        public static IntWalk_TheInt2S* To(IntPtr intPtr)
        {
            // Converts an address without touching any wrapper; Zero becomes null.
            return (IntPtr.Zero == intPtr) ? null : ((IntWalk_TheInt2S*)intPtr.ToPointer());
        }

        #region ICloneable 成员
        public virtual object Clone()
        {
            // The base returns null; a derived class supplies a real copy.
            return (null);
        }
        #endregion
        #region XmlIgnore
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (IsDisposed);
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (null == this ? true : (null == this._NativeInstance ? true : false));
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (this._DeleteOnFinalize);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        #endregion
        #region System::Object虚函数重写

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts this wrapper's type or a subtype, so a.Equals(b) can be
            // true while b.Equals(a) is false when b is a subtype of a's type.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == (((IntWalkInt2SNativeBase)(obj))._NativeInstance) ? true : false);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The address cast to int, so wrappers that are equal by pointer give equal hashes.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base throws, so an owning wrapper whose type does not override this throws on
            // Dispose, on finalization or when its pointer is replaced.
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches do the same release, so the flag does not change behaviour.
            if (A_0)
                this.CommonDispose();
            else
            {
                this.CommonDispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // The native object is already released, so finalization is suppressed.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~IntWalkInt2SNativeBase()
        {
            // The finalizer path still deletes the native object if the wrapper owns it.
            Dispose(false);
        }
    }
}
