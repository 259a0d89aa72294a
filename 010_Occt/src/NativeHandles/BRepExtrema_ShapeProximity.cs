/*
 * Wraps a raw pointer to a native BRepExtrema_ShapeProximity object and decides whether the
 * wrapper frees it. ShapeProximityNativeBase keeps the pointer and an ownership flag, and all
 * freeing goes through DeleteInstance: on Dispose, on finalization, and when SetInstance or the
 * NativeInstancePtr setter installs a different address. The base DeleteInstance throws, and
 * ShapeProximityBase overrides it to destroy and free the native object. ReleaseInstance clears
 * both fields, so a second Dispose or a later finalizer run finds IsDisposed true and does
 * nothing.
 */
using NativeHandles;
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;

//! \file BRepExtrema_ShapeProximity.hxx
namespace NativeHandles
{
    public abstract unsafe class ShapeProximityNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::BRepExtrema_ShapeProximity* _NativeInstance;
        /// <summary>
        /// When true, the native object is freed on release or replacement. When false, the wrapper
        /// only borrows it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false lets the wrapper borrow a native object that something else owns and
        /// frees.
        /// </summary>
        public ShapeProximityNativeBase(global::BRepExtrema_ShapeProximity* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag, the wrapper takes ownership and frees the native object on
        /// release.
        /// </summary>
        public ShapeProximityNativeBase(global::BRepExtrema_ShapeProximity* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Deletion runs before the fields are cleared because DeleteInstance reads
        /// _NativeInstance. A null pointer counts as disposed and is skipped.
        /// </summary>
        private void ReleaseInstance()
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
        /// Reattaching the current pointer skips deletion, so it is never freed while still in use.
        /// The ownership flag is left as it is, so the new pointer inherits it.
        /// </summary>
        public void SetInstance(global::BRepExtrema_ShapeProximity* instance)
        {
            // Frees the current instance before attaching a different one when DeleteOnFinalize
            // says the wrapper owns it.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive below keeps the wrapper reachable until the address is copied, so
                // the finalizer cannot free the object during the read.
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::BRepExtrema_ShapeProximity* instance;
                // IntPtr.Zero maps to a null pointer, which leaves the wrapper in the disposed
                // state.
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepExtrema_ShapeProximity*)value.ToPointer();
                }
                // Setting a different pointer frees the old native instance first when the wrapper
                // owns it.
                if (_DeleteOnFinalize && instance != _NativeInstance)
                {
                    DeleteInstance();
                }
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Reinterprets an IntPtr without wrapping it or taking ownership. Zero becomes null.
        /// </summary>
        public static global::BRepExtrema_ShapeProximity* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepExtrema_ShapeProximity*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null. BRepExtrema_ShapeProximity overrides this with a non-owning
        /// wrapper over the same native pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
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

        [Browsable(false)]
        [XmlIgnore]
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
        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this wrapper's runtime type or derived from it. Such wrappers are
            // equal when they hold the same native address, whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ShapeProximityNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Hashes the native address, which matches Equals comparing addresses.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Derived classes must override this. The base throws, so an owning wrapper whose class
        /// has no override fails on release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing is not consulted, so explicit disposal and finalization release the native
        /// object the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        /// <summary>
        /// Finalization is suppressed after the release so the finalizer does not repeat it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ShapeProximityNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class ShapeProximityBase : ShapeProximityNativeBase
    {
        /// <summary>
        /// Runs the native destructor, then frees the memory, then clears the pointer so IsDisposed
        /// reports true.
        /// </summary>
        protected override void DeleteInstance()
        {
			global::BRepExtrema_ShapeProximity* ptr_loc = _NativeInstance;
            if (ptr_loc != null)
            {
                global::BRepExtrema_ShapeProximity* ptr_proxy = ptr_loc;
				Module1.BRepExtrema_ShapeProximity_Destructor(ptr_proxy);
				Module1.delete(ptr_proxy, 664u);
                _NativeInstance = null;
            }
        }
        
    }
}
