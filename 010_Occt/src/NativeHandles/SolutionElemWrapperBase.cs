/*
 * Holds a BRepExtrema_SolutionElem pointer with an ownership flag and deletes the native object
 * only while owned. Dispose and the finalizer share one release that calls DeleteInstance and then
 * clears the pointer and flag. SetInstance and the NativeInstancePtr setter delete an owned
 * previous pointer before storing a different one. The base DeleteInstance throws.
 * DeletableNativeWrapper overrides it, passing the pointer to Module1.DestructSolutionElem and
 * then to Module1.bpiv before nulling the field.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract unsafe class SolutionElemWrapperBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected BRepExtrema_SolutionElem* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public SolutionElemWrapperBase(BRepExtrema_SolutionElem* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public SolutionElemWrapperBase(BRepExtrema_SolutionElem* instance)
        {
            _NativeInstance = instance;
            // Ownership defaults to true.
            _DeleteOnFinalize = true;
        }

        private void ReleaseInstance()
        {
            // A null pointer skips the whole release, so repeated Dispose calls or a later
            // finalizer do nothing.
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
        /// Deletes the current object through DeleteInstance only when this wrapper owns it and
        /// the new pointer differs, then adopts the new pointer under the old ownership flag.
        /// </summary>
        public void SetInstance(BRepExtrema_SolutionElem* instance)
        {
            // Example: owning A, SetInstance(B) deletes A and then owns B. SetInstance(A) deletes
            // nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                // Zero becomes null, which leaves the wrapper reporting disposed after any owned
                // old object is deleted.
                BRepExtrema_SolutionElem* instance = value == IntPtr.Zero ? null : (BRepExtrema_SolutionElem*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static BRepExtrema_SolutionElem* To(IntPtr intPtr)
        {
            // Zero maps to null, and no ownership changes.
            return (BRepExtrema_SolutionElem*)(intPtr == IntPtr.Zero ? null : intPtr.ToPointer());
        }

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
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Depends only on the pointer, so a wrapper given null at construction counts as
                // disposed from the start.
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares addresses only, so two wrappers of the same native object are equal
                // regardless of ownership.
                return _NativeInstance == ((SolutionElemWrapperBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // In a 64-bit process only the low 32 bits of the address survive the cast, and equal
            // wrappers still hash equally.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both explicit disposal and finalization reach the same release.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~SolutionElemWrapperBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class DeletableNativeWrapper : SolutionElemWrapperBase
    {
        protected override void DeleteInstance()
        {
            BRepExtrema_SolutionElem* instance = _NativeInstance;
            if (instance != null)
            {
                // DestructSolutionElem runs first, and the same address goes to bpiv only after
                // it. The field is nulled last so a later release sees nothing to delete.
                Module1.DestructSolutionElem(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }

}
