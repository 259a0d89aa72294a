/*
 * Holds a ChFiDS_CommonPoint pointer together with an ownership flag, and frees the native object
 * through an overridable DeleteInstance when it owns it. Dispose(true) and the finalizer's
 * Dispose(false) both reach ReleaseNativeInstance. That method deletes the object if it is owned,
 * then zeroes the pointer and the flag. Replacing the pointer through SetInstance or
 * NativeInstancePtr deletes the old owned object first. A derived class must override
 * DeleteInstance, because the base version throws. Any owned release or replacement would
 * otherwise raise an exception, including one from the finalizer.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Occt;
using NativeHandles;


namespace NativeHandles
{
	public abstract class CommonPointWrapperBase : IDisposable, ICloneable
    {
		/// <summary>
		/// A null pointer is the disposed state, and IsDisposed and IsNULL report it.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::ChFiDS_CommonPoint* _NativeInstance;
		
		/// <summary>
		/// True means this wrapper is responsible for deleting the native object. It is reset to
		/// false once the object is released.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		#region 构造函数
		
        public unsafe CommonPointWrapperBase(global::ChFiDS_CommonPoint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without an explicit flag, the wrapper takes ownership.
        /// </summary>
        public unsafe CommonPointWrapperBase(global::ChFiDS_CommonPoint* instance)
        {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
        }
		#endregion
		
		/// <summary>
		/// Runs at most once per pointer, because it nulls the pointer and IsDisposed then
		/// short-circuits later calls.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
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
        /// The old object is deleted only when this wrapper owns it and the new pointer differs,
        /// and the flag is left unchanged for the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::ChFiDS_CommonPoint* instance)
        {
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }


        #region Class related

        [Browsable(false)]
		[XmlIgnore]
        public unsafe IntPtr NativeInstancePtr 
		{
			get
			{
				IntPtr res = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return res;
			} 
			set
			{
				global::ChFiDS_CommonPoint* p;
				IntPtr cs = value;
				// IntPtr.Zero maps to a null pointer, so assigning zero with ownership deletes the
				// current object and leaves the wrapper disposed.
				if (cs == System.IntPtr.Zero)
					p = null;
				else
					p = (global::ChFiDS_CommonPoint*)cs.ToPointer();

				// The current object is deleted before the new address is stored, only when
				// this wrapper owns it and the new pointer differs.
				if (this._DeleteOnFinalize && p != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = p;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// A static conversion only; no wrapper is created and no ownership is taken.
		/// </summary>
		public static unsafe global::ChFiDS_CommonPoint* To(IntPtr intPtr)
		{
			return intPtr == System.IntPtr.Zero ? null : (global::ChFiDS_CommonPoint*)intPtr.ToPointer();
		}

		/// <summary>
		/// The base returns null rather than a copy, so callers must not assume a clone exists.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
		
		[XmlIgnore]
		[Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
		
		/// <summary>
		/// The null test on this is always false for an instance call, so only the pointer decides.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || null == this._NativeInstance; } }

		
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; }  [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value;} }
		
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
                return false;
			}

            // Any object whose type is this runtime type or derives from it is compared by native
            // address. Two wrappers around the same pointer are equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
				GC.KeepAlive(this);
                return this._NativeInstance == ((NativeHandles.CommonPointWrapperBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Hashes from the address, consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }
		
		#endregion
		
        /// <summary>
        /// Derived classes must override this. Otherwise an owned release throws, including during
        /// finalization.
        /// </summary>
        protected virtual void DeleteInstance()
        {
			throw new Exception("必须自己实现销毁内存!");
        }
	
		/// <summary>
		/// Both branches perform the same release.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
			if (disposing)
			{
				ReleaseNativeInstance();
			}
			else
			{
				ReleaseNativeInstance();
			}
        }
	
		public void Dispose()
		{
			Dispose(true);
			// Stops the finalizer from repeating a release that has already happened.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~CommonPointWrapperBase()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// Not used by any member shown here.
		/// </summary>
		public enum InitMode : int
		{
			Uninitialized = 0,
		}
    }
}
