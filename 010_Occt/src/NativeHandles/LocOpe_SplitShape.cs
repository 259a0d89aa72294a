/*
 * Manages the lifetime of a native LocOpe_SplitShape object behind a managed handle that can
 * either own it or merely point at it. The pointer field and the ownership flag are read and
 * written throughout. Pointer swaps delete the old object first when it is owned. ReleaseNative,
 * run by Dispose or the finalizer, deletes once and then clears both fields. SplitShapeHandle
 * performs the deletion as Module1.bgjc followed by Module1.bpiv, and the Occt class supplies
 * pointer conversion, two Cast overloads and a Clone built with ownership off.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class SplitShapeHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe LocOpe_SplitShape* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SplitShapeHandleBase(LocOpe_SplitShape* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe SplitShapeHandleBase(LocOpe_SplitShape* instance)
        {
            // This overload sets ownership, so a wrapper built this way deletes the native object
            // on Dispose or finalization.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // A second release finds a null pointer and skips both the deletion and the field
            // resets.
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
        /// Deletes the held object only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(LocOpe_SplitShape* instance)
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
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                // Without this, the wrapper could become unreachable after the field read, letting
                // the finalizer delete the object before the caller uses the returned IntPtr.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // A zero value becomes a null pointer, which leaves the wrapper disposed after the
                // old instance is deleted, when this wrapper owns it.
                LocOpe_SplitShape* instance = value == IntPtr.Zero ? null : (LocOpe_SplitShape*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe LocOpe_SplitShape* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (LocOpe_SplitShape*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base class returns null; the Occt subclass overrides this to return a real
            // wrapper.
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Example: two wrappers over the same address, one owning and one not, are equal
            // because only the native pointers are compared.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((SplitShapeHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper of a class that does not override this throws here when released
            // or swapped.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both the disposing and the finalizing path end here with the same behaviour.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~SplitShapeHandleBase()
        {
            // Reached only when Dispose was skipped; GC.SuppressFinalize in Dispose prevents a
            // second release.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class SplitShapeHandle : SplitShapeHandleBase
    {
        /// <inheritdoc />
        protected unsafe override void DeleteInstance()
        {
            LocOpe_SplitShape* n = _NativeInstance;
            if (null != n)
            {
                LocOpe_SplitShape* instance = n;
                // Module1.bgjc is called on the typed pointer before Module1.bpiv receives it as
                // void*, and the field is nulled last.
                Module1.bgjc(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class LocOpe_SplitShape : NativeHandles.SplitShapeHandle
    {
        public new static unsafe global::LocOpe_SplitShape* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::LocOpe_SplitShape*)instancePtr.ToPointer();
        }

        /// <summary>
        /// The flag is handed to the constructor, and in the base class it decides whether release
        /// deletes the object.
        /// </summary>
        public static unsafe LocOpe_SplitShape Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LocOpe_SplitShape((global::LocOpe_SplitShape*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Zero gives null instead of an empty wrapper; a non-zero value is wrapped without an
        /// ownership argument.
        /// </summary>
        public static unsafe LocOpe_SplitShape Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LocOpe_SplitShape((global::LocOpe_SplitShape*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            return new LocOpe_SplitShape(NativeInstance, false);
        }
    }
}
