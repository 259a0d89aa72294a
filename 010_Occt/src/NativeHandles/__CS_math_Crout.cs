/*
 * Manages a native math_Crout pointer from managed code, with an ownership flag that decides
 * whether the wrapper deletes it. CroutHandleBase holds pointer and flag, and both Dispose and the
 * finalizer run FinalizeCore, which calls the virtual DeleteInstance only when the flag is set,
 * then nulls both fields. CroutHandle deletes in two steps, first the math_DoubleTab embedded in
 * the object and then the object itself. The Occt class turns an IntPtr into a raw pointer or a
 * wrapper, with zero mapping to null.
 */
using System;
namespace NativeHandles
{
    public abstract class CroutHandleBase : System.IDisposable, System.ICloneable
    {
            public enum InitMode
            {
                Uninitialized = 0
            }
        [System.Xml.Serialization.XmlIgnore]
	    protected unsafe math_Crout *_NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe CroutHandleBase (math_Crout *instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This overload makes the wrapper the owner, so the object is deleted on Dispose or
		/// finalization.
		/// </summary>
		public unsafe CroutHandleBase (math_Crout *instance)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~CroutHandleBase()
		{
      this.Destroy();
		}
		private void Destroy()
		{
      this.FinalizeCore();
		}
        unsafe void FinalizeCore()
        {
            // Nothing happens when the pointer is already null, so repeated Dispose calls and a
            // later finalizer are harmless.
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old object is released before the new pointer is adopted, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(math_Crout *instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The flag is left set, so an owning wrapper will also delete this newly stored
            // pointer.
            this._NativeInstance = instance;
        }

		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retValue = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer is read, so the finalizer cannot
				// delete the object during the call.
				GC.KeepAlive(this);
				return retValue;
			}
			set
			{
				// Zero maps to null. The prior object is released first, when this wrapper owns it and the new
				// pointer differs.
				math_Crout *arg = (value == System.IntPtr.Zero) ? null : (math_Crout *)value.ToPointer();
				if (this._DeleteOnFinalize && arg != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = arg;
				GC.KeepAlive(this);
			}
		}

		public unsafe static math_Crout *To(System.IntPtr intPtr)
		{
			// Converts the address only; no wrapper is created and ownership is untouched.
			return (intPtr == System.IntPtr.Zero) ? null : (math_Crout *)intPtr.ToPointer();
		}

		public  virtual System.Object Clone()
        {
            return null;
        }

        [System.ComponentModel.Browsable(false)]
    	[System.Xml.Serialization.XmlIgnore]
    	public virtual bool IsNULL
        {
			get
			{
				return IsDisposed;
			}
		}

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
		public unsafe virtual bool IsDisposed
		{
			get
			{
				// True whenever the pointer is null, so a wrapper over null is already disposed.
				return (this == null) || (_NativeInstance == null);
			}
		}

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				// Clearing this before Dispose hands the object off without deleting it.
				_DeleteOnFinalize = value;
			}
		}

		public unsafe override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be of this object's runtime type or derived from it; two wrappers over the
			// same address are then equal regardless of ownership.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((CroutHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// Consistent with Equals since it comes from the address; the cast keeps only the low
			// 32 bits on 64-bit.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
            // The base class throws, so any owning subclass must override this method.
            throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// The two branches are the same, so disposing and finalizing release alike.
			if (disposing)
			{
        this.FinalizeCore();
			}
			else
			{
          this.FinalizeCore();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Already cleaned up, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
    }
}
namespace NativeHandles
{
	public abstract partial class CroutHandle : CroutHandleBase
	{
		protected unsafe override void DeleteInstance()
		{
            math_Crout* tempThis = this._NativeInstance;
			if (tempThis != null)
			{
				// brdg runs on the math_DoubleTab at byte offset 16 inside the object before bpiv
				// runs on the object itself; afterwards the field is nulled so IsDisposed reports
				// true.
				math_DoubleTab *tempMethodobj = (math_DoubleTab *)((byte *)tempThis + 16);
				Module1.brdg(tempMethodobj);
				Module1.bpiv(tempThis);
				_NativeInstance = null;
			}
		}

	}
}
namespace Occt
{
	public partial class math_Crout : NativeHandles.CroutHandle
	{

		/// <summary>
		/// global:: refers to the native type, since inside Occt the bare name is this wrapper
		/// class.
		/// </summary>
		public unsafe static new global::math_Crout *To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_Crout *)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero gives null, not a wrapper over a null pointer.
		/// </summary>
		public unsafe static math_Crout Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_Crout((global::math_Crout *)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static math_Crout Cast(System.IntPtr instance)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_Crout((global::math_Crout *)instance.ToPointer());
		}


		public override unsafe System.Object Clone()
		{
			// Ownership is passed as false, so disposing the clone leaves the math_Crout alive.
			return new math_Crout(NativeInstance, false) ;
		}
	}
}
