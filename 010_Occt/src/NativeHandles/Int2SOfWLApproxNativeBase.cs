/*
 * Wraps a pointer to a native GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox and an ownership
 * flag. The flag decides whether the subclass's DeleteInstance runs when the wrapper is disposed,
 * finalized or pointed at a different object. Dispose and the finalizer both end in
 * ReleaseNativeInstance, which frees the object only if it is owned and then clears the pointer
 * and the flag. Later calls therefore find the wrapper disposed and do nothing. Equality and
 * hashing use the pointer value, and the property accessors keep the wrapper alive with
 * GC.KeepAlive until they finish.
 */
using opencascade;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class Int2SOfWLApproxNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }

        [XmlIgnore]
        protected GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public Int2SOfWLApproxNativeBase(GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor defaults to owning the pointer.
        /// </summary>
        public Int2SOfWLApproxNativeBase(GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~Int2SOfWLApproxNativeBase()
        {
            // Runs the same release as Dispose, so an owned object that was never disposed is
            // freed on the finalizer thread.
            Dispose(false);
        }

        /// <summary>
        /// Deletes the current object only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer. The ownership flag stays as it was.
        /// </summary>
        public void SetInstance(GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                nint result;
                result = new IntPtr((void*)_NativeInstance);
                // Keeps this wrapper alive until the pointer is read, so the finalizer cannot free
                // the object in the middle of the call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* ptr;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)intPtr.ToPointer();
                // Setting a new pointer deletes the old object first, only when this wrapper owns
                // it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        public static GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            // IntPtr.Zero yields null. Other values are cast without any check.
            return (GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return !((null != this) && (0 != (nint)_NativeInstance)); }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null obj falls through to the final return false.
            if (object.ReferenceEquals(null, obj))
                GC.KeepAlive(this);
            else
            {
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    // Compares the addresses as nint. The runtime-type test above lets an obj of
                    // this type or a derived type match, but not the reverse.
                    return ((nint)_NativeInstance).Equals((nint)((Int2SOfWLApproxNativeBase)(obj))._NativeInstance);
                }
                else
                    return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Equal pointers give equal values, which agrees with Equals. The cast keeps only the
            // low 32 bits of the address.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Subclasses must override this. Otherwise, releasing an owned pointer throws here.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips the finalizer, since the release is already done.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #region " Dispose "
        private void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Because ownership is cleared, a pointer assigned afterwards is not freed unless
                // DeleteOnFinalize is set to true again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        #endregion
    }
}
