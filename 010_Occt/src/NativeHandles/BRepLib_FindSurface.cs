/*
 * Wraps a raw pointer to a native BRepLib_FindSurface in a disposable managed object that also
 * records whether it owns that pointer. Dispose() and the finalizer both lead to ReleaseNative.
 * ReleaseNative calls the overridable DeleteInstance only when the ownership flag is set, then
 * zeroes both pointer and flag, so a second release does nothing. Replacing the pointer through
 * SetInstance or NativeInstancePtr deletes an owned old object first. The base DeleteInstance
 * throws, so owning wrappers rely on NativeMemoryObject to supply the release call.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace NativeHandles
{
    public abstract class FindSurfaceNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        [XmlIgnore]
        protected unsafe global::BRepLib_FindSurface * _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership. Passing false wraps a pointer whose lifetime is
        /// managed elsewhere, as the Clone overrides in derived wrappers do.
        /// </summary>
        public unsafe FindSurfaceNativeBase(global::BRepLib_FindSurface * instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership: the native object is deleted on Dispose or finalization unless
        /// DeleteOnFinalize is set to false first.
        /// </summary>
        public unsafe FindSurfaceNativeBase(global::BRepLib_FindSurface * instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~FindSurfaceNativeBase()
        {
            FinalizeNative();
        }
        void FinalizeNative()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Repeat calls do nothing: the first call zeroes the pointer, so IsDisposed is true
        /// afterwards and the body is skipped. A non-owning wrapper skips deletion but is still
        /// zeroed.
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
                _NativeInstance = default(global::BRepLib_FindSurface *);
            }
        }
        /// <summary>
        /// The current instance is freed only when DeleteOnFinalize says this wrapper owns it and
        /// a different pointer is passed.
        /// </summary>
        public unsafe void SetInstance(global::BRepLib_FindSurface * instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive stops this wrapper from being finalized, and its object freed,
                // before the address has been read.
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::BRepLib_FindSurface * intPtr = default(global::BRepLib_FindSurface *);
                if (value != IntPtr.Zero)
                {
                    intPtr = (global::BRepLib_FindSurface *)value.ToPointer();
                }
                // Assigning a different pointer frees the old native object first when this wrapper
                // owns it; assigning IntPtr.Zero leaves the wrapper disposed.
                if (_DeleteOnFinalize && intPtr != _NativeInstance)
                {
                    DeleteInstance();
                }
                _NativeInstance = intPtr;
                GC.KeepAlive(this);
            }
        }
        public static unsafe global::BRepLib_FindSurface * To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return default(global::BRepLib_FindSurface *);
            }
            return (global::BRepLib_FindSurface *)intPtr.ToPointer();
        }
        
        /// <summary>
        /// Returns null here. Derived wrappers override it to return a non-owning wrapper around
        /// the same pointer.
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
        /// Two wrappers are equal when obj is of this wrapper's runtime type or a subtype and holds
        /// the same native address. Ownership flags are ignored, so a clone equals its source; null
        /// or an unrelated type gives false.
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
                return _NativeInstance == (((FindSurfaceNativeBase)obj)._NativeInstance);
            }
            return false;
        }
        /// <summary>
        /// Derived from the native address only, matching Equals, so wrappers around one pointer
        /// hash alike.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(_NativeInstance);
        }
        /// <summary>
        /// Throws by default, so releasing an owning wrapper throws unless a subclass overrides
        /// this with the actual deletion.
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
        /// Suppressing finalization after the release stops the finalizer from running
        /// ReleaseNative a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
	
	
	public abstract partial class NativeMemoryObject : FindSurfaceNativeBase, IDisposable, ICloneable
    {
        
        
        
		/// <summary>
		/// Hands the owned pointer, with the argument 1, to Module1.axmo and then zeroes the field.
		/// A zero pointer is skipped, so calling it again does nothing.
		/// </summary>
		protected unsafe override void DeleteInstance () 
		{
            global::BRepLib_FindSurface* intPtr = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)intPtr)
            {
                Module1.axmo(intPtr, 1);
                _NativeInstance = default(global::BRepLib_FindSurface *);
            }
        }
    }
}
