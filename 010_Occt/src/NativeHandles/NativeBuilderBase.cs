/*
 * Holds a native BRepPrim_Builder pointer for a managed wrapper, and an ownership flag decides
 * whether releasing the wrapper deletes the builder. Dispose and the finalizer both go through
 * ReleaseNative, while SetInstance and the NativeInstancePtr setter replace the pointer. When the
 * flag is set, each of these calls the virtual DeleteInstance, which a subclass such as
 * DeletableBuilderBase must supply. Equality and hashing both rest on the pointer value.
 */
namespace NativeHandles
{
    using System;

    public abstract class NativeBuilderBase : System.IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        /// <summary>
        /// Pointer to the wrapped builder; null marks the wrapper as disposed. XmlIgnore keeps it
        /// out of XML output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::BRepPrim_Builder* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the builder; ReleaseNative clears it after releasing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller picks ownership; pass false for a builder that other code owns.
        /// </summary>
        public unsafe NativeBuilderBase(global::BRepPrim_Builder* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owning by default, so Dispose or finalization will delete the builder.
        /// </summary>
        public unsafe NativeBuilderBase(global::BRepPrim_Builder* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only when Dispose was never called, and it releases exactly as Dispose does.
        /// </summary>
        ~NativeBuilderBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Can be called repeatedly: once the pointer is null, the IsDisposed check skips
        /// everything.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current native builder is deleted only when this wrapper owns it and the new
        /// pointer differs before the new pointer is adopted.
        /// </summary>
        public unsafe void SetInstance(global::BRepPrim_Builder* instance)
        {
            // The flag is not changed, so an owning wrapper also owns the replacement. Passing the
            // same pointer again deletes nothing.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);
                IntPtr intPtr = ptr;
                // Keeps the wrapper alive until the pointer has been read, so finalization cannot
                // release the builder during the call.
                System.GC.KeepAlive(this);
                return intPtr;
            }

            // Setting the pointer deletes the current native builder first, when this wrapper owns
            // it and the new pointer differs; IntPtr.Zero leaves the wrapper disposed.
            set
            {
                global::BRepPrim_Builder* instance;
                IntPtr intPtr = value;
                if (intPtr == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepPrim_Builder*)intPtr.ToPointer();
                }

                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Maps IntPtr.Zero to null and reinterprets any other value without a check.
        /// </summary>
        public static unsafe global::BRepPrim_Builder* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrim_Builder*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; subclasses supply the copy.
        /// </summary>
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
                return IsDisposed;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Also true for a wrapper that was created around a null pointer.
                return ((this == null) || (((IntPtr)_NativeInstance) == IntPtr.Zero));
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // obj must be this object's runtime type or a subtype. Wrappers are equal when they
            // point at the same builder.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance== ((NativeBuilderBase)obj)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Uses the pointer value, so it agrees with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Subclasses that own a builder must override this; the base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// SuppressFinalize stops the finalizer from repeating the release after an explicit
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
