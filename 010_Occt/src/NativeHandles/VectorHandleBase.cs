using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Owns a pointer to a native vector and frees it according to _DeleteOnFinalize.
    /// </summary>
    public abstract class VectorHandleBase : IDisposable, System.ICloneable
    {
        /// <summary>
        /// Enumerates modes of initialization.
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        protected unsafe gp_Vec2d* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe VectorHandleBase(gp_Vec2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag, the wrapper owns the pointer and frees it.
        /// </summary>
        public unsafe VectorHandleBase(gp_Vec2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~VectorHandleBase()
        {
            DisposeForFinalize();
        }

        /// <summary>
        /// Runs at most once in effect: after the first call the pointer is null, so IsDisposed is
        /// true and later calls do nothing.
        /// </summary>
        private unsafe void DisposeForFinalize()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // The pointer is cleared even when it is not freed, so a borrowed instance is
                // simply let go.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        ///<summary>
        /// Deletes the current native instance, when this wrapper owns it and the new pointer
        /// differs, and replaces it with the given one.
        /// </summary>
        public unsafe void SetInstance(gp_Vec2d* instance)
        {
            // Frees the current instance through DeleteInstance before taking the new pointer,
            // only when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        ///<summary>
        /// Allows get and set of the native instance (the first object in the instance structure).
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr _returnValue = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return _returnValue;
            }
            set
            {
                gp_Vec2d* v1;
                IntPtr tempValue = value;
                if (tempValue == IntPtr.Zero) v1 = null;
                else v1 = (gp_Vec2d*)tempValue.ToPointer();

                // Setting this frees the old instance first, when this wrapper owns it and the new
                // pointer differs, the same way SetInstance does.
                if (_DeleteOnFinalize && v1 != _NativeInstance) DeleteInstance();
                _NativeInstance = v1;
                GC.KeepAlive(this);
            }
        }

        #region Instance To
        public unsafe static gp_Vec2d* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (gp_Vec2d*)intPtr.ToPointer();
        }
        #endregion

        #region ICloneable
        public virtual object Clone()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Some managed objects wrap native instances that can be null or empty.
        /// You can test for this condition using IsNULL. This does not delete or
        /// clear your underlying native instance. When a wrapped native instance
        /// is in a NULL state, many operations will fail.
        /// </summary>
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

        /// <summary>
        /// Indicates if the class has been disposed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A wrapper counts as disposed whenever its pointer is null, including one built
                // around a null pointer.
                return (null == this || IntPtr.Zero == (IntPtr)_NativeInstance);
            }
        }

        ///<summary>
        /// If true, the class should delete the native resources associated
        /// with it when the finalizer.
        ///</summary>
        [XmlIgnore]
        [Browsable(false)]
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
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;//If example is null then return "false".
            }

            // Identity equality: wrappers are equal only when they point at the same native
            // memory.
            if (base.GetType().IsInstanceOfType(obj))//If types Differ then return "false".
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((VectorHandleBase)obj)._NativeInstance) ? true : false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The pointer is truncated to int, which on 64-bit keeps only the low 32 bits.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }

        #region IDisposable Members
        /// <summary>
        /// Subclasses must override this; the base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeForFinalize();
            }
            else
            {
                DisposeForFinalize();
            }
        }

        public void Dispose()
        {
            // Dispose and the finalizer do the same work; SuppressFinalize then stops a second
            // pass at collection.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }

    public abstract partial class VectorHandle : VectorHandleBase
    {
        /// <summary>
        /// Frees the native vector through the native deleter, then nulls the pointer so a second
        /// call does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            gp_Vec2d* ptr = _NativeInstance;
            if (!(IntPtr.Zero == (IntPtr)ptr))
            {
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
