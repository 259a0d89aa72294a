/*
 * Pairs a BRepClass3d_SolidExplorer pointer with an ownership flag and controls when the native
 * object is deleted. Disposal and finalization go through _Dispose, which calls DeleteInstance
 * only for an owned, non-null pointer and then clears pointer and flag. SetInstance and the
 * NativeInstancePtr setter delete an owned previous pointer before taking a different one.
 * DeleteInstance throws unless a subclass overrides it. Equals and GetHashCode work on the native
 * address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class SolidExplorerNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepClass3d_SolidExplorer* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SolidExplorerNativeBase(BRepClass3d_SolidExplorer* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the given object.
        /// </summary>
        public unsafe SolidExplorerNativeBase(BRepClass3d_SolidExplorer* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~SolidExplorerNativeBase()
        {
            Dispose(false);
        }

        unsafe void _Dispose()
        {
            // A null pointer means nothing is left to release, so repeated calls return without
            // effect.
            bool disposed = IsDisposed;
            if (!disposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                // Dropping both the flag and the pointer keeps a later finalizer from deleting the
                // object again.
                _NativeInstance   = default(BRepClass3d_SolidExplorer*);
            }
        }

        /// <summary>
        /// 如果已经存在所拥有且与新指针不同的实例，会销毁原来的实例占用的内存
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(BRepClass3d_SolidExplorer* instance)
        {
            // The current instance is freed only when this wrapper owns it and the new
            // pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // Keeps the wrapper alive until the address is read, so its finalizer cannot free
                // the object first.
                var ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }

            set
            {
                BRepClass3d_SolidExplorer* native;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                    native = default(BRepClass3d_SolidExplorer*);
                else
                    native = (BRepClass3d_SolidExplorer*)intPtr.ToPointer();

                // Setting the pointer frees the previous native object first, when this wrapper
                // owns it and the new pointer differs, even when the new value is zero.
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();

                _NativeInstance = native;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepClass3d_SolidExplorer* To(IntPtr intPtr)
        {
            // Zero maps to null, and ownership is not affected.
            if (intPtr == IntPtr.Zero) return default(BRepClass3d_SolidExplorer*);

            return (BRepClass3d_SolidExplorer*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed => this == null || _NativeInstance == default(BRepClass3d_SolidExplorer*);

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize { get => _DeleteOnFinalize; set => _DeleteOnFinalize = value; }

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
                // Matches only wrappers of this runtime type or a derived type, and compares only
                // the addresses.
                return _NativeInstance == ((SolidExplorerNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The cast to ulong and then int keeps only the low 32 bits of the address, and equal
            // wrappers still hash equally.
            return (int)(ulong)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is ignored, so disposal and finalization release the same
            // way.
            _Dispose();
        }

        public void Dispose()
        {
            Dispose(true);

            // The pointer is already null here, so the finalizer is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
