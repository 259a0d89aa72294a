/*
 * Gives a native LProp3d_CurveTool pointer a managed IDisposable wrapper whose only state is the
 * pointer and an ownership flag. Ownership decides release: Dispose and the finalizer both run
 * ReleaseNative, which calls DeleteInstance only for an owning wrapper and then clears both
 * fields. LProp3dCurveToolHandle implements that deletion with a single Module1.bpiv call on the
 * pointer. The Occt partial class converts IntPtr values to native pointers and builds wrappers
 * from them through Cast, turning IntPtr.Zero into null.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class CurveToolHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe LProp3d_CurveTool* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// ReleaseNative and the pointer setters test the flag passed here before deleting; false
        /// leaves the native object to whoever else holds it.
        /// </summary>
        public unsafe CurveToolHandleBase(LProp3d_CurveTool* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe CurveToolHandleBase(LProp3d_CurveTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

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
        /// Releases the held object only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(LProp3d_CurveTool* instance)
        {
            // Pointer equality skips deletion, so SetInstance with the current pointer never frees
            // the object still in use; the flag itself is not changed.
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
                LProp3d_CurveTool* instance = value == IntPtr.Zero ? null : (LProp3d_CurveTool*)value.ToPointer();
                // Zero becomes null. The old object is deleted, when this wrapper owns it and the
                // new pointer differs, before the new pointer replaces it.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe LProp3d_CurveTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (LProp3d_CurveTool*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            // True both after release and for a wrapper built around a null pointer, since only
            // the pointer is checked.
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
            // Setting this to false hands the native object to another owner; a later Dispose then
            // only clears the pointer.
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // A wrapper whose runtime type fails this test compares unequal even when it holds the
            // same address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CurveToolHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Thrown from ReleaseNative, SetInstance or the pointer setter of an owning wrapper
            // whose class does not override this method.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        ~CurveToolHandleBase()
        {
            // Runs only when Dispose was not called, and deletes through the same owned-only path.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Once released, finalization is redundant; ReleaseNative would find a null pointer
            // anyway.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class LProp3dCurveToolHandle : CurveToolHandleBase
    {
        /// <inheritdoc />
        protected unsafe override void DeleteInstance()
        {
            LProp3d_CurveTool* n = _NativeInstance;
            if (null != n)
            {
                LProp3d_CurveTool* instance = n;
                // Deletion is a single Module1.bpiv call with the pointer as void*; nulling the
                // field afterwards leaves IsDisposed true.
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class LProp3d_CurveTool : NativeHandles.LProp3dCurveToolHandle
    {
        /// <summary>
        /// The new modifier hides the base To; global:: is needed because inside Occt the bare name
        /// is this managed class.
        /// </summary>
        public new static unsafe global::LProp3d_CurveTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::LProp3d_CurveTool*)instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper, so callers must check the result before
        /// use.
        /// </summary>
        public static unsafe LProp3d_CurveTool Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LProp3d_CurveTool((global::LProp3d_CurveTool*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe LProp3d_CurveTool Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new LProp3d_CurveTool((global::LProp3d_CurveTool*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            return new LProp3d_CurveTool(NativeInstance, false);
        }
    }
}
