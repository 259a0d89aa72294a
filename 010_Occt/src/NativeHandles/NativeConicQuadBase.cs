/*
 * Wraps a raw pointer to a native IntAna_IntConicQuad together with a flag saying whether this
 * wrapper must delete it. Dispose and the finalizer both reach ReleaseInstance, which calls the
 * overridable DeleteInstance only when the flag is set and then clears pointer and flag, so any
 * later call does nothing. SetInstance and the NativeInstancePtr setter swap in a new pointer and
 * delete the old one first when it is owned. Equals and GetHashCode work on the address, so two
 * wrappers of one native object compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeConicQuadBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null pointer means there is no native object, and IsDisposed reports exactly that.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::IntAna_IntConicQuad* _NativeInstance;
        /// <summary>
        /// Ownership flag. Release resets it to false, and only the constructors or the
        /// DeleteOnFinalize setter make it true.
        /// </summary>
        [XmlIgnore]
        protected Boolean _DeleteOnFinalize;

        public unsafe NativeConicQuadBase(global::IntAna_IntConicQuad* instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the object is deleted on Dispose or
        /// finalization.
        /// </summary>
        public unsafe NativeConicQuadBase(global::IntAna_IntConicQuad* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing both fields makes a second Dispose, or the finalizer after an explicit
                // Dispose, skip the delete.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::IntAna_IntConicQuad* instance)
        {
            // The ownership flag is left unchanged, so an owning wrapper also comes to own the
            // adopted pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the object first.
                GC.KeepAlive(this);
                return ret;
            }
            // The setter frees the current object before adopting the new address, only when
            // this wrapper owns it and the new pointer differs.
            set
            {
                global::IntAna_IntConicQuad* instance;
                if (value == IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::IntAna_IntConicQuad*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IntAna_IntConicQuad* To(IntPtr intPtr)
        {
            // Zero maps to null. The result carries no ownership and creates no wrapper.
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::IntAna_IntConicQuad*)intPtr.ToPointer();
        }

        public virtual Object Clone()
        {
            // The base returns null, and subclasses override it.
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual Boolean IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe Boolean IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public Boolean DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe Boolean Equals(Object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this wrapper's runtime type or a type derived from it. A base-typed
            // obj compared with a derived wrapper gives false even at an equal address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeConicQuadBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe Int32 GetHashCode()
        {
            // The address is truncated to 32 bits, and equal addresses still give equal hashes, as
            // Equals needs.
            return (Int32)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless a subclass overrides it, so releasing an owning wrapper of a type
            // without an override fails.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // The disposing argument is ignored, so explicit disposal and finalization free the
            // object in the same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeConicQuadBase()
        {
            // Runs only when Dispose was never called, and an owned object is then deleted on the
            // finalizer thread.
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
