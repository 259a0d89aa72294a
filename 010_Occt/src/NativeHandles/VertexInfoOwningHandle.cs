/*
 * Wraps a pointer to a native Draft_VertexInfo under the same ownership rules as the other handle
 * bases, and VertexInfoOwningHandle supplies the deletion through OCCTK.Dynamic.DeleteInstance.
 * The finalizer goes through RunFinalizer to DoFinalise, while Dispose calls DoFinalise directly.
 * DoFinalise deletes only an owned, non-null object, then clears the flag and pointer so later
 * calls do nothing. The pointer setter and To skip the IntPtr.Zero test; ToPointer on a zero
 * IntPtr yields null, which gives the same result.
 */
namespace NativeHandles
{
    using System.Xml.Serialization;

    public abstract class VertexInfoNativeBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe Draft_VertexInfo* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false leaves the native object to another owner, so neither Dispose nor the
        /// finalizer frees it.
        /// </summary>
        public unsafe VertexInfoNativeBase(Draft_VertexInfo* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe VertexInfoNativeBase(Draft_VertexInfo* instance)
        {
            _NativeInstance = instance;
            // Without the flag argument the wrapper owns the object.
            _DeleteOnFinalize = true;
        }

        ~VertexInfoNativeBase()
        {
            // The finalizer runs only when Dispose was never called, because Dispose suppresses
            // finalization.
            RunFinalizer();
        }
        private void RunFinalizer()
        {
            DoFinalise();
        }

        private unsafe void DoFinalise()
        {
            // A null pointer means nothing is left to free, so a repeated call returns here.
            if (IsDisposed) return;

            if (_DeleteOnFinalize) DeleteInstance();
            // The flag is cleared as well, so a pointer later stored through SetInstance is not
            // treated as owned.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        /// <summary>
        /// Frees the current object through DeleteInstance before adopting the new one, only
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(Draft_VertexInfo* instance)
        {
            // Passing the current pointer frees nothing, and the ownership flag stays as it was.
            // For example, with an owned pointer p, SetInstance(q) frees p, then stores q, and q
            // will be freed on release.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }


        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            set
            {
                var ptr = (Draft_VertexInfo*)value.ToPointer();

                // Same rule as SetInstance: the old pointer is freed before the new one is stored,
                // only when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                // The wrapper stays alive until the store completes, so the finalizer cannot run
                // in the middle of the swap.
                System.GC.KeepAlive(this);
            }
            get
            {
                var ret = (System.IntPtr)_NativeInstance;
                // This keeps the wrapper reachable while the pointer is read.
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        public static unsafe Draft_VertexInfo* To(System.IntPtr intPtr)
        {
            return (Draft_VertexInfo*)intPtr.ToPointer();
        }

        public virtual object Clone() { return null; }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // A wrapper created around a null pointer reports disposed from the start.
                return null == this || null == _NativeInstance;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                // Clearing the flag hands responsibility for the native object elsewhere; release
                // then only drops the pointer.
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // Only addresses are compared, and obj may be this runtime type or a subclass of
                // it.
                return (_NativeInstance == ((VertexInfoNativeBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // In a 64-bit process this keeps only the low 32 bits of the address.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base version throws, so an owning wrapper needs an override such as
            // VertexInfoOwningHandle's.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches call DoFinalise, so managed and finalizer disposal free owned memory
            // the same way.
            if (disposing)
            {
                DoFinalise();
            }
            // Non-Managed
            else
            {
                DoFinalise();
            }
        }

        /// <summary>Disposes our NativeInstance and deletes it in native memory.</summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release prevents a second release from the
            // finalizer.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class VertexInfoOwningHandle : VertexInfoNativeBase
    {

        /// <summary>Deletes the dynamically allocated native Handle object we're encapsulating.</summary>
        protected override unsafe void DeleteInstance()
        {
            // The pointer is copied and checked for null before deletion, then cleared, so a later
            // call cannot delete it again.
            var old = _NativeInstance;
            if (old != null)
            {
                OCCTK.Dynamic.DeleteInstance(old, 1);
                _NativeInstance = null;
            }
        }

    }
}
