/*
 * Wraps a raw pointer to a native Graphic3d_GraduatedTrihedron together with an ownership flag
 * that decides whether DeleteInstance runs when that pointer is released or replaced. A pointer
 * comes in through a constructor, SetInstance or the NativeInstancePtr setter, and goes out
 * through ReleaseNative, which Dispose reaches by way of the virtual Dispose(bool). A null pointer
 * is the only disposed state, so IsDisposed, IsNULL, Equals and GetHashCode all read the same
 * field. Derived types are expected to supply DeleteInstance and a working Clone.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Holds at most one native Graphic3d_GraduatedTrihedron. DeleteInstance must be overridden:
    /// the base throws, and it is called when DeleteOnFinalize is true, on dispose and whenever the
    /// pointer is replaced by a different one.
    /// </summary>
    public abstract class GraduatedTrihedronWrapper : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means disposed or never set; Equals and GetHashCode compare this address directly.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Graphic3d_GraduatedTrihedron* _NativeInstance;

        /// <summary>
        /// When true, the current pointer goes to DeleteInstance on release or replacement;
        /// ReleaseNative resets it to false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe GraduatedTrihedronWrapper(global::Graphic3d_GraduatedTrihedron* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership defaults to true, so Dispose deletes the instance unless DeleteOnFinalize is
        /// cleared first.
        /// </summary>
        public unsafe GraduatedTrihedronWrapper(global::Graphic3d_GraduatedTrihedron* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does its work at most once per pointer: afterwards the pointer is null, so a second
        /// Dispose sees IsDisposed and returns. The flag is cleared with the pointer, so a later
        /// SetInstance deletes nothing until ownership is set again. If DeleteInstance throws,
        /// neither field is reset.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old pointer goes to DeleteInstance only when DeleteOnFinalize is true and it differs
        /// from the new one, and the new pointer keeps whatever flag is current.
        /// </summary>
        public unsafe void SetInstance(global::Graphic3d_GraduatedTrihedron* instance)
        {
            if (_DeleteOnFinalize && _NativeInstance != instance)
                DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so it cannot be
                // collected or finalized before this point.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // IntPtr.Zero maps to null; with ownership on, assigning IntPtr.Zero deletes the
                // current instance and leaves the wrapper disposed but still flagged as owning.
                global::Graphic3d_GraduatedTrihedron* instance = value == IntPtr.Zero ? null : (global::Graphic3d_GraduatedTrihedron*)value.ToPointer();
                // Like SetInstance, the previous instance is deleted, when this wrapper owns
                // it and the new pointer differs, before the new pointer is stored.
                if (_DeleteOnFinalize && _NativeInstance != instance)
                    DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public unsafe static global::Graphic3d_GraduatedTrihedron* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_GraduatedTrihedron*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null; callers get a real object only from a type that overrides this.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this wrapper's runtime type or derived from it; the two are then
            // equal exactly when they hold the same address, whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((GraduatedTrihedronWrapper)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Built from the address alone, so equal wrappers hash equally; on a 64-bit process the
        /// cast keeps only the low 32 bits.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// An override deletes through _NativeInstance; its callers null or replace the field
        /// afterwards, so the override need not clear it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The disposing argument is ignored; both paths release the instance the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        /// <summary>
        /// SuppressFinalize follows the release, so no finalizer runs again for a wrapper disposed
        /// here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
