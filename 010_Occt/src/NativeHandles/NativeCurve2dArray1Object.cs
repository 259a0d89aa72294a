/*
 * Holds a pointer to a native NativeCurveArray object inside a disposable managed wrapper, with a
 * flag that says whether the wrapper must free it. Replacing the pointer through SetInstance or
 * NativeInstancePtr frees an owned old object first. Dispose() and the finalizer both go through
 * ReleaseNative, which frees an owned object once and then nulls the pointer and clears the flag.
 * The freeing itself is left to a DeleteInstance override.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class NativeCurve2dArray1Object : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected NativeCurveArray* _NativeInstance;
        [XmlIgnore]
        protected Boolean _DeleteOnFinalize;

        public NativeCurve2dArray1Object(NativeCurveArray* instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public NativeCurve2dArray1Object(NativeCurveArray* instance)
        {
            _NativeInstance = instance;
            // The one-argument constructor makes the wrapper the owner of the pointer.
            _DeleteOnFinalize = true;
        }

        ~NativeCurve2dArray1Object()
        {
            Dispose(false);
        }

        private void ReleaseNative()
        {
            // Skipped when the pointer is already null, so calling Dispose twice frees the object
            // only once.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public void SetInstance(NativeCurveArray* instance)
        {
            // Deletes the current instance only when this wrapper owns it and the new pointer
            // differs, before taking the new one.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get { var __ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return __ret; }
            set
            {
                // A zero IntPtr becomes a null pointer. If the old pointer was owned, assigning
                // zero frees it and leaves the wrapper disposed, while DeleteOnFinalize stays
                // true.
                NativeCurveArray* instance = value == IntPtr.Zero ? null : (NativeCurveArray*)value.ToPointer();
                // Assigning frees the current instance first, only when this wrapper owns it and
                // the new pointer differs, then adopts the new pointer.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static NativeCurveArray* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            return (NativeCurveArray*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual Boolean IsNULL { [return: MarshalAs(UnmanagedType.I1)] get { return IsDisposed; } }

        /// <summary>
        /// A wrapper whose pointer is null reports itself disposed even if Dispose was never
        /// called.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual Boolean IsDisposed { [return: MarshalAs(UnmanagedType.I1)] get { return null == this || null == _NativeInstance; } }

        [XmlIgnore]
        [Browsable(false)]
        public Boolean DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)] get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)] set { _DeleteOnFinalize = value; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // Only a wrapper of this object's runtime type or a subclass of it can compare equal,
            // and then only by address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeCurve2dArray1Object)obj)._NativeInstance;
            }
            return false;
        }
    
        public override int GetHashCode()
        {
            // The hash comes from the address alone, which matches Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] Boolean disposing)
        {
            // The disposing flag is not consulted, so explicit disposal and the finalizer do the
            // same release.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running a second release, which would do nothing.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode { Uninitialized = 0 }
    }
}
