/*
 * Pairs a raw pointer to a native Graphic3d_ZLayerSettings with an ownership flag. Swapping the
 * pointer through SetInstance or NativeInstancePtr first deletes the old one when owned and
 * different, while Dispose deletes once through ReleaseNative and then clears both fields.
 * Identity for Equals and GetHashCode, and the disposed state, come from the pointer only.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Derived types must override DeleteInstance if they ever own the pointer; the base throws.
    /// </summary>
    public abstract class ZLayerSettingsWrapper : IDisposable, ICloneable
    {
        /// <summary>
        /// Null marks the wrapper as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Graphic3d_ZLayerSettings* _NativeInstance;

        /// <summary>
        /// Read before every delete; ReleaseNative sets it to false together with nulling the
        /// pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ZLayerSettingsWrapper(global::Graphic3d_ZLayerSettings* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning, so Dispose will delete the native settings.
        /// </summary>
        public unsafe ZLayerSettingsWrapper(global::Graphic3d_ZLayerSettings* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// After the first call the pointer is null, so repeated Dispose calls do nothing. The flag
        /// is cleared as well, so a pointer assigned later is not owned unless DeleteOnFinalize is
        /// set again. A throwing DeleteInstance leaves both fields unchanged.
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
        /// DeleteInstance runs on the old pointer only when this wrapper owns it and the new
        /// pointer differs; the flag is left unchanged for the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::Graphic3d_ZLayerSettings* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps the wrapper from being collected or finalized before the address is taken.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Deletes the old instance first, when this wrapper owns it and the new pointer
                // differs, as SetInstance does.
                global::Graphic3d_ZLayerSettings* instance = value == IntPtr.Zero ? null : (global::Graphic3d_ZLayerSettings*)value.ToPointer();
                // Assigning the pointer already held deletes nothing; assigning IntPtr.Zero while
                // owning deletes and leaves the wrapper disposed with the flag still true.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public unsafe static global::Graphic3d_ZLayerSettings* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_ZLayerSettings*)intPtr.ToPointer();
        }

        /// <summary>
        /// Base version returns null; a real copy needs an override.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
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
            // obj has to be this runtime type or a subtype; equality then means the same native
            // address, whatever the ownership flags say.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ZLayerSettingsWrapper)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Cast of the address to int, keeping the low 32 bits on 64-bit, consistent with
            // Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Called while _NativeInstance still holds the pointer to delete; callers clear or replace
        /// it afterwards.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Ignores disposing and always releases through ReleaseNative.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        /// <summary>
        /// Release happens before finalization is suppressed.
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
