/*
 * Manages the lifetime of native TopTrans_CurveTransition, TopTrans_SurfaceTransition and
 * TPrsStd_ConstraintTools objects from managed code. There is one abstract base per native type,
 * and each base holds the raw pointer and an ownership flag. Dispose() and the finalizer both
 * reach ReleaseInstance, which calls DeleteInstance only when the flag is set and then clears both
 * the pointer and the flag, so any later release does nothing. The three HandleBase subclasses
 * supply DeleteInstance by calling into Module1; the base version throws. Replacing the pointer
 * through SetInstance or the NativeInstancePtr setter first frees an owned old pointer.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    public abstract unsafe class CurveTransitionNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer; null means the wrapper is empty, and IsDisposed and IsNULL both
        /// report that state.
        /// </summary>
        [XmlIgnore]
        protected global::TopTrans_CurveTransition* _NativeInstance;

        /// <summary>
        /// When true, releasing the wrapper frees the native object through DeleteInstance; when
        /// false, the pointer is only dropped.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership; pass false to wrap an object that other code frees.
        /// </summary>
        public CurveTransitionNativeBase(global::TopTrans_CurveTransition* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so the native object is freed when this wrapper is disposed or
        /// finalized.
        /// </summary>
        public CurveTransitionNativeBase(global::TopTrans_CurveTransition* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Acts at most once per pointer, because after the first call the pointer is null and
        /// IsDisposed is true. The flag is also cleared, so a pointer later stored through
        /// SetInstance is not owned unless DeleteOnFinalize is set again.
        /// </summary>
        private void ReleaseInstance()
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
        /// Frees the current instance only when this wrapper owns it and the new pointer differs,
        /// then adopts the new pointer. The flag is left as it was, so the new pointer is freed
        /// later only if the flag is true.
        /// </summary>
        public void SetInstance(global::TopTrans_CurveTransition* instance)
        {
            // Passing the current pointer again frees nothing, while passing null frees an owned
            // instance and leaves the wrapper empty.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the native object while this getter runs.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero becomes a null pointer, so assigning it empties the wrapper.
                var instance = value == IntPtr.Zero ? null : (global::TopTrans_CurveTransition*) value.ToPointer();
                // The old instance is freed before the new one is stored, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts the pointer without creating a wrapper; IntPtr.Zero maps to null.
        /// </summary>
        public static global::TopTrans_CurveTransition* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::TopTrans_CurveTransition*) intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null; the concrete wrappers override it to return a wrapper over the
        /// same pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            // Empty and disposed are the same state here, so a wrapper constructed over a null
            // pointer also reports true.
            get { return _NativeInstance == null; }
        }

        /// <summary>
        /// Changing this after construction decides whether the pointer held now is freed on
        /// release; clearing it hands ownership to other code.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Compares native pointers only and ignores the ownership flag, so an owning wrapper and
        /// its non-owning clone are equal. obj must have this wrapper's runtime type or a type
        /// derived from it, so a base-typed wrapper over the same pointer compares unequal when the
        /// derived one is asked.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((CurveTransitionNativeBase) obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Uses the pointer value, so wrappers that Equals treats as equal hash alike, and an
            // empty wrapper hashes to 0.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only for an owning wrapper, so any subclass that owns its pointer must
            // override this or releasing throws before the pointer is cleared.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Explicit disposal and finalization both free an owned native object, because the
            // disposing argument is not consulted.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer would find an empty wrapper anyway, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        ~CurveTransitionNativeBase()
        {
            // Frees an owned native object when the wrapper is collected without a Dispose call.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class CurveTransitionHandleBase : CurveTransitionNativeBase
    {
        /// <summary>
        /// Passes the pointer to Module1.bpiv and clears the field, so a repeat call finds null and
        /// does nothing.
        /// </summary>
        protected override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*) instance);
                _NativeInstance = null;
            }
        }
    }

    /// <summary>
    /// Same ownership rules as CurveTransitionNativeBase, for TopTrans_SurfaceTransition pointers.
    /// </summary>
    public abstract unsafe class NativeSurfaceHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::TopTrans_SurfaceTransition* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeSurfaceHandleBase(global::TopTrans_SurfaceTransition* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeSurfaceHandleBase(global::TopTrans_SurfaceTransition* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Follows the same single-release sequence as the curve base: free only if owned, then
        /// clear the flag and the pointer.
        /// </summary>
        private void ReleaseInstance()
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
        /// Frees the current instance only when this wrapper owns it and the new
        /// pointer differs before adopting the new pointer.
        /// </summary>
        public void SetInstance(global::TopTrans_SurfaceTransition* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                // Keeps the wrapper alive until the pointer is copied into the IntPtr.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero maps to null, so assigning it frees an owned surface transition and
                // empties the wrapper.
                var instance = value == IntPtr.Zero ? null : (global::TopTrans_SurfaceTransition*) value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static global::TopTrans_SurfaceTransition* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::TopTrans_SurfaceTransition*) intPtr.ToPointer();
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
        public virtual bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((NativeSurfaceHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Hashes by pointer to stay consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return (int) _NativeInstance;
        }

        /// <summary>
        /// Surface wrappers that own their pointer depend on the override in
        /// SurfaceTransitionHandleBase.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeSurfaceHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class SurfaceTransitionHandleBase : NativeSurfaceHandleBase
    {
        /// <summary>
        /// Unlike the curve and constraint variants, this first runs
        /// Module1.DestroySurfaceTransition on the instance and only then passes the pointer to
        /// Module1.bpiv. Clearing the field makes a repeat call a no-op.
        /// </summary>
        protected override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroySurfaceTransition(instance);
                Module1.bpiv((void*) instance);
                _NativeInstance = null;
            }
        }
    }

    /// <summary>
    /// Same ownership rules as CurveTransitionNativeBase, for TPrsStd_ConstraintTools pointers.
    /// </summary>
    public abstract unsafe class NativeConstraintHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::TPrsStd_ConstraintTools* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeConstraintHandleBase(global::TPrsStd_ConstraintTools* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeConstraintHandleBase(global::TPrsStd_ConstraintTools* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Frees only an owned constraint-tools instance, then clears the flag and the pointer so
        /// Dispose and the finalizer cannot free it twice.
        /// </summary>
        private void ReleaseInstance()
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
        /// Frees the current instance only when this wrapper owns it and the new
        /// pointer differs, then stores the new pointer.
        /// </summary>
        public void SetInstance(global::TPrsStd_ConstraintTools* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero becomes null, so assigning it frees an owned instance and leaves
                // IsDisposed true.
                var instance = value == IntPtr.Zero ? null : (global::TPrsStd_ConstraintTools*) value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static global::TPrsStd_ConstraintTools* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::TPrsStd_ConstraintTools*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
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
        public virtual bool IsDisposed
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

        /// <summary>
        /// Matches by native pointer only, with the same runtime-type rule as the curve base.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((NativeConstraintHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return (int) _NativeInstance;
        }

        /// <summary>
        /// Owning constraint wrappers rely on the override in ConstraintToolsHandleBase.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeConstraintHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class ConstraintToolsHandleBase : NativeConstraintHandleBase
    {
        /// <summary>
        /// Makes only the bpiv call, the same as the curve variant, and clears the field so a
        /// repeat call does nothing.
        /// </summary>
        protected override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*) instance);
                _NativeInstance = null;
            }
        }
    }
}
