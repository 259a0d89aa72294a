/*
 * Wraps a raw pointer to a native free-bounds properties object and records whether this wrapper
 * owns it. Ownership is a flag that is set at construction, true by default, and can be changed
 * later. Replacing the pointer through SetInstance or NativeInstancePtr deletes the old one only
 * when it is owned. Dispose and the finalizer both go through ReleaseInstance, which calls the
 * subclass's DeleteInstance when the pointer is owned and then clears the pointer and the flag, so
 * a second release does nothing. Equality and hashing depend on the pointer value alone.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership rules as ShapeAnalysisFreeBoundsBase, applied to the free-bounds properties object.
    /// </summary>
    public unsafe abstract class NativePropertiesBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw pointer to the native object; null means there is no instance, which is what
        /// IsDisposed and IsNULL test for.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe ShapeAnalysis_FreeBoundsProperties* _NativeInstance;

        /// <summary>
        /// When true, releasing this wrapper or replacing its pointer deletes the native object
        /// through DeleteInstance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        }

        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive stops this wrapper from being finalized, which could free the
                // pointer, before the read has finished.
                var _result = new IntPtr(_NativeInstance); GC.KeepAlive(this);
                return _result;
            }
            set
            {
                ShapeAnalysis_FreeBoundsProperties* _value;
                var instancePtr = value;
                // IntPtr.Zero maps to a null pointer. The setter leaves the ownership flag as it
                // is, so the new pointer takes on the current ownership.
                if (IntPtr.Zero == instancePtr)
                    _value = (ShapeAnalysis_FreeBoundsProperties*)0;
                else
                    _value = (ShapeAnalysis_FreeBoundsProperties*)instancePtr.ToPointer();
                // The previous instance is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();
                _NativeInstance = _value; GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Pass false for deleteOnFinalize when something else deletes the native instance.
        /// </summary>
        public unsafe NativePropertiesBase(ShapeAnalysis_FreeBoundsProperties* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With no ownership argument, the wrapper owns the pointer and deletes it when released.
        /// </summary>
        public unsafe NativePropertiesBase(ShapeAnalysis_FreeBoundsProperties* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Destructor
        ~NativePropertiesBase()
        {
            // Runs only if Dispose was not called, because Dispose suppresses finalization; it
            // releases through the same path.
            DestroyInstance();
        }

        private void DestroyInstance()
        {
            ReleaseInstance();
        }

        private unsafe void ReleaseInstance()
        {
            // A wrapper whose pointer is already null skips deletion entirely, so calling Dispose
            // twice or finalizing after Dispose does nothing the second time.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing both fields after deletion makes IsDisposed true from then on and stops
                // any repeat deletion.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// IntPtr.Zero gives null; any other value is reinterpreted as a properties pointer without
        /// checks.
        /// </summary>
        public static unsafe ShapeAnalysis_FreeBoundsProperties* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (ShapeAnalysis_FreeBoundsProperties*)intPtr.ToPointer();
        }

        public unsafe void SetInstance(ShapeAnalysis_FreeBoundsProperties* instance)
        {
            // Deletes the current instance only when this wrapper owns it and the new pointer
            // differs, and leaves the ownership flag unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        public virtual object Clone()
        {
            // The base returns null; ShapeAnalysis_FreeBoundsProperties overrides it to return a
            // non-owning wrapper over the same pointer.
            return null;
        }
        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same test as IsDisposed: true whenever the pointer is null.
                return IsDisposed;
            }
        }

        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _instanceNull = this == null;
                // Reads through NativeInstancePtr, so the result is true both before a pointer is
                // set and after release.
                return _instanceNull || NativeInstancePtr == IntPtr.Zero;
            }
        }

        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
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
                // Changing the flag deletes nothing by itself; it only affects later releases or
                // pointer replacements.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Two wrappers are equal when obj is of this object's runtime type, or a type derived
            // from it, and both hold the same pointer. Because the check uses this object's type,
            // a.Equals(b) and b.Equals(a) can differ when one of them is of a derived type.
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this); return false;
            }
            // If it's the same type...  
            if (GetType().IsInstanceOfType(obj))
            {
                if (NativeInstancePtr == ((NativePropertiesBase)obj).NativeInstancePtr)
                {
                    GC.KeepAlive(this); return true;
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the pointer value, so wrappers sharing a pointer, which Equals treats as
            // equal, get the same hash.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden; each concrete wrapper must supply the native deletion, as
        /// FreeBoundsPropertiesNativeBase does.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call ReleaseInstance, so the disposing flag does not change what is
            // freed.
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }

        }

        public void Dispose()
        {
            Dispose(true);
            // Once the instance has been released explicitly, the finalizer is suppressed so it
            // does not run later.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
