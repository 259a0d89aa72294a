/*
 * Wraps a pointer to a native BRepOffset_Analyse object in a disposable managed handle that also
 * records whether the handle owns that object. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all reach DeleteInstance when the handle owns a non-null pointer.
 * Release then clears both the pointer and the ownership flag, so later releases do nothing. The
 * base DeleteInstance throws, so the owning subclass supplies the deletion. Equality and hashing
 * use the native pointer value rather than the wrapper object.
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
    public abstract class AnalyseNativeBase : IDisposable, ICloneable
    {
	    [XmlIgnore]
        protected unsafe BRepOffset_Analyse* _NativeInstance;
		
		/// <summary>
		/// Ownership flag: only when true does release pass the pointer to DeleteInstance;
		/// ReleaseInstance resets it to false.
		/// </summary>
		[XmlIgnore]
        protected bool _DeleteOnFinalize;
		
        public enum InitMode
        {
            Uninitialized = 0,
        }

	    public unsafe AnalyseNativeBase(BRepOffset_Analyse* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{ 
		    _NativeInstance = instance; 
		    _DeleteOnFinalize = deleteOnFinalize;
	    }
	    /// <summary>
	    /// With no ownership argument the handle owns the pointer and will delete it on release.
	    /// </summary>
	    public unsafe AnalyseNativeBase(BRepOffset_Analyse* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        /// <summary>
        /// Runs on the finalizer thread, so an owned native object is deleted there unless Dispose
        /// ran first and suppressed finalization.
        /// </summary>
        ~AnalyseNativeBase()
        {
            FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            ReleaseInstance();
        }

        private unsafe void ReleaseInstance()
        {
            // A zero pointer counts as already disposed, so a second Dispose, or a finalizer after
            // Dispose, skips deletion.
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
		/// The current instance, when owned and different, is deleted before the new pointer is stored,
		/// so the old native object must not be used afterwards.
		/// </summary>
		public unsafe void SetInstance(BRepOffset_Analyse* instance)
		{
		
		    // The ownership flag is left unchanged, so the new pointer inherits it; passing the
		    // pointer already held deletes nothing.
		    if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		    
		    _NativeInstance = instance;
		}
				
        [Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr { get { var p = new IntPtr(_NativeInstance); GC.KeepAlive(this); return p; } set { var instance = (value == IntPtr.Zero) ? null : (BRepOffset_Analyse*)value.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; GC.KeepAlive(this); } }
		
        public static unsafe BRepOffset_Analyse* To(IntPtr intPtr)
	    {
	        if (intPtr == IntPtr.Zero) return (BRepOffset_Analyse*)(0);
	        return (BRepOffset_Analyse*)intPtr.ToPointer();
	    }
	    
        /// <summary>
        /// Returns null here; BRepOffset_Analyse overrides it to return a non-owning wrapper.
        /// </summary>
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
            // The runtime type of this wrapper must accept obj, so a base-typed wrapper can equal
            // a derived one while the reverse comparison returns false.
            if (null == ((object)obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((AnalyseNativeBase)obj)._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Equal pointers give equal hashes, which matches Equals; on 64-bit processes the cast
            // keeps only the low 32 bits of the address.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Reached only for owned, non-null pointers; subclasses must override it, otherwise
        /// releasing an owned handle throws an Exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way, so the handle behaves identically under Dispose
            // and under finalization.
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

            // The pointer is already cleared at this point, so skipping the finalizer loses
            // nothing.
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

    }

    public abstract partial class AnalyseOwningHandle : AnalyseNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;

            // Guards against a zero pointer, for example when SetInstance calls this after a
            // previous release.
            if (0 == (long)instance) return;
            
            var p = (BRepOffset_Analyse*)instance;
		    Module1.asgg(p);
		    Module1.bpiv(p);
            // Clearing the field makes IsDisposed true, so a later ReleaseInstance does not pass
            // the same pointer to Module1 again.
            _NativeInstance = null;
        }
    }
}
