/*
 * Manages the lifetime of a BRepProj_Projection pointer through an ownership flag. All release
 * paths go through the virtual DeleteInstance: Dispose and the finalizer through DisposeGuts, and
 * pointer replacement through SetInstance or the NativeInstancePtr setter. Each calls it only
 * while the flag is true. DisposeGuts leaves the wrapper with a null pointer and no ownership,
 * which IsDisposed and IsNULL then report. Equality is by pointer value, so two wrappers over one
 * object are equal.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class ProjectionHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null is both the initial state for a null constructor argument and the state after
        /// disposal.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::BRepProj_Projection* _NativeInstance;

        /// <summary>
        /// True means DeleteInstance runs on disposal or replacement; the public DeleteOnFinalize
        /// property can change it at any time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller decide ownership, for example false for an object still owned elsewhere.
        /// </summary>
        public unsafe ProjectionHandleBase (global::BRepProj_Projection* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owning by default, equivalent to the other constructor with true.
        /// </summary>
        public unsafe ProjectionHandleBase (global::BRepProj_Projection* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only reached when Dispose was not called first, since Dispose calls SuppressFinalize.
        /// </summary>
        ~ProjectionHandleBase()
        {
            OnFinalize();
        }
        void OnFinalize()
        {
            DisposeGuts();
        }

        /// <summary>
        /// Deletes only when owned, but clears the pointer either way. For example, a borrowed
        /// wrapper (flag false) just forgets its pointer, and a later Dispose returns immediately.
        /// </summary>
        unsafe void DisposeGuts()
        {
            if (!this.IsDisposed) {
                if (this._DeleteOnFinalize) {
                    DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::BRepProj_Projection* instance)
        {
            // An owned pointer replaced by a different one, including null, goes to DeleteInstance
            // first; the same pointer is kept untouched.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The wrapper is kept reachable past the read, so finalization cannot null the
                // pointer mid-call.
                System.IntPtr ret = new System.IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            // Zero frees the current object, when this wrapper owns it, and leaves the
            // wrapper disposed.
            set
            {
                global::BRepProj_Projection* valueLocal;
                System.IntPtr value2 = value;
                if (value2 == System.IntPtr.Zero)
                    valueLocal = null;
                else
                    valueLocal = (global::BRepProj_Projection*) value2;
                if (_DeleteOnFinalize && valueLocal != _NativeInstance) DeleteInstance();
                this._NativeInstance = valueLocal;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Returns null for IntPtr.Zero, otherwise a reinterpretation with no validation.
        /// </summary>
        public static unsafe global::BRepProj_Projection* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (global::BRepProj_Projection*) intPtr;
        }

        public virtual object Clone()
        {
            // Derived wrappers override this; the base result is null.
            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return this == null || this._NativeInstance == null;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            get {
                return this._DeleteOnFinalize;
            }
            set {
                this._DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(Object obj)
        {
            if (System.Object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // For example, a ProjectionHandleBase-typed caller comparing against a more derived
            // wrapper holding the same pointer gets true, whatever each wrapper's ownership.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return this._NativeInstance == ((ProjectionHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only for owned, non-null pointers via DisposeGuts, or through SetInstance,
            // so subclasses must override it.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            DisposeGuts();
        }

        public void Dispose()
        {
            // Runs the shared DisposeGuts before suppressing finalization, so an exception there
            // leaves the finalizer registered.
            this.Dispose((bool) true);
            System.GC.SuppressFinalize((object) this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
