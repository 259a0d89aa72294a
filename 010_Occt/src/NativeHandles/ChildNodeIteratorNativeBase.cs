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
    public abstract class ChildNodeIteratorNativeBase : IDisposable, ICloneable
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
        protected unsafe TDataStd_ChildNodeIterator* _NativeInstance;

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
        public unsafe ChildNodeIteratorNativeBase( TDataStd_ChildNodeIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is stored as given; whether it is freed later depends only on the flag
            // set next.
            _NativeInstance = instance;
            // When false, Dispose clears the pointer but never calls DeleteInstance, so the native
            // side keeps ownership.
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        ///  mixin
        /// </summary>
        /// <param name="instance"><see cref="System.IntPtr"/></param>
        public unsafe ChildNodeIteratorNativeBase( TDataStd_ChildNodeIterator* instance)
        {
            // This overload assumes ownership: Dispose will call DeleteInstance on the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #endregion

        /// <summary>
        /// Converts from <see cref="System.IntPtr"/> to proxy instance pointer.
        /// </summary>
        /// <param name="intPtr"><see cref="System.IntPtr"/></param>
        /// <returns>Proxy instance</returns>
        public static unsafe TDataStd_ChildNodeIterator* To( IntPtr intPtr)
        {
            // A zero handle maps to a null pointer, which IsDisposed then reports as disposed.
            if (intPtr == IntPtr.Zero)
                return default(TDataStd_ChildNodeIterator*);

            return (TDataStd_ChildNodeIterator*)intPtr.ToPointer();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Cloned instance</returns>
        public virtual object Clone()
        {
            // The base returns null; subclasses override to wrap the same native pointer.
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
                // A wrapper with no native pointer counts as null, so IsNULL and IsDisposed always
                // agree here.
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
                // Disposed means only that the pointer is zero; ReleaseNative zeroes it, so a
                // second Dispose does nothing.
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
            // The argument must be of this instance's runtime type or a subtype, so a base
            // instance equals a derived one only when called on the base.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equality is identity of the native pointer, so two wrappers over one native
                // object compare equal.
                return (byte)(this._NativeInstance == ((ChildNodeIteratorNativeBase)obj)._NativeInstance ? 1 : 0) != 0;
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override unsafe int GetHashCode()
        {
            // The hash is the pointer value truncated to int, consistent with Equals comparing
            // pointers.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Set the native instance pointer
        /// </summary>
        /// <param name="instance"><see cref="System.IntPtr"/></param>
        public unsafe void SetInstance(TDataStd_ChildNodeIterator* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs, and the new pointer is adopted without changing that flag.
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
                TDataStd_ChildNodeIterator* instance = value == IntPtr.Zero ? null : ( TDataStd_ChildNodeIterator*)value.ToPointer();
                // As in SetInstance, the previous instance is deleted only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                // Keeps the wrapper reachable until the pointer swap is done, so a finalizer
                // cannot run midway.
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// 删除动态内存，由子类实现，且必须实现本抽象方法！
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Reached only when a subclass does not override; the message says subclasses must
            // free the memory themselves.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Called by Dispose and our finalizer.
        /// </summary>
        /// <param name="disposing">Indicates where Dispose called this method (true), or if the finalizer called it (false).</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored: managed and finalizer paths release the native
            // instance the same way.
            ReleaseInstance();
        }

        private void ReleaseInstance() { ReleaseNative(); }

        private unsafe void ReleaseNative()
        {
            // Guards against a double free, since the pointer is cleared at the end of the first
            // release.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Both fields are cleared even when nothing was deleted, so a non-owning wrapper
                // also ends up disposed.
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

        ~ChildNodeIteratorNativeBase()
        {
            Dispose(false);
        }

        #endregion IDisposable implementation

    }
}
