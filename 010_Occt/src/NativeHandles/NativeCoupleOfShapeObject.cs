namespace NativeHandles
{
    using Occt;
    using System;
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Base wrapper over a native pair pointer; subclasses must override DeleteInstance to free it.
    /// </summary>
    public unsafe abstract class NativeCoupleOfShapeObject : IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        [XmlIgnore]
        protected unsafe global::BOPTools_CoupleOfShape* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeCoupleOfShapeObject(global::BOPTools_CoupleOfShape* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeCoupleOfShapeObject(global::BOPTools_CoupleOfShape* instance)
        {
            _NativeInstance = instance;
            // Without a flag, the wrapper owns the instance and will free it on dispose.
            _DeleteOnFinalize = true;
        }

        private void ReleaseInstance()
        {
            // Releasing twice does nothing, since the pointer has already been cleared.
            if (IsDisposed)
            {
                return;
            }

            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }

            // Clearing both the flag and the pointer means any later release finds nothing to
            // free.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        public unsafe void SetInstance(global::BOPTools_CoupleOfShape* instance)
        {
            // The old instance is freed only when this wrapper owns it and the new pointer
            // differs, and the ownership flag is left unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Get/Set actual native instance.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                global::BOPTools_CoupleOfShape* intPtr;
                if (value == IntPtr.Zero)
                {
                    intPtr = null;
                }
                else
                {
                    intPtr = (global::BOPTools_CoupleOfShape*)value.ToPointer();
                }

                // As with SetInstance, the old instance is deleted only when this wrapper owns
                // it and the new pointer differs.
                if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
                _NativeInstance = intPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convert IntPtr to native instance pointer
        /// </summary>
        public static unsafe global::BOPTools_CoupleOfShape* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BOPTools_CoupleOfShape*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null unless a subclass overrides it.
            return null;
        }

        /// <summary>
        /// Checks whether this instance is null.
        /// </summary>
        /// <returns></returns>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// Check whether actual native instance is disposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Disposed and null mean the same thing here: the native pointer is null.
                return ((null == this) || (null == _NativeInstance)) ? true : false;
            }
        }

        /// <summary>
        /// Auto Delete NativeInstance On Dispose() Or Finalize()
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Must Implement This Method To Delete Native Instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base class has no way to free the instance, so a subclass must override this
            // method.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposed)
        {
            if (disposed)
            {
                // Both branches release the instance in the same way.
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        /// <summary>
        /// Checks whether this instance is equal with a given object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return:MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers are equal when they point at the same native address, whoever owns
                // it.
                return ((IntPtr)_NativeInstance == (IntPtr)(((NativeCoupleOfShapeObject)obj)._NativeInstance)) ? true : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The pointer is cut down to an int; this matches Equals because equal pointers give
            // equal hashes.
            return (int)((UIntPtr)_NativeInstance);
        }

        /// <summary>
        /// Implements the IDisposable pattern for C++ native memory disposal.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposed: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeCoupleOfShapeObject()
        {
            Dispose(disposed: false);
        }
    }
}
