/*
 * Wraps a pointer to a native StdPrs_ToolTriangulatedShape object in a managed, disposable handle
 * and records whether the wrapper owns the object and so must free it. TriangulatedShapeHandleBase
 * holds the pointer and an ownership flag. It sends Dispose and the finalizer through
 * ReleaseNative, which calls the overridable DeleteInstance only for owned pointers.
 * TriangulatedShapeHandle frees the object through Module1.delete. The Occt class adds factories
 * that turn an IntPtr into a typed pointer or into a new wrapper. Equality and hashing follow the
 * native address, so two wrappers of one object compare equal.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Reflection;
using System.ComponentModel;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using Occt;
namespace NativeHandles
{
    public abstract class TriangulatedShapeHandleBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe StdPrs_ToolTriangulatedShape* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe TriangulatedShapeHandleBase(StdPrs_ToolTriangulatedShape* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// The single-argument form takes ownership, so the native object is freed when this
        /// wrapper is disposed or finalized.
        /// </summary>
        public unsafe TriangulatedShapeHandleBase(StdPrs_ToolTriangulatedShape* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        private unsafe void ReleaseNative()
        {
            // This check makes release idempotent. After the first call the pointer is null, so a
            // second Dispose or a later finalizer does nothing.
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                    DeleteInstance();
                // Clearing the flag means a pointer assigned later through SetInstance or
                // NativeInstancePtr is not owned and will not be freed.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        /// <summary>
        /// The old object is freed here only when this wrapper owns it and the new pointer
        /// differs, and ownership of the new pointer follows the current flag.
        /// </summary>
        public unsafe void SetInstance(StdPrs_ToolTriangulatedShape* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }
        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive keeps this wrapper reachable until the address has been read, so
                // the finalizer cannot free the object in the middle of the read.
                IntPtr result = (IntPtr)(void*)this._NativeInstance;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Assigning frees the current native object first, when this wrapper owns it and
                // the new pointer differs; passing IntPtr.Zero leaves the wrapper empty.
                if (_DeleteOnFinalize && (void*)value != _NativeInstance) DeleteInstance();
                this._NativeInstance = (value == IntPtr.Zero) ? null : ((StdPrs_ToolTriangulatedShape*)(void*)value);
                GC.KeepAlive(this);
            }
        }
        public static unsafe StdPrs_ToolTriangulatedShape* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
            if (intPtr == IntPtr.Zero)
                return null;
            return (StdPrs_ToolTriangulatedShape*)(void*)intPtr;
        }
        public virtual object Clone()
        {
            // The base yields no copy. The Occt subclass overrides this and returns a non-owning
            // wrapper of the same pointer.
            return null;
        }
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty and disposed are the same state here, because both mean the pointer is
                // null.
                return this.IsDisposed;
            }
        }
        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // True after Dispose, after NativeInstancePtr has been set to IntPtr.Zero, or when
                // the wrapper was built around a null pointer.
                return null == (object)this || this._NativeInstance == null;
            }
        }
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting false before handing the pointer to another owner stops this wrapper
                // from freeing it. Setting true makes this wrapper responsible for freeing it.
                this._DeleteOnFinalize = value;
            }
        }
        public enum InitMode
        {
            Uninitialized
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The argument must be of this object's runtime type or derived from it, or the result
            // is false. For example, a wrapper made by the Occt Clone equals its source because
            // both hold one address, although only the source owns it.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((TriangulatedShapeHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The hash follows the native address, matching Equals, so wrappers of one native
            // object give the same hash.
            return (int)this._NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Every release path calls this when it drops an owned pointer, so each concrete
            // handle must override it.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not consulted, so an explicit Dispose and the finalizer
            // release the object the same way.
            this.ReleaseNative();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from running the
            // release again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~TriangulatedShapeHandleBase()
        {
            // Runs only if Dispose was never called; it frees the object only when the ownership
            // flag is still set.
            this.Dispose(false);
        }
    }
    public abstract partial class TriangulatedShapeHandle : TriangulatedShapeHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            StdPrs_ToolTriangulatedShape* nativeInstance = this._NativeInstance;
            // Nothing happens for a null pointer. Clearing the field afterwards stops later checks
            // from treating the freed address as live.
            if (!(nativeInstance == null))
            {
                Module1.delete((void*)nativeInstance, 1U);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class StdPrs_ToolTriangulatedShape : NativeHandles.TriangulatedShapeHandle
    {
        /// <summary>
        /// global:: selects the native struct in the global namespace, because this managed class
        /// has the same name.
        /// </summary>
        public static unsafe global::StdPrs_ToolTriangulatedShape* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::StdPrs_ToolTriangulatedShape*)(void*)instancePtr;
        }

        public static unsafe StdPrs_ToolTriangulatedShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address gives a null reference, not an empty wrapper, so callers must check
            // the result for null.
            return (instance == IntPtr.Zero) ? null : new StdPrs_ToolTriangulatedShape((global::StdPrs_ToolTriangulatedShape*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe StdPrs_ToolTriangulatedShape Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new StdPrs_ToolTriangulatedShape((global::StdPrs_ToolTriangulatedShape*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // The clone shares the same native pointer but does not own it.
            return new StdPrs_ToolTriangulatedShape(this.NativeInstance, false);
        }
    }
}
