/*
 * Holds a pointer to a native SelectMgr_SortCriterion and frees it through the virtual
 * DeleteInstance while the wrapper owns it. Ownership comes from the constructor, true by default,
 * and can be changed through DeleteOnFinalize. Dispose and the finalizer both go through
 * ReleaseInstance, which frees at most once and then leaves the pointer null. SetInstance and the
 * NativeInstancePtr setter free an owned old pointer before storing a different one, and equality
 * and hashing depend only on the pointer value.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper holding a pointer to a native SelectMgr_SortCriterion instance.
    /// </summary>
    public abstract class NativeSortCriterionObject : IDisposable, ICloneable {
        [XmlIgnore]
        protected unsafe SelectMgr_SortCriterion* _NativeInstance;

        /// <summary>
        /// Decides whether release or replacement calls DeleteInstance on the current pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeSortCriterionObject(SelectMgr_SortCriterion* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so the criterion is freed when this wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe NativeSortCriterionObject(SelectMgr_SortCriterion* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does nothing once the pointer is null; otherwise frees an owned object and clears flag
        /// and pointer, so no later call frees it again.
        /// </summary>
        private unsafe void ReleaseInstance() {
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance(SelectMgr_SortCriterion* instance) {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs, before the new one is taken.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ptr = new IntPtr(_NativeInstance);
                // Keeps this wrapper alive until the pointer is copied, so the finalizer cannot
                // free it mid-read.
                GC.KeepAlive(this);
                return ptr;
            }
            set {
                // Ownership stays as it was, so an owning wrapper also owns the new pointer;
                // assigning the same pointer again frees nothing.
                SelectMgr_SortCriterion* instance;
                if (value == IntPtr.Zero) {
                    instance = null;
                } else {
                    instance = (SelectMgr_SortCriterion*) value.ToPointer();
                }
                // Assigning deletes the current instance first, only when this wrapper owns
                // it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe SelectMgr_SortCriterion* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) return null;
            else return (SelectMgr_SortCriterion*) intPtr.ToPointer();
        }

        public virtual object Clone() {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Only the pointer is checked, so a non-owning wrapper with a pointer also reads
                // false.
                return _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // Requires obj to be this runtime type or a subclass of it; a subclass wrapper calling
            // this with a base-typed obj gets false even for the same pointer.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeSortCriterionObject) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // The pointer is cut to 32 bits; equal pointers still give equal codes, matching
            // Equals.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Throws unless a subclass overrides it, so owning wrappers need an override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ReleaseInstance();
        }

        public void Dispose() {
            Dispose(true);
            // Dispose(true) has already freed an owned object, so the finalizer is skipped; it
            // would find nothing left to free.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees an owned criterion when Dispose was never called.
        /// </summary>
        ~NativeSortCriterionObject() {
            Dispose(false);
        }

        public enum InitMode : int {
            Uninitialized = 0,
        }
    }
}
