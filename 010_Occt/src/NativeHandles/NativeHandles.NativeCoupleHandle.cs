/*
 * Wraps a raw pointer to a native BOPDS_CoupleOfPaveBlocks and records whether the wrapper owns
 * it. The finalizer, Dispose, SetInstance and the NativeInstancePtr setter all route deletion
 * through the virtual DeleteInstance, which derived classes must override before any owning
 * wrapper is released. InternalFreeNativeResources deletes at most once by clearing the ownership
 * flag, then nulls the pointer so IsDisposed reports true afterwards. Equality and hashing compare
 * only the native address, so two wrappers over one object count as equal.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles
{
	public abstract class NativeCoupleHandle : IDisposable,ICloneable
    {
		#region Protected Fields

		/// <summary>
		/// Raw native address; null is what marks the wrapper as disposed or empty.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BOPDS_CoupleOfPaveBlocks* _NativeInstance;

		/// <summary>
		/// Ownership flag: when true, this wrapper deletes the native object on Dispose, on
		/// finalization, or when a different pointer replaces it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion
		/// <summary>
		/// Lets the caller choose ownership; pass false when another native object already owns the
		/// instance.
		/// </summary>
		unsafe public NativeCoupleHandle(global::BOPDS_CoupleOfPaveBlocks* instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
        {
		    _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

		/// <summary>
		/// Takes ownership by default.
		/// </summary>
		unsafe public NativeCoupleHandle(global::BOPDS_CoupleOfPaveBlocks* instance)
        {
		    _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeCoupleHandle()
        {
            InternalFreeNativeResources();
        }

        /// <summary>
        /// Clearing the flag after DeleteInstance keeps a later Dispose or finalizer run from
        /// deleting the same object twice. The pointer is nulled even when it was not owned, so a
        /// non-owning wrapper also reads as disposed afterwards.
        /// </summary>
        private unsafe void InternalFreeNativeResources()
        {
            if(!IsDisposed && _DeleteOnFinalize)
            {
                DeleteInstance();
                _DeleteOnFinalize = false;
            }
            _NativeInstance = null;
        }

        /// <summary>
        /// Deletes the old instance only when this wrapper owns it and the new pointer
        /// differs before storing the new one.
        /// </summary>
        unsafe public void SetInstance(global::BOPDS_CoupleOfPaveBlocks* instance)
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
                // KeepAlive after the read keeps the finalizer from freeing the object while its
                // address is still being taken.
                var __ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
            
            set
            {
                // Replaces the instance after deleting the old one when this handle owns
                // it and the new pointer differs; zero marks the handle disposed.
                if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance();
                _NativeInstance = value == IntPtr.Zero ? null : (global::BOPDS_CoupleOfPaveBlocks*)value.ToPointer();
                GC.KeepAlive(this);
            }
        }
        

        /// <summary>
        /// Converts a managed IntPtr to a typed native pointer and maps zero to null.
        /// </summary>
        public static unsafe global::BOPDS_CoupleOfPaveBlocks* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPDS_CoupleOfPaveBlocks*)intPtr.ToPointer();
            }
        }
        
		/// <summary>
		/// The base returns null; derived wrappers override it to produce a non-owning alias.
		/// </summary>
		public virtual object Clone() { return null; }
		[XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
		[XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || IntPtr.Zero == new IntPtr(_NativeInstance) ; } }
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

		#region Methods

		[return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals( null , obj ))
            {
                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts obj when it is this runtime type or derives from it; the
            // wrappers are then equal exactly when they hold the same address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeCoupleHandle)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The address is truncated to int, so wrappers with equal pointers always hash alike,
            // as Equals requires.
            return (int)_NativeInstance;
        }

		public enum InitMode {Uninitialized}

		/// <summary>
		/// The base version throws, so a wrapper that owns its instance (deleteOnFinalize true)
		/// fails on release unless a subclass overrides this.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored; explicit and finalizer-driven release take the same
            // path.
            InternalFreeNativeResources();
        }

		public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed only after the native object is freed. Calling Dispose
            // again is harmless because the flag and pointer are already cleared.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
		#endregion

    }
}
