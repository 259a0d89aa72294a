/*
 * Base for managed wrappers over a raw gp_Sphere pointer. It keeps the pointer and a flag that
 * says whether this wrapper owns it. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter free the old object only through the virtual DeleteInstance, which subclasses must
 * override. A null pointer doubles as the disposed state, which IsDisposed and IsNULL report, and
 * ReleaseNativeInstance nulls both fields so it cannot free twice. Equals and GetHashCode work on
 * the pointer value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Security;

namespace NativeHandles
{
    public abstract class NativeSphereBase : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe gp_Sphere* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeSphereBase(gp_Sphere* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Overload that assumes ownership, so the sphere will be deleted when the wrapper is
        /// disposed or finalized.
        /// </summary>
        public unsafe NativeSphereBase(gp_Sphere* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalization runs the same release as Dispose(true).
        /// </summary>
        ~NativeSphereBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Deletes only an owned, non-null pointer, then nulls both fields; a second call sees
        /// IsDisposed true and returns without touching native memory.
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
        /// Deletes the current pointer before storing the new one, only when this wrapper owns
        /// it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(gp_Sphere* instance)
        {
            // Ownership is not reset here: a pointer set after Dispose is not owned, because
            // release cleared the flag.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get
            {
                // Converting a null pointer gives IntPtr.Zero.
                IntPtr tmp = new IntPtr(_NativeInstance);
                IntPtr ret = tmp;
                // KeepAlive holds off finalization until the read is finished.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                gp_Sphere* tmp;

                // Zero is mapped to a null pointer; any other value is taken as a gp_Sphere
                // address without a check.
                IntPtr intPtr0 = (IntPtr)value;
                if (value == IntPtr.Zero)
                {
                    tmp = null;
                }
                else
                {
                    tmp = (gp_Sphere*) intPtr0.ToPointer();
                }
                // Setting the pointer releases the old native object first, when this wrapper
                // owns it and the new pointer differs; assigning zero leaves the wrapper
                // disposed.
                if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
                _NativeInstance = tmp;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Same zero-to-null mapping as the setter, offered as a static helper.
        /// </summary>
        public static unsafe gp_Sphere* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (gp_Sphere*) intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            // Nothing to copy at this level; derived wrappers override it.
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

                // A wrapper constructed around a null pointer is reported as disposed too.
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
        /// Clearing this before Dispose hands responsibility for the native sphere to someone else.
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
            // obj must be of this object's runtime type or derived from it; wrappers are equal
            // when they point at the same native sphere.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeSphereBase)obj)._NativeInstance);
            }

            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Hash is the pointer truncated to Int32, consistent with the pointer-based Equals.
            return (Int32)_NativeInstance;
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
        /// <summary>
        /// Base version throws, so a subclass that owns its pointer must supply real cleanup.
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
            // Release has already run, so the finalizer is suppressed to avoid a second pass.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
