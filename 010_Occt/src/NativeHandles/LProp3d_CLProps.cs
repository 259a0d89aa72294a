/*
 * Wraps a raw native LProp3d_CLProps pointer in a disposable managed object, with one flag
 * deciding whether the wrapper deletes what it points at. The pointer and that flag are the shared
 * state. Constructors set both, and SetInstance and the NativeInstancePtr setter swap the pointer.
 * ReleaseNative, reached from Dispose or the finalizer, calls DeleteInstance only when the flag is
 * set. CLPropsHandle supplies the deletion as a Module1.aovt call followed by Module1.bpiv, and
 * the Occt class adds pointer conversion, Cast factories that map zero to null, and a Clone that
 * passes false for ownership.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class CLPropsHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe LProp3d_CLProps* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe CLPropsHandleBase(LProp3d_CLProps* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag the wrapper owns the pointer, so disposing it deletes the native object.
        /// </summary>
        public unsafe CLPropsHandleBase(LProp3d_CLProps* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // This check makes release idempotent: after the first call the pointer is null, so a
            // second Dispose or a later finalizer does nothing.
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
        /// The held instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(LProp3d_CLProps* instance)
        {
            // The ownership flag is kept, so an owning wrapper now owns the new pointer as well;
            // passing the same pointer only stores it again.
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
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the object during this call.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                LProp3d_CLProps* instance = value == IntPtr.Zero ? null : (LProp3d_CLProps*)value.ToPointer();
                // Any deletion happens before the store.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe LProp3d_CLProps* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (LProp3d_CLProps*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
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
            // The argument must be this wrapper's runtime type or derived from it; equality then
            // means the same native address, whatever either wrapper's ownership flag.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CLPropsHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper reaches this when it releases or swaps its pointer and its class
            // does not override the method, so it throws instead of deleting.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is not consulted, so the finalizer and Dispose take the same
            // release path.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~CLPropsHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class CLPropsHandle : CLPropsHandleBase
    {
        /// <inheritdoc />
        protected unsafe override void DeleteInstance()
        {
            LProp3d_CLProps* n = _NativeInstance;
            if (null != n)
            {
                LProp3d_CLProps* instance = n;
                // Module1.aovt receives the pointer cast to another native type before
                // Module1.bpiv gets it as void*; the field is then nulled so a repeat call does
                // nothing.
                Module1.aovt((opencascade.NativeAdaptor3dCurveHandle*)instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class LProp3d_CLProps : NativeHandles.CLPropsHandle
    {
        /// <summary>
        /// Inside namespace Occt the bare name means this managed class, so global:: selects the
        /// native type the pointer is cast to.
        /// </summary>
        public new static unsafe global::LProp3d_CLProps* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::LProp3d_CLProps*)instancePtr.ToPointer();
        }

        public static unsafe LProp3d_CLProps Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LProp3d_CLProps((global::LProp3d_CLProps*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe LProp3d_CLProps Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LProp3d_CLProps((global::LProp3d_CLProps*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // False is passed for ownership, the value that in the base class makes release skip
            // deletion.
            return new LProp3d_CLProps(NativeInstance, false);
        }
    }
}
