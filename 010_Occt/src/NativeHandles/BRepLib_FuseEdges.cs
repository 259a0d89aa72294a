/*
 * Holds a raw pointer to a native BRepLib_FuseEdges together with an ownership flag, and ties its
 * lifetime to IDisposable and the finalizer. Dispose() and ~NativeFuseObjectBase both reach
 * ReleaseNative. ReleaseNative deletes through DeleteInstance only when the wrapper owns the
 * pointer, then zeroes pointer and flag. NativeFuseObject provides the concrete DeleteInstance;
 * the base version throws. For Equals and GetHashCode, a wrapper's identity is the native address
 * it holds.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace NativeHandles
{
    public abstract class NativeFuseObjectBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        [XmlIgnore]
        protected unsafe global::BRepLib_FuseEdges * _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Explicit ownership. False leaves deletion to whoever owns the pointer.
        /// </summary>
        public unsafe NativeFuseObjectBase(global::BRepLib_FuseEdges * instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public unsafe NativeFuseObjectBase(global::BRepLib_FuseEdges * instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only runs when Dispose() was skipped, since Dispose() suppresses finalization.
        /// </summary>
        ~NativeFuseObjectBase()
        {
            FinalizeNative();
        }
        void FinalizeNative()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees through DeleteInstance if owned, then clears pointer and flag. If the pointer is
        /// already zero, the whole body is skipped.
        /// </summary>
        unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = default(global::BRepLib_FuseEdges *);
            }
        }
        /// <summary>
        /// Frees the current instance before replacing it, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::BRepLib_FuseEdges * instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The KeepAlive after reading the address prevents finalization of this wrapper
                // during the read.
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            // Any existing native object is deleted, when this wrapper owns it and the new
            // pointer differs, before the new address is stored; zero leaves the wrapper
            // disposed.
            set
            {
                global::BRepLib_FuseEdges * intPtr = default(global::BRepLib_FuseEdges *);
                if (value != IntPtr.Zero)
                {
                    intPtr = (global::BRepLib_FuseEdges *)value.ToPointer();
                }
                if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
                _NativeInstance = intPtr;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Gives a typed view of a raw address: no wrapper is made and nothing is owned; zero gives
        /// null.
        /// </summary>
        public static unsafe global::BRepLib_FuseEdges * To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return default(global::BRepLib_FuseEdges *);
            }
            return (global::BRepLib_FuseEdges *)intPtr.ToPointer();
        }
        
        /// <summary>
        /// The base version returns null; BRepLib_FuseEdges overrides it with a non-owning wrapper.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }
        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return:MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return:MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return (null == this || IntPtr.Zero == (IntPtr)_NativeInstance);
            }
        }
        
        
        
        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return:MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param:MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Compares native addresses when obj is an instance of this runtime type. For example, an
        /// owning wrapper and its non-owning clone are equal.
        /// </summary>
        [return:MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == (((NativeFuseObjectBase)obj)._NativeInstance);
            }
            return false;
        }
        /// <summary>
        /// Hash from the address, consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(_NativeInstance);
        }
        /// <summary>
        /// Throws unless overridden, so a derived class must supply deletion for owning wrappers.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }
        /// <summary>
        /// Releases first, then suppresses the finalizer so it will not repeat the release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
	
	
	public abstract partial class NativeFuseObject : NativeFuseObjectBase, IDisposable, ICloneable
    {
        
        
        
		/// <summary>
		/// Passes the owned pointer to Module1.axne and then Module1.bpiv, in that order, before
		/// zeroing the field. A zero pointer skips both calls, so repeated deletion does nothing.
		/// </summary>
		protected unsafe override void DeleteInstance () 
		{
            global::BRepLib_FuseEdges * ptr;
            global::BRepLib_FuseEdges * intPtr = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)intPtr)
            {
                ptr = intPtr;
                Module1.axne(ptr);
                Module1.bpiv(ptr);
                _NativeInstance = default(global::BRepLib_FuseEdges *);
            }
        }
    }
}
