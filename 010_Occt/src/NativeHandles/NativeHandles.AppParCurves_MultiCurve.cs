/*
 * Keeps a raw pointer to a native AppParCurves_MultiCurve along with an ownership flag, so that
 * managed code can pass it around and release it. The pointer comes from a constructor and can
 * later be replaced through SetInstance or NativeInstancePtr, which free the previous object first
 * when owned. Dispose calls _finalizeCode, which frees through the virtual DeleteInstance when
 * owned and then nulls the pointer, making IsDisposed true. The base DeleteInstance throws, so a
 * subclass must override it to release the object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Identity follows the native address: wrappers over the same pointer are Equal and share a
    /// hash code.
    /// </summary>
    public abstract unsafe class MultiCurveBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null stands for no wrapped object, and it is the state left after cleanup.
        /// </summary>
        [XmlIgnore]
        protected unsafe AppParCurves_MultiCurve* _NativeInstance;

        /// <summary>
        /// When set, this wrapper is responsible for freeing the pointer through DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Use false when the object belongs to someone else and must outlive this wrapper.
        /// </summary>
        public MultiCurveBase(AppParCurves_MultiCurve* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership defaults to true, so the object is released on Dispose.
        /// </summary>
        public MultiCurveBase(AppParCurves_MultiCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        private unsafe void _finalizeCode()
        {
            // Skips everything once the pointer is already null, so cleanup runs at most once per
            // object.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // The wrapper ends non-owning and null, whether or not DeleteInstance ran.
                _DeleteOnFinalize = false;
                _NativeInstance = (AppParCurves_MultiCurve*)0;
            }
        }

        /// <summary>
        /// The old pointer is freed only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(AppParCurves_MultiCurve* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }


        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // A null pointer comes out as IntPtr.Zero.
                var ret = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper alive until the read is finished.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Zero becomes null; the previous object is freed, when this wrapper owns
                // it and the new pointer differs, before the new pointer is stored.
                AppParCurves_MultiCurve* ret = (value == IntPtr.Zero ? null : (AppParCurves_MultiCurve*)value.ToPointer());
                if (_DeleteOnFinalize && ret != _NativeInstance) DeleteInstance();
                _NativeInstance = ret;
                GC.KeepAlive(this);
            }
        }
        public unsafe static AppParCurves_MultiCurve* To(IntPtr intPtr)
        {
            // Returns null for zero, so a null check on the result is enough.
            return (intPtr == IntPtr.Zero ? null : (AppParCurves_MultiCurve*)intPtr.ToPointer());
        }
        public virtual object Clone()
        {
            // Subclasses override this; the base version returns null.
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This reports the same thing as IsDisposed.
                return IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True when the pointer is null.
                return !(null != this) || ((global::AppParCurves_MultiCurve*)0 == _NativeInstance);
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Turning this off before disposal leaves the native object to another owner.
                _DeleteOnFinalize = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (this.GetType().IsInstanceOfType(obj))
            {
                try
                {
                    // Matches only when obj is this runtime type or a type derived from it, and
                    // wraps the same pointer.
                    return _NativeInstance == ((MultiCurveBase)obj)._NativeInstance;
                }
                finally
                {
                    GC.KeepAlive(this);
                }
            }
            else
            {
                return false;
            }
        }
        public override unsafe int GetHashCode()
        {
            // The hash comes from the address, in line with Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Throws unless a subclass overrides it with a real release.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both the disposing and non-disposing paths go through _finalizeCode.
            if (disposing)
            {
                _finalizeCode();
            }
            else
            {
                _finalizeCode();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is not needed after an explicit Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
