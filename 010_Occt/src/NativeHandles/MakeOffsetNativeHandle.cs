/*
 * Wraps a pointer to a native BRepOffset_MakeOffset object in a disposable managed handle with an
 * ownership flag that decides whether release deletes the native object. Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter all lead to DeleteInstance when the flag is set.
 * Release then nulls the pointer and clears the flag, so repeated releases do nothing. The owning
 * subclass provides deletion through two Module1 calls, while the base version throws. Equals and
 * GetHashCode compare native addresses, not wrapper identity.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using System.Runtime;

using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


using System.Runtime.Versioning;

using System.Security;
using System.Security.Permissions;

using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class MakeOffsetNativeHandle : IDisposable, ICloneable
    {
	    [XmlIgnore]
        protected unsafe BRepOffset_MakeOffset* _NativeInstance;
		
		/// <summary>
		/// True means this wrapper is responsible for deleting the native object; it is reset to
		/// false after release.
		/// </summary>
		[XmlIgnore]
        protected bool _DeleteOnFinalize;
		
        public enum InitMode
        {
            Uninitialized = 0,
        }

	    /// <summary>
	    /// Passing false makes a borrowing view, as Clone in derived wrappers does, so disposing it
	    /// leaves the native object alive.
	    /// </summary>
	    public unsafe MakeOffsetNativeHandle(BRepOffset_MakeOffset* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{ 
		    _NativeInstance = instance; 
		    _DeleteOnFinalize = deleteOnFinalize;
	    }
	    public unsafe MakeOffsetNativeHandle(BRepOffset_MakeOffset* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        ~MakeOffsetNativeHandle()
        {
            FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            ReleaseInstance();
        }

        /// <summary>
        /// Both the finalizer and Dispose end here; once the pointer is null, every later call
        /// returns without deleting anything.
        /// </summary>
        private unsafe void ReleaseInstance()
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
		/// The current instance, when owned and different, is deleted before the replacement is stored.
		/// </summary>
		public unsafe void SetInstance(BRepOffset_MakeOffset* instance)
		{
		
		    // A different pointer frees the owned old one first; the flag stays as it was and now
		    // applies to the new pointer.
		    if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		    
		    _NativeInstance = instance;
		}
				
        [Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr { get { var p = new IntPtr(_NativeInstance); GC.KeepAlive(this); return p; } set { var instance = (value == IntPtr.Zero) ? null : (BRepOffset_MakeOffset*)value.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; GC.KeepAlive(this); } }
		
        public static unsafe BRepOffset_MakeOffset* To(IntPtr intPtr)
	    {
	        // Zero maps to a null pointer and any other value is reinterpreted with no check of
	        // what it points to.
	        if (intPtr == IntPtr.Zero) return (BRepOffset_MakeOffset*)(0);
	        return (BRepOffset_MakeOffset*)intPtr.ToPointer();
	    }
	    
        public virtual object Clone() { return null; }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || (0 == (long)_NativeInstance); } }
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // A null argument is never equal, even to a wrapper whose own pointer is null.
            if (null == ((object)obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((MakeOffsetNativeHandle)obj)._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Two wrappers over the same address hash alike; on 64-bit processes the upper half of
            // the address is dropped.
            return (int)_NativeInstance;
        }
        
        protected virtual void DeleteInstance()
        {
            // Derived handles must override this; without an override, releasing an owned pointer
            // throws.
            throw new Exception("必须自己实现销毁内存!");
        }
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            // Without this call the finalizer would still run later, though it would find the
            // pointer already null.
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

    }

    public abstract partial class OwnedMakeOffsetHandle : MakeOffsetNativeHandle
    {
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;

            // Returns quietly on a null pointer, so repeated deletion requests do nothing.
            if (0 == (long)instance) return;
            
            var p = (BRepOffset_MakeOffset*)instance;
		    // The pointer goes to Module1.aybv and then to Module1.bpiv in that order, and the
		    // field is cleared afterwards so the address is not reused.
		    Module1.aybv(p);
		    Module1.bpiv(p);
            _NativeInstance = null;
        }
    }
}
