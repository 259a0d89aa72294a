/*
 * Holds a raw native OpenGl_TextBuilder pointer together with a flag saying whether this wrapper
 * must free it. Disposing, finalizing, or assigning a different pointer each call DeleteInstance
 * while the flag is set. Derived classes supply the actual freeing. Afterwards the field is null,
 * which IsDisposed and IsNULL report as disposed. Two wrappers are equal and hash alike exactly
 * when they hold the same pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeTextBuilderBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::OpenGl_TextBuilder* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeTextBuilderBase(global::OpenGl_TextBuilder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor defaults to owning, so the builder is freed on dispose or finalization.
        /// </summary>
        public unsafe NativeTextBuilderBase(global::OpenGl_TextBuilder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Shared by Dispose and the finalizer. An empty wrapper is left alone, which makes
        /// repeated calls harmless.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Reset even for a non-owned builder, so the wrapper ends up empty and non-owning
                // either way.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current builder only when this wrapper owns it and the new pointer differs,
        /// then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::OpenGl_TextBuilder* instance)
        {
            // Ownership is unchanged, so an owning wrapper takes ownership of the new pointer too.
            // Handing back the current pointer deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Holds the wrapper alive until the address is copied, so a finalizer cannot free
                // the builder during the read.
                GC.KeepAlive(this);
                return result;
            }
            // The value is converted before an owned, different old builder is deleted. Zero
            // leaves the wrapper empty.
            set
            {
                global::OpenGl_TextBuilder* instance = value == IntPtr.Zero ? null : (global::OpenGl_TextBuilder*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Example: IntPtr.Zero maps to null, and any other address is reinterpreted as a builder
        /// pointer.
        /// </summary>
        public static unsafe global::OpenGl_TextBuilder* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::OpenGl_TextBuilder*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null here, and derived classes override it to produce a wrapper.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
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
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only if it has this wrapper's runtime type or a subtype of it, so a
            // base-typed wrapper of the same builder does not match.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeTextBuilderBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the pointer value as an int, so equal wrappers hash alike, and a null pointer
            // gives 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Called whenever an owned pointer is released or replaced. This version throws, so
        /// derived classes that own builders must override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Ignores the disposing flag, so disposal and finalization take the same path.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses the finalizer once the builder has been released explicitly.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeTextBuilderBase()
        {
            // Reached only when Dispose was skipped, and frees the builder if it is still owned.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
