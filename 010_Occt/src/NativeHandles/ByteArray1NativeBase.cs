/*
 * Wraps a raw NativeArrayData pointer for a byte array, with an ownership flag that decides
 * whether the wrapper frees it. The pointer changes through the constructors, SetInstance and the
 * NativeInstancePtr setter, and is cleared by ReleaseNative, which Dispose calls. The native array
 * is freed only through DeleteInstance; the base version throws, so derived classes must override
 * it. Equals and GetHashCode both use the raw address, so two wrappers over the same array are
 * equal.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public abstract class ByteArray1NativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::NativeArrayData* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// deleteOnFinalize chooses ownership; true makes Dispose free the array.
        /// </summary>
        public unsafe ByteArray1NativeBase(global::NativeArrayData* instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe ByteArray1NativeBase(global::NativeArrayData* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Frees only when the flag is set and the pointer is non-null, then clears both, so after
        /// the first call IsDisposed is true and repeat calls do nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object first, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::NativeArrayData* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The address is copied to an IntPtr before KeepAlive, so the wrapper stays
                // reachable until the read is done.
                var refToRet = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return refToRet; 
            }
            set 
            {
                global::NativeArrayData* ptr;
                var valPtr = value;
                if (valPtr == IntPtr.Zero) ptr = null;
                else ptr = (global::NativeArrayData*)(valPtr.ToPointer());

                // The old object is deleted before the pointer is replaced, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// No change of ownership: Zero yields null and other values are cast directly.
        /// </summary>
        public static unsafe global::NativeArrayData* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::NativeArrayData*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)] get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)] get
            {
                // Disposed simply means the stored pointer is null.
                return (null == this || _NativeInstance == null) ? true : false;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)] get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)] set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compared by address only, so a wrapper equals another over the same array
                // whether or not either one owns it.
                return (_NativeInstance == ((ByteArray1NativeBase) obj)._NativeInstance) ? true : false;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            // Releases through Dispose(true); KeepAlive afterwards keeps the wrapper reachable
            // until the release has returned.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
