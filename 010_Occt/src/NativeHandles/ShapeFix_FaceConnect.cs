/*
 * Manages the lifetime of a native ShapeFix_FaceConnect through a pointer and an ownership flag.
 * Dispose() and the finalizer both reach ReleaseUnmanagedResources. It calls DeleteInstance only
 * for a pointer that is owned and still set, then nulls the pointer and the flag, so repeated
 * disposal does nothing. FaceConnectHandle provides DeleteInstance, because the base version
 * throws. Wrappers compare and hash by the address they hold.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Same ownership pattern as EdgeConnectNativeHandle, but for a native ShapeFix_FaceConnect.
    /// </summary>
    public abstract class NativeFaceHandle : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::ShapeFix_FaceConnect* _NativeInstance;
        /// <summary>
        /// Decides whether ReleaseUnmanagedResources, SetInstance and the NativeInstancePtr setter
        /// delete the native object; it can be toggled later through DeleteOnFinalize.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeFaceHandle(global::ShapeFix_FaceConnect* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership; the two-argument overload lets a caller wrap an object owned
        /// elsewhere.
        /// </summary>
        public unsafe NativeFaceHandle(global::ShapeFix_FaceConnect* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~NativeFaceHandle()
        {
            this.Dispose(false);
        }

        private unsafe void ReleaseUnmanagedResources()
        {
            // Guarded by IsDisposed, so a wrapper whose pointer is already null makes no native
            // call.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clearing the flag as well as the pointer stops a pointer set later from being
                // deleted unless the flag is set again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current instance before adopting the new one, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::ShapeFix_FaceConnect* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // An owning wrapper will also delete this newly adopted pointer when it is released.
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(this._NativeInstance);
                // Holds the wrapper alive until the address has been copied, so the finalizer
                // cannot run during the read.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                IntPtr ptr = value;
                global::ShapeFix_FaceConnect* connectPtr = (ptr == IntPtr.Zero) ? null : ((global::ShapeFix_FaceConnect*)ptr.ToPointer());
                // The old instance is freed, when this wrapper owns it and the new pointer
                // differs, even when the new pointer is zero.
                if (this._DeleteOnFinalize && connectPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = connectPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer; any other value is reinterpreted unchanged.
        /// </summary>
        public static unsafe global::ShapeFix_FaceConnect* To(IntPtr intPtr)
        {
            return (intPtr == IntPtr.Zero) ? null : ((global::ShapeFix_FaceConnect*)intPtr.ToPointer());
        }

        /// <summary>
        /// The base returns null; ShapeFix_FaceConnect overrides it with a non-owning copy.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Returns true exactly when no native pointer is held.
                return ((this != null) && this._NativeInstance != null) ? false : true;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Only obj of this object's runtime type, or of a type derived from it, can be equal,
            // and then only if it wraps the same address.
            if (base.GetType().IsInstanceOfType(obj))
            {
                bool flag = this._NativeInstance == ((NativeFaceHandle)obj)._NativeInstance;
                GC.KeepAlive(this);
                return flag;
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Truncates the address to int, so two wrappers that are equal hash alike.
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// The base throws, so a wrapper that owns its object and is released without an override
        /// fails here.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Explicit disposal and finalization both free an owned native object in the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Release has already happened, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0
        }
    }

    public abstract partial class FaceConnectHandle : NativeFaceHandle
    {
        /// <summary>
        /// For a non-null pointer, makes two Module1 calls on it in order, bkqg then bpiv, and then
        /// nulls the field so that ReleaseUnmanagedResources does not free it again.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::ShapeFix_FaceConnect* instance = this._NativeInstance;
            if (instance != null)
            {
                Module1.bkqg(instance);
                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }
        }
    }
}
