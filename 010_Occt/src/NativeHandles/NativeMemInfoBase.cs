#define DEBUG

#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

#endregion

namespace NativeHandles
{
    /// <summary>
    /// Base for memory-info wrappers: holds the native pointer and whether disposal frees it.
    /// Equality and hashing follow the pointer.
    /// </summary>
    public abstract unsafe class NativeMemInfoBase : IDisposable, ICloneable
    {
        [XmlIgnore] protected OSD_MemInfo* _NativeInstance;
        [XmlIgnore] protected bool _DeleteOnFinalize;


        public NativeMemInfoBase(OSD_MemInfo* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }


        public NativeMemInfoBase(OSD_MemInfo* instance)
        {
            _NativeInstance = instance;
            // With no flag given, the wrapper owns the pointer and frees it when disposed.
            _DeleteOnFinalize = true;
        }


        ~NativeMemInfoBase()
        {
            _Finalize();
        }


        private unsafe void _Finalize()
        {
            // A zero pointer marks the wrapper as disposed, so disposing twice is harmless.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();

                // Pointer and flag are cleared even when the object was not owned.
                _DeleteOnFinalize = false;
                _NativeInstance = (OSD_MemInfo*) 0;
            }
        }


        /// <summary>
        ///     Sets new native instance, deleting the existing one when this wrapper owns it and
        ///     the new pointer differs.
        /// </summary>
        /// <param name="instance"></param>
        public void SetInstance(OSD_MemInfo* instance)
        {
            // The current object is freed only when this wrapper owns it and
            // the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }


        // Native pointer to native object... (native: c++, object-up) so the c++ object is "behind" this pointer
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer is read, so finalization cannot
                // free the object in between.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                OSD_MemInfo* _ = value == IntPtr.Zero ? (OSD_MemInfo*) 0 : (OSD_MemInfo*) value.ToPointer();

                // The old object is freed, when this wrapper owns it and the new pointer differs,
                // before the new pointer is stored.
                if (_DeleteOnFinalize && _ != _NativeInstance) DeleteInstance();
                _NativeInstance = _;
                GC.KeepAlive(this);
            }
        }


        public static OSD_MemInfo* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? (OSD_MemInfo*) 0 : (OSD_MemInfo*) intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                bool result = null == this || 0 == (nint) _NativeInstance;
                return result;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }


        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The other object must be of this wrapper's runtime type or derived from it.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeMemInfoBase) obj)._NativeInstance);
            }
            return false;
        }


        public override int GetHashCode()
        {
            // On 64-bit the pointer is cut to its low 32 bits.
            return (int) _NativeInstance;
        }


        protected virtual void DeleteInstance()
        {
            // Each derived class must override this to free its native object.
            throw new Exception("必须自己实现销毁内存!");
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            _Finalize();
        }


        public void Dispose()
        {
            // Finalization is suppressed only after the native object is freed.
            Dispose(true);

            // take this object off the finalization queue and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        public enum InitMode
        {
            Uninitialized,
        }
    }
}
