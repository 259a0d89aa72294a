// -----------------------------------------------
//              Code generation
// -----------------------------------------------
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Occt;
namespace NativeHandles
{
    /// <summary>
    /// Base wrapper that owns a Resource_LexicalCompare pointer; subclasses must override
    /// DeleteInstance to free it.
    /// </summary>
    public abstract class LexicalCompareWrapperBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Native instance pointer.
        /// </summary>
        [XmlIgnore]
        protected unsafe Resource_LexicalCompare* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Type of initialize.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// Uninitialized.
            /// </summary>
            Uninitialized,
        }
        /// <summary>
        /// deleteOnFinalize decides whether finalization or Dispose frees the native object.
        /// </summary>
        public unsafe LexicalCompareWrapperBase(Resource_LexicalCompare* instance , [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without the flag, the wrapper takes ownership and deletes the native object when
        /// finalized.
        /// </summary>
        public unsafe LexicalCompareWrapperBase(Resource_LexicalCompare* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~LexicalCompareWrapperBase()
        {
            FinalizeNative();
        }
        
        private void FinalizeNative ()
        {
            Finalize_();
        }
        
        /// <summary>
        /// A null pointer counts as disposed, so repeated calls do nothing. The pointer is cleared
        /// either way, so a non-owning wrapper forgets it without freeing it.
        /// </summary>
        private unsafe void Finalize_ ()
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
        /// Frees the current instance only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer; the ownership flag is left unchanged.
        /// </summary>
        public unsafe void SetInstance(Resource_LexicalCompare* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                IntPtr ret = ptr;
                GC.KeepAlive(this);
                return ret;
            }

            // Setting the pointer frees the previous native object first, when this wrapper owns
            // it and the new pointer differs, the same as SetInstance.
            set
            {
                Resource_LexicalCompare* p;
                if (value == IntPtr.Zero)
                {
                    p = null;
                }
                else
                {
                    p = (Resource_LexicalCompare*)value.ToPointer();
                }
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Convert intprt to the class pointer.
        /// </summary>
        /// <param name="intPtr"></param>
        /// <returns></returns>
        public static unsafe Resource_LexicalCompare* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (Resource_LexicalCompare*)intPtr.ToPointer();
        }
        /// <summary>
        /// Using default clone method.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// Indicate whether the value is the null pointer.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        /// <summary>
        /// Indicate whether the native instance has been destroyed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // `null == this` never holds in C#, so only the native pointer decides.
                return (null == this || null == _NativeInstance);
            }
        }
        /// <summary>
        /// Indicate whether the native instance memory will be recycled when the managed instance is recovered.
        /// </summary>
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
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equality is pointer identity, so two wrappers over one native object are equal.
                return _NativeInstance == ((LexicalCompareWrapperBase)obj)._NativeInstance;
            }
            else return false;
        }
        public override unsafe int GetHashCode()
        {
            // Truncates the pointer to 32 bits, so different pointers can share a hash code.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// The base throws; a subclass that fails to override it would throw during finalization.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {if (A_0){Finalize_();}else{Finalize_();}}
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
