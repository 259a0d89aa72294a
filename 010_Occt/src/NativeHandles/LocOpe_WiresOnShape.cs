/*
 * Keeps a native LocOpe_WiresOnShape pointer inside a managed IDisposable whose ownership flag
 * decides whether releasing it deletes the native object. Members work on the pointer field and
 * that flag. Swaps through SetInstance or NativeInstancePtr delete the old object first when it is
 * owned. Dispose runs ReleaseNative, which deletes once and clears both fields. DeleteInstance
 * throws in this base class unless a subclass overrides it, and the Occt class adds pointer
 * conversion, Cast factories that return null for IntPtr.Zero, and a Clone that passes false for
 * ownership.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class WiresOnShapeHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe LocOpe_WiresOnShape* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe WiresOnShapeHandleBase(LocOpe_WiresOnShape* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe WiresOnShapeHandleBase(LocOpe_WiresOnShape* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // Repeat Dispose calls do nothing more: once the pointer is null, nothing else runs.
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
        /// Frees the current object only when this wrapper owns it and the new pointer differs
        /// before storing the new one.
        /// </summary>
        public unsafe void SetInstance(LocOpe_WiresOnShape* instance)
        {
            // The same pointer skips deletion, so re-assigning the current object never frees it
            // out from under the caller.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero becomes a null pointer, so assigning zero to an owning wrapper
                // deletes the object and leaves the wrapper disposed.
                LocOpe_WiresOnShape* instance = value == IntPtr.Zero ? null : (LocOpe_WiresOnShape*)value.ToPointer();
                // The old instance goes first.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe LocOpe_WiresOnShape* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (LocOpe_WiresOnShape*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            // Reports the same as IsDisposed, including for a wrapper constructed around a null
            // pointer.
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Turning this off before Dispose hands the native object to other code; turning it on
            // makes this wrapper delete it.
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equal only to wrappers of this runtime type or derived from it, and then only by
            // native address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((WiresOnShapeHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Without an override, an owning wrapper throws here from Dispose, SetInstance or the
            // pointer setter, and the pointer is left in place.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // This class declares no finalizer of its own, so Dispose is the release path shown
            // for it.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}

namespace Occt
{
    public partial class LocOpe_WiresOnShape : NativeHandles.WiresOnShapeHandle
    {
        /// <summary>
        /// The new modifier hides the base To; global:: names the native type because the bare name
        /// here is this managed class.
        /// </summary>
        public new static unsafe global::LocOpe_WiresOnShape* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::LocOpe_WiresOnShape*)instancePtr.ToPointer();
        }

        public static unsafe LocOpe_WiresOnShape Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LocOpe_WiresOnShape((global::LocOpe_WiresOnShape*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe LocOpe_WiresOnShape Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LocOpe_WiresOnShape((global::LocOpe_WiresOnShape*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // False is given for ownership, the value that in the base class makes release skip
            // deletion.
            return new LocOpe_WiresOnShape(NativeInstance, false);
        }
    }
}
