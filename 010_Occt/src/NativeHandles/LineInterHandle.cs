/*
 * Wraps a raw TopOpeBRep_LineInter pointer in a disposable managed object and records whether that
 * object owns the native memory. The pointer and the ownership flag are the only shared state.
 * Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free memory through
 * DeleteInstance. The base version of DeleteInstance throws, and LineInterHandle overrides it.
 * Once the handle is released, the pointer is null and the flag is false, so any later disposal
 * does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class LineInterHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value means the handle is disposed or was never set; IsDisposed and IsNULL both
        /// read this field.
        /// </summary>
        [XmlIgnore]
        protected TopOpeBRep_LineInter* _NativeInstance;
        /// <summary>
        /// True when this wrapper must free the native object; ReleaseInstance clears it after
        /// freeing so nothing is freed twice.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public LineInterHandleBase(TopOpeBRep_LineInter* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The wrapper takes ownership, so disposing or finalizing it frees the pointer.
        /// </summary>
        public LineInterHandleBase(TopOpeBRep_LineInter* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~LineInterHandleBase()
        {
            // Runs only when Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        private void ReleaseInstance()
        {
            // Makes release idempotent: a second Dispose, or the finalizer after Dispose, finds
            // the pointer null and returns.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Cleared even when the object was only borrowed, so the handle always ends null
                // and non-owning.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object before adopting the new one, only when this wrapper owns it
        /// and the new pointer differs, and the flag is left as it was.
        /// </summary>
        public void SetInstance(TopOpeBRep_LineInter* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the object in the middle of this call.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Assigning IntPtr.Zero frees the current object, when this handle owns it, and
                // leaves the handle disposed.
                TopOpeBRep_LineInter* instance = value == IntPtr.Zero ? null : (TopOpeBRep_LineInter*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static TopOpeBRep_LineInter* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (TopOpeBRep_LineInter*)intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Setting this to false hands ownership elsewhere, and later disposal then leaves the
            // native object alive.
            set { _DeleteOnFinalize = value; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            // Matches when obj is this object's runtime type or a subtype of it; the ownership
            // flag is not compared, so a non-owning copy equals its source.
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((LineInterHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Derived from the pointer alone, so handles that compare equal also hash equally.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only if a subclass leaves DeleteInstance without an override and the handle
            // owns its pointer.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is not consulted, so the explicit path and the finalizer path
            // release in the same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class LineInterHandle : LineInterHandleBase
    {
        /// <summary>
        /// Calls Module1.bobv and then Module1.bpiv on the pointer. The null check covers
        /// SetInstance and the setter, which call this method without testing IsDisposed.
        /// </summary>
        protected override void DeleteInstance()
        {
            TopOpeBRep_LineInter* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bobv(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
