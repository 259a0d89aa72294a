/*
 * Base for managed wrappers around a raw gp_Pln pointer. It stores the pointer together with an
 * ownership flag, and disposal, the finalizer, SetInstance and the NativeInstancePtr setter all
 * route freeing through the virtual DeleteInstance, which a subclass has to override. A null
 * pointer is the disposed state, so IsDisposed and IsNULL read the field directly.
 * ReleaseNativeInstance clears both the pointer and the flag, so a repeated Dispose finds nothing
 * to free. Equality and hashing compare the pointer, not the geometry it points to.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Security;

namespace NativeHandles
{
    public abstract class NativePlaneBase : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe gp_Pln* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativePlaneBase(gp_Pln* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer, so disposal or finalization will delete the native
        /// object.
        /// </summary>
        public unsafe NativePlaneBase(gp_Pln* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// The finalizer takes the same release path as Dispose, freeing the native object only if
        /// it is still owned.
        /// </summary>
        ~NativePlaneBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Acts once per pointer: afterwards the pointer is null, so IsDisposed is true and later
        /// calls skip. Because the flag is cleared too, a pointer stored later through SetInstance
        /// is not owned unless DeleteOnFinalize is turned back on.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current pointer only when this wrapper owns it and the new pointer differs
        /// before taking the new one.
        /// </summary>
        public unsafe void SetInstance(gp_Pln* instance)
        {
            // The ownership flag is left as it is, so the new pointer inherits the current
            // ownership; passing the pointer already held only re-stores it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get
            {
                // Yields IntPtr.Zero once the wrapper is disposed.
                IntPtr tmp = new IntPtr(_NativeInstance);
                IntPtr ret = tmp;
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the object in between.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                gp_Pln* tmp;

                IntPtr intPtr0 = (IntPtr)value;
                if (value == IntPtr.Zero)
                {
                    tmp = null;
                }
                else
                {
                    tmp = (gp_Pln*) intPtr0.ToPointer();
                }
                // Like SetInstance, this deletes the previous native object only when this wrapper
                // owns it and the new pointer differs before storing the new pointer.
                if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
                _NativeInstance = tmp;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Static helper for callers holding an IntPtr: zero becomes a null pointer, and any other
        /// value is reinterpreted without a check.
        /// </summary>
        public static unsafe gp_Pln* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (gp_Pln*) intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            // The base class has nothing to copy; subclasses such as gp_Pln override this.
            return null;
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int tmp;

                // Also true for a wrapper built around a null pointer from the start, not only
                // after Dispose.
                if (null != this && _NativeInstance != null)
                {
                    tmp = 0;
                }
                else
                {
                    tmp = 1;
                }

                return (tmp != 0);
            }
        }
        /// <summary>
        /// Setting this to false before disposal leaves the native object to another owner; setting
        /// it to true makes this wrapper free it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._DeleteOnFinalize = value; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj of this object's runtime type or a subtype, then compares pointers: two
            // wrappers over the same native object are equal even if they are separate managed
            // objects.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativePlaneBase)obj)._NativeInstance);
            }

            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The pointer is cast to Int32, so wrappers over the same pointer hash alike, matching
            // Equals.
            return (Int32)_NativeInstance;
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
        /// <summary>
        /// Throws unless overridden, so any subclass that owns its pointer must override this or
        /// release will throw.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNativeInstance();
            }
            else
            {
                ReleaseNativeInstance();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release stops the finalizer from running a second
            // release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
