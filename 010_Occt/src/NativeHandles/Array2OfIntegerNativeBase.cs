using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Base handle that holds a native pointer and decides, through the delete-on-finalize flag,
    /// whether this wrapper frees it.
    /// </summary>
    public abstract class Array2OfIntegerNativeBase : IDisposable, ICloneable
    {


        #region ....构造函数....

        public enum InitMode
        {
            Uninitialized,
        }//表示未初始化

        [XmlIgnore]
        protected unsafe NativeInstanceStruct* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe Array2OfIntegerNativeBase(NativeInstanceStruct* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag, the wrapper takes ownership and deletes the native object.
        /// </summary>
        public unsafe Array2OfIntegerNativeBase(NativeInstanceStruct* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        private unsafe void Release()
        {
            // A null pointer means already released, so a repeated Dispose does nothing.
            if (IsDisposed) return;
            if (_DeleteOnFinalize)
                DeleteInstance();
            // Both fields are reset, so after release the handle neither owns nor points at
            // anything.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        public unsafe void SetInstance(NativeInstanceStruct* instance)
        {
            // Deletes the current object only when this wrapper owns it and the new pointer
            // differs, before storing the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #region ....方法....

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                NativeInstanceStruct* instance;
                var ptr = value;
                instance = ptr == IntPtr.Zero ? null : (NativeInstanceStruct*)ptr.ToPointer();
                // The same holds for the setter: the old object is deleted only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }


        public static unsafe NativeInstanceStruct* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (NativeInstanceStruct*)intPtr.ToPointer();
        }

        /// <summary>
        /// Creates a dubplicate of the instance. Only needed for NullableGc 
        /// classes as for these classes copying only the pointer leads to two 
        /// objects pointing to the same unmanaged object while for NullableNoGc
        /// classes one would decleare another constructor with an IntPtr 
        /// argument and let it use the respective Copy function.
        /// </summary>
        /// <returns>new instance</returns>
        public virtual object Clone()
        {
            // The base returns null; subclasses override this to wrap the same pointer.
            return null;
        }

        /// <summary>
        /// This nullable class represents a true NULL-Value if the underlying 
        /// unmanaged object was deleted.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        /// <summary>
        /// True, if the underlying unmanaged instance was deleted.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        /// <summary>
        /// True, if the underlying unmanged object should be deleted if on managed finalize is called.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equality means the same native address, so two wrappers of one object compare
                // equal.
                return _NativeInstance == ((Array2OfIntegerNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Truncates the pointer on 64-bit processes; equal objects still share a hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Any subclass that can own memory must override this, or every release throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored, so release runs the same way on both paths.
            Release();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~Array2OfIntegerNativeBase()
        {
            Dispose(false);
        }
        #endregion


    }
}
