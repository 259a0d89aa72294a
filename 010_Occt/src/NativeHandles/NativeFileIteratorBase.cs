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
    /// Base for file-iterator wrappers: holds the native pointer and whether disposal frees it.
    /// Equality and hashing follow the pointer, so two wrappers of one pointer are equal.
    /// </summary>
    public abstract unsafe class NativeFileIteratorBase : IDisposable, ICloneable
    {
        [XmlIgnore] protected OSD_FileIterator* _NativeInstance;
        [XmlIgnore] protected bool _DeleteOnFinalize;


        public NativeFileIteratorBase(OSD_FileIterator* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }


        public NativeFileIteratorBase(OSD_FileIterator* instance)
        {
            _NativeInstance = instance;
            // With no flag given, the wrapper owns the pointer and frees it when disposed.
            _DeleteOnFinalize = true;
        }


        ~NativeFileIteratorBase()
        {
            _Finalize();
        }


        private unsafe void _Finalize()
        {
            // A zero pointer marks the wrapper as disposed, so a second call does nothing and
            // nothing is freed twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();

                // Pointer and flag are cleared even when the object was not owned, so the wrapper
                // never points at it again.
                _DeleteOnFinalize = false;
                _NativeInstance = (OSD_FileIterator*) 0;
            }
        }


        /// <summary>
        ///     Sets new native instance, deleting the existing one when this wrapper owns it and
        ///     the new pointer differs.
        /// </summary>
        /// <param name="instance"></param>
        public void SetInstance(OSD_FileIterator* instance)
        {
            // The current object is freed only when this wrapper owns it and the new pointer
            // differs.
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
                OSD_FileIterator* _ = value == IntPtr.Zero ? (OSD_FileIterator*) 0 : (OSD_FileIterator*) value.ToPointer();

                // Like SetInstance, the old object is freed, when this wrapper owns it and the new
                // pointer differs, before the new pointer is stored.
                if (_DeleteOnFinalize && _ != _NativeInstance) DeleteInstance();
                _NativeInstance = _;
                GC.KeepAlive(this);
            }
        }


        public static OSD_FileIterator* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? (OSD_FileIterator*) 0 : (OSD_FileIterator*) intPtr.ToPointer();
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
            get
            {
                // Disposed and null mean the same thing here: the native pointer is zero.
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
            // The other object must be of this wrapper's runtime type or derived from it, so a
            // base-typed wrapper never equals a derived one.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeFileIteratorBase) obj)._NativeInstance);
            }
            return false;
        }


        public override int GetHashCode()
        {
            // On 64-bit the pointer is cut to its low 32 bits; equal pointers still hash alike.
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
            // GC.SuppressFinalize runs after the native object is freed, so a throw from
            // Dispose(true) leaves finalization in place.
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
