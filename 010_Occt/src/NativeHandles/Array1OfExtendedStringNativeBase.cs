#region Using directives
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security;
using System.Xml.Serialization;

using Occt;
#endregion

namespace NativeHandles
{
    /// <summary>
    /// Assembly mixin base class.
    /// </summary>
    public abstract class Array1OfExtendedStringNativeBase : IDisposable, ICloneable
    {
        #region Mixins

        /// <summary>
        ///   <para>Initialization mode of the native instance.</para>
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            ///   <para>Uninitialized.</para>
            /// </summary>
            Uninitialized = 0x00000000,

        }

        #endregion

        /// <summary>
        /// Native instance pointer
        /// </summary>
        [XmlIgnore]
        protected unsafe ExtStringBlock* _NativeInstance;

        /// <summary>
        /// the native instance deleted on finalize.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #region Constructors
        /// <summary>
        ///  mixin
        /// </summary>
        /// <param name="instance"><see cref="System.IntPtr"/></param>
        /// <param name="deleteOnFinalize">If true, the native instance deleted on finalize.</param>
        public unsafe Array1OfExtendedStringNativeBase( ExtStringBlock* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Ownership follows the flag set next; when false, Dispose only clears the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        ///  mixin
        /// </summary>
        /// <param name="instance"><see cref="System.IntPtr"/></param>
        public unsafe Array1OfExtendedStringNativeBase( ExtStringBlock* instance)
        {
            _NativeInstance = instance;
            // This overload assumes ownership, so Dispose calls DeleteInstance.
            _DeleteOnFinalize = true;
        }

        #endregion

        /// <summary>
        /// Converts from <see cref="System.IntPtr"/> to proxy instance pointer.
        /// </summary>
        /// <param name="intPtr"><see cref="System.IntPtr"/></param>
        /// <returns>Proxy instance</returns>
        public static unsafe ExtStringBlock* To( IntPtr intPtr)
        {
            // A zero handle maps to a null pointer, which reads as disposed.
            if (intPtr == IntPtr.Zero)
                return default(ExtStringBlock*);

            return (ExtStringBlock*)intPtr.ToPointer();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Cloned instance</returns>
        public virtual object Clone()
        {
            // The base returns null; subclasses override to wrap the same pointer.
            return null;
        }

        #region common 

        /// <summary>
        /// Gets or sets the native instance is Null.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A null native pointer counts as both null and disposed.
                return IsDisposed;
            }
        }

        /// <summary>
        /// Gets or sets the native instance is Disposed.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Disposed means only that the pointer is zero, which makes a repeated Dispose do
                // nothing.
                return null == this || (IntPtr)_NativeInstance == IntPtr.Zero ? true : false;
            }
        }

        /// <summary>
        /// Gets or sets the native instance deleted on finalize
        /// </summary>
        [Browsable(false), XmlIgnore]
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

        /// <summary>
        /// Determines whether the specified object is equal to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>Returns true if the specified object is equal to the current instance, otherwise false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // The argument must be of this runtime type or a subtype; then the native pointers are
            // compared.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers over one native block are equal.
                return (byte)(this._NativeInstance == ((Array1OfExtendedStringNativeBase)obj)._NativeInstance ? 1 : 0) != 0;
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override unsafe int GetHashCode()
        {
            // Pointer truncated to int, matching pointer-based Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Set the native instance pointer
        /// </summary>
        /// <param name="instance"><see cref="System.IntPtr"/></param>
        public unsafe void SetInstance(ExtStringBlock* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs, and the flag is left unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Proxy native instance pointer.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // 只要进行赋值,则认为没有container构造,需要析构instance
                ExtStringBlock* instance = value == IntPtr.Zero ? null : ( ExtStringBlock*)value.ToPointer();
                // The previous instance is deleted only when this wrapper owns it and
                // the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// 删除动态内存，由子类实现，且必须实现本抽象方法！
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Reached only when a subclass does not override; the message says subclasses must
            // free memory themselves.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Called by Dispose and our finalizer.
        /// </summary>
        /// <param name="disposing">Indicates where Dispose called this method (true), or if the finalizer called it (false).</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored; both paths release the same way.
            ReleaseInstance();
        }

        private void ReleaseInstance() { ReleaseNative(); }

        private unsafe void ReleaseNative()
        {
            // Prevents a double free, since the pointer is cleared after the first release.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Cleared even when nothing was deleted, so a non-owning wrapper ends up disposed
                // too.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        #endregion common 

        #region IDisposable implementation

        /// <summary>
        /// Disposes an instance and invokes the destructor.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Native memory is already released, so finalization is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion IDisposable implementation

    }
}
