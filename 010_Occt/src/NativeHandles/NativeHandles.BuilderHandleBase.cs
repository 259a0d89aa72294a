/*
 * Wraps a raw TopoDS_Builder pointer in a disposable object and records whether the wrapper owns
 * it. Ownership is the _DeleteOnFinalize flag. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter call the virtual DeleteInstance only while that flag is true. A
 * subclass must override DeleteInstance, because this base version throws. After disposal the
 * pointer is null, so IsDisposed and IsNULL report true. Equality and hashing follow the pointer
 * value.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class BuilderHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null here means disposed or never set; IsDisposed tests exactly this field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopoDS_Builder* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false when something else owns the native object, so that disposing this wrapper
        /// never calls DeleteInstance on it.
        /// </summary>
        public unsafe BuilderHandleBase (global::TopoDS_Builder* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer, so disposal or finalization will call DeleteInstance.
        /// </summary>
        public unsafe BuilderHandleBase (global::TopoDS_Builder* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~BuilderHandleBase()
        {
            OnFinalize();
        }
        void OnFinalize()
        {
            DisposeGuts();
        }

        /// <summary>
        /// The IsDisposed check makes a second call do nothing. Clearing the flag as well as the
        /// pointer means a wrapper reused through SetInstance does not own its new pointer until
        /// DeleteOnFinalize is set back to true.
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
        /// Frees the current builder only when this wrapper owns it and the new pointer
        /// differs before adopting the new one.
        /// </summary>
        public unsafe void SetInstance(global::TopoDS_Builder* instance)
        {
            // Re-setting the pointer already held skips DeleteInstance, so the object being kept
            // is not handed to it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so a
                // finalizer cannot clear it partway through.
                System.IntPtr ret = new System.IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            // Zero frees the current builder, when this wrapper owns it, and leaves the
            // wrapper disposed.
            set
            {
                global::TopoDS_Builder* valueLocal;
                System.IntPtr value2 = value;
                if (value2 == System.IntPtr.Zero)
                    valueLocal = null;
                else
                    valueLocal = (global::TopoDS_Builder*) value2;
                if (_DeleteOnFinalize && valueLocal != _NativeInstance) DeleteInstance();
                this._NativeInstance = valueLocal;
                GC.KeepAlive(this);
            }
        }
        public static unsafe global::TopoDS_Builder* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (global::TopoDS_Builder*) intPtr;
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

        /// <summary>
        /// The type test uses this object's runtime type. So x.Equals(y) is true when y's type
        /// derives from x's and both hold the same pointer, while y.Equals(x) is false.
        /// </summary>
        public override unsafe bool Equals(Object obj)
        {
            if (System.Object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return this._NativeInstance == ((BuilderHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// Every owning wrapper needs a subclass that overrides this, or disposal throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            DisposeGuts();
        }

        /// <summary>
        /// After DisposeGuts has run, the finalizer is suppressed because it has nothing left to
        /// do.
        /// </summary>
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
