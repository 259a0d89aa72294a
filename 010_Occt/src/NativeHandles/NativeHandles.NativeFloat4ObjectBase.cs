/*
 * Wraps a raw pointer to a native NativeFloat4 value in a disposable managed object that also
 * records whether it owns that memory. A constructor sets the pointer and the ownership flag, and
 * SetInstance or NativeInstancePtr can later swap the pointer. Dispose and the finalizer both go
 * through ReleaseNativeInstance, which calls the virtual DeleteInstance only for an owned pointer
 * and then clears both fields. A null pointer is the disposed state, which IsDisposed and IsNULL
 * report. Equality and hashing go by pointer identity, and NativeFloat4Object supplies the
 * deletion that the base class leaves to subclasses.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;
    using Occt;
    
    /// <summary>
    /// Provides an abstract interface for all classes
    /// </summary>
    public abstract class NativeFloat4ObjectBase : System.IDisposable, System.ICloneable
    {
        
        /// <summary>
        /// Null marks the wrapper as disposed, and every release path ends by setting it back to
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected unsafe global::NativeFloat4* _NativeInstance;
        
        /// <summary>
        /// Ownership flag: releasing the wrapper calls DeleteInstance on the pointer only while
        /// this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        public unsafe NativeFloat4ObjectBase(global::NativeFloat4* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Defaults to owning the pointer, so disposing or finalizing this wrapper deletes the
        /// native value.
        /// </summary>
        public unsafe NativeFloat4ObjectBase(global::NativeFloat4* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        ~NativeFloat4ObjectBase()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization;
            // owned memory is released the same way.
            this.Dispose(false);
        }
        
        private unsafe void ReleaseNativeInstance()
        {
            // The guard makes release idempotent: once the pointer is null, a second Dispose or a
            // later finalizer does nothing.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clearing the flag as well as the pointer means a later SetInstance on this
                // object adopts its new pointer without ownership.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool callingDispose)
        {
            this.ReleaseNativeInstance();
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from running on an
            // already released wrapper, and KeepAlive holds the object reachable until the call
            // completes.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Deletes the current instance through DeleteInstance, only when this wrapper owns it and
        /// the new pointer differs, before adopting the new pointer. The new pointer keeps the
        /// existing ownership flag.
        /// </summary>
        public unsafe void SetInstance(global::NativeFloat4* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // A null pointer becomes IntPtr.Zero, so callers can test the disposed state on
                // the returned value.
                System.IntPtr ret = new System.IntPtr(this._NativeInstance);
                System.IntPtr __retval = ret;
                System.GC.KeepAlive(this);
                return __retval;
            }
            // IntPtr.Zero becomes a null pointer, which leaves the wrapper disposed. The old
            // instance is deleted first, when this wrapper owns it and the new pointer
            // differs, the same as in SetInstance.
            set
            {
                global::NativeFloat4* p;
                System.IntPtr __val = value;
                if ((__val == System.IntPtr.Zero))
                {
                    p = null;
                }
                else
                {
                    p = ((global::NativeFloat4*)(__val.ToPointer()));
                }
                if (this._DeleteOnFinalize && p != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = p;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Static form of the conversion used by the NativeInstancePtr setter: IntPtr.Zero maps to
        /// a null pointer, and any other value is reinterpreted unchanged.
        /// </summary>
        public static unsafe global::NativeFloat4* ToNativePointer(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::NativeFloat4*)(intPtr.ToPointer()));
        }

        public virtual object Clone()
        {
            // The base returns null, so only subclasses that override this produce a copy.
            return null;
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Same test as IsDisposed: true exactly when the native pointer is null.
                return this.IsDisposed;
            }
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return (this._NativeInstance == null);
            }
        }
        
        /// <summary>
        /// 是否在成员决构时自动销毁对象
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // The argument must be an instance of this object's runtime type. A derived wrapper
            // compared with a plain base wrapper on the same pointer therefore returns false,
            // while the reverse comparison can return true.
            if (base.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // Identity is the native address, so two wrappers around one native value are
                // equal even when only one of them owns it.
                return (this._NativeInstance == ((global::NativeHandles.NativeFloat4ObjectBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The pointer value is cast to int, so wrappers that Equals treats as equal share a
            // hash, and a disposed wrapper hashes to zero.
            return ((int)(_NativeInstance));
        }
        
        /// <summary>
        /// 必须自己实现销毁内存的
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Reached only for owned pointers, through release or SetInstance; a class that does
            // not override it throws there before the pointer is cleared.
            throw new Exception("必须自己实现销毁内存!");
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
    
    /// <summary>
    /// Native wrapper that frees a 16-byte native instance.
    /// </summary>
    public abstract partial class NativeFloat4Object : global::NativeHandles.NativeFloat4ObjectBase
    {
        /// <summary>
        /// 必须自己实现销毁内存的
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::NativeFloat4* __objectRef = this._NativeInstance;
            if ((__objectRef != null))
            {
                // Frees the native value through Module1.delete, passing 16 as the byte size; a
                // null pointer skips the call.
                global::Occt.Module1.delete(__objectRef, 16u);
                // Nulling here marks the wrapper disposed even when SetInstance is the caller,
                // before it stores the new pointer.
                this._NativeInstance = null;
            }
        }
    }
}
