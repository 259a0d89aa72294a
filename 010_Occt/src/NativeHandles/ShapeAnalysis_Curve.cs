/*
 * Gives a native ShapeAnalysis_Curve pointer a .NET lifetime. The base class stores the pointer
 * and an ownership flag, and every path that drops an owned pointer calls DeleteInstance: Dispose,
 * the finalizer, SetInstance and the NativeInstancePtr setter. The base version throws, so memory
 * is actually released only by subclasses such as OwnedNativeCurveObject, which frees through
 * Module1.bpiv. A null pointer is the disposed state.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership pattern as CheckSmallFaceNativeObject, but for ShapeAnalysis_Curve pointers.
    /// </summary>
    public abstract class NativeCurveObject : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::ShapeAnalysis_Curve* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeCurveObject(global::ShapeAnalysis_Curve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument constructor takes ownership.
        /// </summary>
        public unsafe NativeCurveObject(global::ShapeAnalysis_Curve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only the first release deletes. Clearing the flag and the pointer makes repeated Dispose
        /// calls and a later finalizer do nothing.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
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
        /// Frees the current instance only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::ShapeAnalysis_Curve* instance)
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
                IntPtr ptr = new IntPtr((void*) _NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::ShapeAnalysis_Curve* instance;
                // IntPtr.Zero stores a null pointer, after which IsDisposed reports true.
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::ShapeAnalysis_Curve*) value.ToPointer();
                }
                // Deletes the old instance before storing the new one, only when this wrapper owns
                // it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::ShapeAnalysis_Curve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::ShapeAnalysis_Curve*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Equal when obj's type is this object's runtime type or derives from it, and both
        /// addresses match.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeCurveObject) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Truncates the address to int, so equal pointers always hash alike.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int) _NativeInstance;
        }

        /// <summary>
        /// The base throws, so any owned wrapper whose class does not override this fails on
        /// release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeCurveObject()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class OwnedNativeCurveObject : NativeCurveObject
    {
        /// <summary>
        /// Calls Module1.bpiv with the pointer as void*, then nulls the field. A null pointer skips
        /// the call.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var __NativeInstance = _NativeInstance;
            if (!(IntPtr.Zero == (new global::System.IntPtr((void*) __NativeInstance))))
            {
                Module1.bpiv((void*) __NativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
