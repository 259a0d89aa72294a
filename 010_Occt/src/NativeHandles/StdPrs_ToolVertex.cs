/*
 * Gives managed code a disposable handle over a native StdPrs_ToolVertex pointer, with a flag that
 * says whether the handle is responsible for freeing it. StdPrsToolVertexHandleBase stores the
 * pointer and the flag. Its Dispose, its finalizer and its pointer setters all release an owned
 * object through the virtual DeleteInstance. StdPrsToolVertexHandle implements that release by
 * passing the pointer to Module1.bpiv. The Occt partial class supplies conversion from IntPtr and
 * wrapper factories. Wrappers are equal when they point at the same native address.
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
    public abstract class StdPrsToolVertexHandleBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe StdPrs_ToolVertex* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe StdPrsToolVertexHandleBase(StdPrs_ToolVertex* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without an explicit flag the wrapper becomes the owner.
        /// </summary>
        public unsafe StdPrsToolVertexHandleBase(StdPrs_ToolVertex* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        private unsafe void ReleaseNative()
        {
            // Repeated calls are harmless, because the first one leaves the pointer null and later
            // calls skip the block.
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                    DeleteInstance();
                // From here on the wrapper owns nothing, so a pointer assigned afterwards is never
                // freed by it.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        /// <summary>
        /// The old object is freed here only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(StdPrs_ToolVertex* instance)
        {
            // The ownership flag is left as it is, so the new pointer is owned exactly when the
            // old one was.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }
        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = (IntPtr)(void*)this._NativeInstance;
                // Keeps the wrapper alive until the address has been copied out, so a concurrent
                // finalizer cannot release the object first.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Assigning frees the current native object first, when this wrapper owns it and
                // the new pointer differs; IntPtr.Zero leaves the wrapper empty.
                if (_DeleteOnFinalize && (void*)value != _NativeInstance) DeleteInstance();
                this._NativeInstance = (value == IntPtr.Zero) ? null : ((StdPrs_ToolVertex*)(void*)value);
                GC.KeepAlive(this);
            }
        }
        public static unsafe StdPrs_ToolVertex* To(IntPtr intPtr)
        {
            // A zero address becomes a null pointer; nonzero values are cast unchecked.
            if (intPtr == IntPtr.Zero)
                return null;
            return (StdPrs_ToolVertex*)(void*)intPtr;
        }
        public virtual object Clone()
        {
            // The base provides no copy. The Occt subclass overrides this to share the pointer
            // without ownership.
            return null;
        }
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Becomes true once the pointer is null, whether through Dispose, assignment of
                // IntPtr.Zero or construction with null.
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
                // Lets a caller hand ownership to or take it from this wrapper without changing
                // the pointer.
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
            // Only objects of this wrapper's runtime type or a derived type can compare equal.
            // Equality then depends on the address alone, not on the ownership flag.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((StdPrsToolVertexHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Derived from the address so that it agrees with Equals.
            return (int)this._NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Any path that drops an owned pointer ends here unless a subclass overrides this.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal and finalization take the same path, because disposing is ignored.
            this.ReleaseNative();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit release the finalizer is no longer needed, so it is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~StdPrsToolVertexHandleBase()
        {
            // Runs only for wrappers that were never disposed.
            this.Dispose(false);
        }
    }
    public abstract partial class StdPrsToolVertexHandle : StdPrsToolVertexHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            StdPrs_ToolVertex* nativeInstance = this._NativeInstance;
            // Skipped for a null pointer. The field is cleared so the freed address cannot be used
            // again.
            if (!(nativeInstance == null))
            {
                Module1.bpiv((void*)nativeInstance);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class StdPrs_ToolVertex : NativeHandles.StdPrsToolVertexHandle
    {
        /// <summary>
        /// global:: refers to the native type, which shares this class's name.
        /// </summary>
        public static unsafe global::StdPrs_ToolVertex* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::StdPrs_ToolVertex*)(void*)instancePtr;
        }

        public static unsafe StdPrs_ToolVertex Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null instead of a wrapper. The flag decides whether the new wrapper
            // frees the object.
            return (instance == IntPtr.Zero) ? null : new StdPrs_ToolVertex((global::StdPrs_ToolVertex*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe StdPrs_ToolVertex Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new StdPrs_ToolVertex((global::StdPrs_ToolVertex*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new StdPrs_ToolVertex(this.NativeInstance, false);
        }
    }
}
