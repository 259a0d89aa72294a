/*
 * Holds an IntCurveSurface_TheQuadCurvExactHInter pointer and an ownership flag, and frees the
 * native object through an overridable DeleteInstance. Dispose() and the finalizer both call
 * Dispose(bool), which ignores its argument and runs DisposeUnmanaged. That method deletes only
 * when the wrapper owns the object, then nulls both pointer and flag, so repeated calls do nothing
 * further. Replacing the pointer through SetInstance or NativeInstancePtr deletes an owned,
 * different old object before the new one is stored. Equality and hashing go by pointer address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using Occt;

namespace NativeHandles
{
    public abstract class QuadCurvExactHInterNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore()]
        protected unsafe IntCurveSurface_TheQuadCurvExactHInter* _NativeInstance;

        /// <summary>
        /// Ownership flag: when true, release and pointer replacement call DeleteInstance; release
        /// sets it back to false.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized = 0
        }

        /// <summary>
        /// With false, this wrapper never frees the object; release only drops the pointer.
        /// </summary>
        public unsafe QuadCurvExactHInterNativeBase(IntCurveSurface_TheQuadCurvExactHInter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe QuadCurvExactHInterNativeBase(IntCurveSurface_TheQuadCurvExactHInter* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs with disposing false, but the release path is the same one that Dispose() uses.
        /// </summary>
        ~QuadCurvExactHInterNativeBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Calling Dispose() twice shows why the IsDisposed check matters: the first call deletes
        /// and nulls the pointer, and the second sees IsDisposed true and returns.
        /// </summary>
        private unsafe void DisposeUnmanaged()
        {
            if (!this.IsDisposed)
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
        /// Frees the current object through DeleteInstance only when this wrapper owns it and
        /// the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(IntCurveSurface_TheQuadCurvExactHInter* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps this wrapper alive until the pointer value has been copied out.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntCurveSurface_TheQuadCurvExactHInter* pNativeInstance;
                IntPtr pIntPtr = value;
                if (pIntPtr == IntPtr.Zero)
                {
                    pNativeInstance = null;
                }
                else
                {
                    pNativeInstance = (IntCurveSurface_TheQuadCurvExactHInter*)pIntPtr.ToPointer();
                }

                // The old instance is deleted before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && pNativeInstance != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = pNativeInstance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Zero becomes null; any other value is cast straight to the native pointer.
        /// </summary>
        public static unsafe IntCurveSurface_TheQuadCurvExactHInter* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (IntCurveSurface_TheQuadCurvExactHInter*)intPtr.ToPointer();
            }

        }
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Wrapping the pointer in an IntPtr and comparing it with Zero is a plain
                // null-pointer test.
                return ((null == this) || (IntPtr.Zero == new IntPtr(_NativeInstance)));
            }
        }

        [XmlIgnore()]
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
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else
            {
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    // Two wrappers are equal when they hold the same address, regardless of which
                    // one owns it.
                    return _NativeInstance == ((QuadCurvExactHInterNativeBase)obj)._NativeInstance;
                }
                else
                {
                    return false;
                }
            }
        }

        public override unsafe int GetHashCode()
        {
            // Truncates the address to int in a 64-bit process; equal pointers still give equal
            // hashes.
            return (int)(_NativeInstance);
        }
        /// <summary>
        /// The base version throws, so an owning subclass must override this to actually free the
        /// native object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw (new Exception("必须自己实现销毁内存!"));
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is never read; both callers release in the same way.
            this.DisposeUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running after an explicit Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
