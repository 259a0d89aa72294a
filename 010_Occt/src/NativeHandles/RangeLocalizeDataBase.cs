/*
 * Holds a raw pointer to native surface range localize data, together with a flag that decides
 * whether this wrapper frees it. Replacement through SetInstance or NativeInstancePtr and release
 * through Dispose or the finalizer all consult the flag before calling DeleteInstance. Release
 * runs in ReleaseInstance, which nulls the pointer, so the object is freed at most once. The base
 * DeleteInstance throws; RangeLocalizeDataWrapper overrides it with two native calls on the
 * pointer before nulling it.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public unsafe abstract class RangeLocalizeDataBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::IntTools_SurfaceRangeLocalizeData* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller chooses ownership; false means another owner frees the data.
        /// </summary>
        public RangeLocalizeDataBase(global::IntTools_SurfaceRangeLocalizeData* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so disposal frees the data.
        /// </summary>
        public RangeLocalizeDataBase(global::IntTools_SurfaceRangeLocalizeData* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The order matters: the data is freed while the pointer is still set, and then both
        /// fields are cleared. A second call sees IsDisposed true and returns at once.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The existing data is deleted only when this wrapper owns it and the new pointer
        /// differs, then replaced. The ownership flag is kept.
        /// </summary>
        public void SetInstance(global::IntTools_SurfaceRangeLocalizeData* instance)
        {
            // Reassigning the pointer already held frees nothing. Ownership carries over to the
            // new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr((void*)_NativeInstance);
                // Holds the wrapper alive through the read, so a finalizer cannot free the data
                // before the pointer is copied.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Zero maps to null. The old data is deleted, when this wrapper owns it and the
                // new pointer differs, before the new pointer is stored.
                global::IntTools_SurfaceRangeLocalizeData* instance = value == IntPtr.Zero ? null : (global::IntTools_SurfaceRangeLocalizeData*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Performs no ownership change or wrapping; zero maps to null.
        /// </summary>
        public static global::IntTools_SurfaceRangeLocalizeData* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::IntTools_SurfaceRangeLocalizeData*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null unless overridden.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Mirrors IsDisposed; both just test for a null pointer.
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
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
                // With false, any later release or replacement leaves the native data alive.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The type check admits obj of this wrapper's runtime type or a derived type. For
            // those, equality is identity of the native address; the ownership flag plays no part.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((RangeLocalizeDataBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Wrappers that are equal hold the same address and so get the same hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Only runs for an owned, non-null pointer when no derived type overrides it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // disposing is unused, so Dispose and the finalizer free the data in the same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is skipped because the data has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~RangeLocalizeDataBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public unsafe abstract partial class RangeLocalizeDataWrapper : RangeLocalizeDataBase
    {
        protected override void DeleteInstance()
        {
            global::IntTools_SurfaceRangeLocalizeData* instance = _NativeInstance;
            if (instance != null)
            {
                // Two native routines are called in turn on the same pointer, the second receiving
                // it as void*. The field is then nulled so no later path repeats them.
                global::Module1.atlx(instance);
                global::Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
