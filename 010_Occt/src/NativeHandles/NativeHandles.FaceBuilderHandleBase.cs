/*
 * Holds a BRepPrim_FaceBuilder pointer together with an ownership flag, and ties disposal to the
 * flag. Dispose and the finalizer both funnel into DisposeGuts. That method calls the overridable
 * DeleteInstance only for an owned, non-null pointer, then nulls both the flag and the pointer.
 * SetInstance and the NativeInstancePtr setter call DeleteInstance for an owned pointer only when
 * the new pointer differs from the current one. Equals and GetHashCode compare pointer values, not
 * wrappers.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class FaceBuilderHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// A null pointer is the disposed state; IsDisposed and IsNULL both read it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::BRepPrim_FaceBuilder* _NativeInstance;

        /// <summary>
        /// Set only by the constructors and the DeleteOnFinalize setter; DisposeGuts resets it to
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With false, the wrapper only borrows the object and never passes it to DeleteInstance.
        /// </summary>
        public unsafe FaceBuilderHandleBase (global::BRepPrim_FaceBuilder* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Assumes ownership: the object will reach DeleteInstance on Dispose or finalization.
        /// </summary>
        public unsafe FaceBuilderHandleBase (global::BRepPrim_FaceBuilder* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~FaceBuilderHandleBase()
        {
            OnFinalize();
        }
        void OnFinalize()
        {
            DisposeGuts();
        }

        /// <summary>
        /// Safe to call twice: after the first run the pointer is null, so IsDisposed
        /// short-circuits. A wrapper that does not own its object still ends up nulled here.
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
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::BRepPrim_FaceBuilder* instance)
        {
            // When the incoming pointer equals the one held, nothing is deleted, even if the
            // wrapper owns it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The value is read before GC.KeepAlive so the wrapper stays reachable until the
                // read is done.
                System.IntPtr ret = new System.IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            // A zero value frees the current object, when this wrapper owns it, and leaves the
            // wrapper disposed.
            set
            {
                global::BRepPrim_FaceBuilder* valueLocal;
                System.IntPtr value2 = value;
                if (value2 == System.IntPtr.Zero)
                    valueLocal = null;
                else
                    valueLocal = (global::BRepPrim_FaceBuilder*) value2;
                if (_DeleteOnFinalize && valueLocal != _NativeInstance) DeleteInstance();
                this._NativeInstance = valueLocal;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Performs no type check; IntPtr.Zero becomes null and any other value is reinterpreted.
        /// </summary>
        public static unsafe global::BRepPrim_FaceBuilder* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (global::BRepPrim_FaceBuilder*) intPtr;
        }

        public virtual object Clone()
        {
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
                // Also true for a wrapper built over a null pointer, not only after Dispose.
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
            // Returns true for two distinct wrappers, even when only one owns the pointer, as long
            // as obj's type is this object's runtime type or derives from it.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return this._NativeInstance == ((FaceBuilderHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the pointer cast to int, so wrappers that are Equal share a hash.
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// Overrides must handle a null pointer themselves; SetInstance can reach this when
        /// _NativeInstance is null.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both values of disposing lead to the same DisposeGuts call.
            DisposeGuts();
        }

        public void Dispose()
        {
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
