/*
 * Holds a raw pointer to a native AppParCurves_MultiBSpCurve together with a flag that says
 * whether this managed wrapper must free it. Constructors set both values. SetInstance and
 * NativeInstancePtr replace the pointer, and they free the old object first when it is owned.
 * Dispose runs _finalizeCode, which frees the object through the virtual DeleteInstance and then
 * nulls the pointer, after which IsDisposed and IsNULL report true. The base DeleteInstance
 * throws, so a subclass has to supply the actual release.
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
    /// Two wrappers are equal, and hash the same, when they hold the same native address.
    /// </summary>
    public abstract unsafe class MultiBSpCurveBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value marks the wrapper as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe AppParCurves_MultiBSpCurve* _NativeInstance;

        /// <summary>
        /// This ownership flag decides whether cleanup and pointer replacement call DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false wraps an object whose lifetime this wrapper does not control.
        /// </summary>
        public MultiBSpCurveBase(AppParCurves_MultiBSpCurve* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload assumes ownership, so Dispose will free the pointer.
        /// </summary>
        public MultiBSpCurveBase(AppParCurves_MultiBSpCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        private unsafe void _finalizeCode()
        {
            // Once the pointer is null, later calls do nothing, so disposing twice is harmless.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership is dropped before the pointer is cleared, so the wrapper ends as a
                // null, non-owning handle.
                _DeleteOnFinalize = false;
                _NativeInstance = (AppParCurves_MultiBSpCurve*)0;
            }
        }

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer differs,
        /// then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(AppParCurves_MultiBSpCurve* instance)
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
                // Copies the address into an IntPtr; zero means no object is wrapped.
                var ret = new IntPtr((void*)_NativeInstance);
                // This keeps the wrapper reachable until the address has been read.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Zero becomes null. The previous object is freed, when this wrapper owns it and
                // the new pointer differs, before the new one is stored.
                AppParCurves_MultiBSpCurve* ret = (value == IntPtr.Zero ? null : (AppParCurves_MultiBSpCurve*)value.ToPointer());
                if (_DeleteOnFinalize && ret != _NativeInstance) DeleteInstance();
                _NativeInstance = ret;
                GC.KeepAlive(this);
            }
        }
        public unsafe static AppParCurves_MultiBSpCurve* To(IntPtr intPtr)
        {
            // An IntPtr of zero becomes a null pointer rather than a cast of address zero.
            return (intPtr == IntPtr.Zero ? null : (AppParCurves_MultiBSpCurve*)intPtr.ToPointer());
        }
        public virtual object Clone()
        {
            // Returns null unless a subclass overrides it.
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This is an alias for IsDisposed.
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
                // True whenever the stored pointer is null.
                return !(null != this) || ((global::AppParCurves_MultiBSpCurve*)0 == _NativeInstance);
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
                // Clearing this before Dispose leaves the native object alive after the wrapper is
                // gone.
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
                    // Requires obj to be this runtime type or a subclass of it, and to hold the
                    // same address.
                    return _NativeInstance == ((MultiBSpCurveBase)obj)._NativeInstance;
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
            // Derived from the address so that hashing stays consistent with Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // A subclass override must do the real release; calling the base version throws.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either branch runs the same _finalizeCode.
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
            // No finalization work remains after an explicit Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
