/*
 * Wraps a raw Aspect_SkydomeBackground pointer with an ownership flag, using the same lifecycle as
 * the map wrapper. A constructor, SetInstance or NativeInstancePtr stores the pointer, and Dispose
 * or the finalizer tear it down through __ExceptionDispose__. The abstract base cannot free
 * anything itself. OwnedSkydomeBackgroundObject supplies DeleteInstance, which deletes the native
 * object and zeroes the pointer, so a repeated Dispose does not delete again.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class SkydomeBackgroundNativeObject : IDisposable, ICloneable
    {
        /// <summary>
        /// Specifies the initialization mode.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// Unitialized - no native type allocated, SetInstance must be called to initialize.
            /// </summary>
            Uninitialized = 0,
        }

        [XmlIgnore]
        protected global::Aspect_SkydomeBackground* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize = true;

        public SkydomeBackgroundNativeObject(global::Aspect_SkydomeBackground* instance, bool deleteOnFinalize)
        {
            // deleteOnFinalize false makes a borrowing wrapper, so teardown clears the pointer
            // without deleting it.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public SkydomeBackgroundNativeObject(global::Aspect_SkydomeBackground* instance)
        {
            _NativeInstance = instance;
            // The single-argument form always takes ownership.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~SkydomeBackgroundNativeObject()
        {
            Dispose(false);
        }

        /// <summary>
        /// 异常或关闭强制销毁对象，起终结器作用并释放所有非托管的资源
        /// </summary>
        private void __ExceptionDispose__()
        {
            // A zero pointer means the wrapper was already torn down or never set, so repeat calls
            // from Dispose and the finalizer stop here.
            if (IsDisposed) return;
            if (_DeleteOnFinalize)
                DeleteInstance();
            // Both the flag and the pointer are cleared, so a pointer stored later with
            // SetInstance is not deleted by this wrapper unless DeleteOnFinalize is set to true
            // again.
            _DeleteOnFinalize = false;
            _NativeInstance = (global::Aspect_SkydomeBackground*)0;
        }

        public void SetInstance(global::Aspect_SkydomeBackground* instance)
        {
            // Replacing the pointer frees the old one only when this wrapper owns it
            // and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new System.IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been copied, so the finalizer
                // cannot run DeleteInstance in between.
                System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::Aspect_SkydomeBackground* ptr;
                if (value == System.IntPtr.Zero)
                    ptr = (global::Aspect_SkydomeBackground*)0;
                else
                    ptr = (global::Aspect_SkydomeBackground*)value.ToPointer();
                // The setter also frees the current instance, when this wrapper owns it and
                // the new pointer differs, before storing the new pointer, including when
                // the new value is zero.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                System.GC.KeepAlive(this);
            }
        }

        public static global::Aspect_SkydomeBackground* To(System.IntPtr intPtr)
        {
            // Zero maps to a null pointer; any other value maps to the same address, unchecked.
            if (intPtr == System.IntPtr.Zero)
                return (global::Aspect_SkydomeBackground*)0;

            return (global::Aspect_SkydomeBackground*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base returns null; Aspect_SkydomeBackground overrides this with a non-owning
            // copy.
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the stored pointer is zero: constructed with null, set to
                // null, or torn down.
                return null == this || (IntPtr) _NativeInstance == (IntPtr) 0;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }

            // Switching ownership later decides whether the next Dispose frees the native object.
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // Matches when obj is this wrapper's runtime type or derives from it and both hold the
            // same address, so an owning wrapper and its non-owning clone compare equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((SkydomeBackgroundNativeObject)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The address is truncated to int, so equal pointers hash alike, as Equals requires.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base throws, so an owning wrapper needs a subclass override such as
            // OwnedSkydomeBackgroundObject's; without one, teardown and pointer replacement raise
            // this exception.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Dispose方法的安全调用模式实现 
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is ignored, so the explicit path and the finalizer path do
            // the same work.
            __ExceptionDispose__();
        }

        /// <summary>
        /// 释放所有资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after explicit teardown, so the finalizer does not run
            // the same path again.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


    }

    public abstract unsafe partial class OwnedSkydomeBackgroundObject : SkydomeBackgroundNativeObject
    {
        /// <summary>
        /// Subclass that owns its pointer: the native object is deleted once and the pointer is
        /// zeroed, so a repeat call does nothing.
        /// </summary>
        protected override void DeleteInstance()
        {
            // The field is read into a local once, and the null check keeps a zero pointer from
            // reaching occt.delete.
            global::Aspect_SkydomeBackground* copyPtr = _NativeInstance;
            if ((IntPtr)copyPtr != (IntPtr)0)
            {
                var ptr = copyPtr;
                occt.delete((void*)ptr);
                // Zeroing the pointer here makes IsDisposed true at once; when SetInstance is the
                // caller, it stores the new pointer right after.
                _NativeInstance = (global::Aspect_SkydomeBackground*)0;
            }
        }
    }

}
