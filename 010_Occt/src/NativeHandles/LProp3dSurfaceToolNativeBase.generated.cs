/*
 * Wraps a native LProp3d_SurfaceTool pointer as a disposable managed object with an explicit
 * ownership flag. Construction either takes ownership or accepts a flag. Disposal, finalization
 * and pointer replacement converge on the virtual DeleteInstance, which runs only while the
 * wrapper owns a non-null pointer. SurfaceToolNativeHandle implements DeleteInstance by passing
 * the pointer to Module1.bpiv and clearing the field. Equality and hashing use the native address,
 * so separate wrappers of one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// 包装
    /// </summary>
    public abstract class LProp3dSurfaceToolNativeBase : System.IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::LProp3d_SurfaceTool* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Use false when another wrapper already owns the pointer.
        /// </summary>
        public unsafe LProp3dSurfaceToolNativeBase(global::LProp3d_SurfaceTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owning by default: disposal will call DeleteInstance for this pointer.
        /// </summary>
        public unsafe LProp3dSurfaceToolNativeBase(global::LProp3d_SurfaceTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only for wrappers not disposed explicitly, because Dispose calls SuppressFinalize.
        /// </summary>
        ~LProp3dSurfaceToolNativeBase()
        {
            Dispose_simple();
        }
        private void Dispose_simple()
        {
            genInit3Dispose();
        }

        /// <summary>
        /// Every release goes through here. Example: with the flag true and a live pointer,
        /// DeleteInstance runs and both fields reset. Called again, IsDisposed is true and it
        /// returns at once.
        /// </summary>
        private unsafe void genInit3Dispose()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // The flag stays false afterwards, so a pointer stored later is not released
                // unless DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// note：原有引用仍需手动置为null，才能释放
        /// </summary>
        public unsafe void SetInstance(global::LProp3d_SurfaceTool* instance)
        {
            // The old object is freed only when this wrapper owns it and the new pointer
            // differs, and DeleteOnFinalize is left unchanged for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #region Property
        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive after the read keeps the wrapper alive until the address is copied.
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Any previous object is freed before the new address is stored, only
                // when this wrapper owns it and the new pointer differs.
                global::LProp3d_SurfaceTool* val = value == IntPtr.Zero ? null : 
                    (global::LProp3d_SurfaceTool*)value.ToPointer();
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }
        public static unsafe global::LProp3d_SurfaceTool* To(IntPtr intPtr)
        {
            // Returns null for IntPtr.Zero and otherwise casts without any check of the target.
            if (intPtr == IntPtr.Zero) return null;
            return (global::LProp3d_SurfaceTool*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            // Null in the base class. LProp3d_SurfaceTool overrides it with a non-owning copy.
            return null;
        }
        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same result as IsDisposed.
                return IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A wrapper constructed from a null pointer reads as disposed immediately.
                return (this == null || _NativeInstance == null);
            }
        }
        /// <summary>
        /// Writing false before Dispose keeps the native object alive, and writing true hands its
        /// release to this wrapper.
        /// </summary>
        [XmlIgnore, Browsable(false)]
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
        #endregion
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Requires obj to be this runtime type or derived from it. Then only the addresses
            // decide, so an owning wrapper and a non-owning clone of address 0x800 are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((LProp3dSurfaceToolNativeBase)obj)._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Hash from the address, consistent with Equals. Example: 0x800 hashes to 2048.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Default when no subclass overrides it, so an owning wrapper of such a class throws
            // on disposal.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                genInit3Dispose();
            }
            else
            {
                genInit3Dispose();
            }
        }
        /// <summary>
        /// After the release, SuppressFinalize prevents a second attempt from the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class SurfaceToolNativeHandle : LProp3dSurfaceToolNativeBase
    {
        /// <summary>
        /// A null pointer is skipped. Otherwise Module1.bpiv receives it and the field is nulled
        /// before any replacement is stored.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::LProp3d_SurfaceTool* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
