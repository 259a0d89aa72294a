/*
 * Wraps a pointer to a native math_BullardGenerator in a disposable managed object that may or may
 * not own it. BullardGeneratorHandleBase holds the pointer and an ownership flag. Dispose and the
 * finalizer both lead to FinalizeCore, which calls the overridable DeleteInstance only when the
 * flag is set, then clears the pointer and the flag. BullardGeneratorHandle supplies
 * DeleteInstance through Module1, and the Occt class adds static helpers that turn an IntPtr into
 * a raw pointer or a wrapper.
 */
using System;
namespace NativeHandles
{
    public abstract class BullardGeneratorHandleBase : System.IDisposable, System.ICloneable
    {
            public enum InitMode
            {
                Uninitialized = 0
            }
        [System.Xml.Serialization.XmlIgnore]
	    protected unsafe math_BullardGenerator *_NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe BullardGeneratorHandleBase (math_BullardGenerator *instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without an explicit flag the wrapper takes ownership, so the object is deleted on
		/// Dispose or finalization.
		/// </summary>
		public unsafe BullardGeneratorHandleBase (math_BullardGenerator *instance)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~BullardGeneratorHandleBase()
		{
      this.Destroy();
		}
		private void Destroy()
		{
      this.FinalizeCore();
		}
        unsafe void FinalizeCore()
        {
            // Once the pointer is null this does nothing, so a second Dispose, or the finalizer
            // after Dispose, cannot delete twice.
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
        /// Releases the current object through DeleteInstance before adopting the new one, only
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(math_BullardGenerator *instance)
        {
            // The ownership flag is left as it is, so an owning wrapper will later delete the
            // newly adopted pointer too.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retValue = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot delete the object during this call.
				GC.KeepAlive(this);
				return retValue;
			}
			set
			{
				// IntPtr.Zero becomes null; an owned old object is released first unless the same
				// pointer is assigned again.
				math_BullardGenerator *arg = (value == System.IntPtr.Zero) ? null : (math_BullardGenerator *)value.ToPointer();
				if (this._DeleteOnFinalize && arg != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = arg;
				GC.KeepAlive(this);
			}
		}

		public unsafe static math_BullardGenerator *To(System.IntPtr intPtr)
		{
			return (intPtr == System.IntPtr.Zero) ? null : (math_BullardGenerator *)intPtr.ToPointer();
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
				// True for any wrapper whose pointer is null, including one built over null.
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
				// Setting false before Dispose makes the wrapper let go of the object without
				// deleting it.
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
			// Matches only when obj is this object's runtime type or derives from it; ownership
			// flags are not compared, only pointers.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((BullardGeneratorHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// The cast keeps equal pointers hashing alike, as Equals needs; on 64-bit the cast
			// drops the high bits of the address.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
            // The base class throws here, so any subclass whose wrapper owns an object has to
            // override this.
            throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Both branches call FinalizeCore, so the result is the same whichever way this is
			// reached.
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
			// The object is already released, so the finalizer has nothing left to do.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
    }
}
namespace NativeHandles
{
	public abstract partial class BullardGeneratorHandle : BullardGeneratorHandleBase
	{
		protected unsafe override void DeleteInstance()
		{
            // The pointer is read into a local and cleared after Module1.delete returns, which
            // makes IsDisposed report true.
            math_BullardGenerator* tempThis = this._NativeInstance;
			if (tempThis != null)
			{
				Module1.delete(tempThis, 8u);
				_NativeInstance = null;
			}
		}

	}
}
namespace Occt
{
	public partial class math_BullardGenerator : NativeHandles.BullardGeneratorHandle
	{

		/// <summary>
		/// global:: selects the native type, because inside Occt the bare name means this wrapper
		/// class.
		/// </summary>
		public unsafe static new global::math_BullardGenerator *To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_BullardGenerator *)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero yields a null wrapper rather than a wrapper over a null pointer.
		/// </summary>
		public unsafe static math_BullardGenerator Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_BullardGenerator((global::math_BullardGenerator *)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static math_BullardGenerator Cast(System.IntPtr instance)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_BullardGenerator((global::math_BullardGenerator *)instance.ToPointer());
		}


		public override unsafe System.Object Clone()
		{
			// The copy gets false for deleteOnFinalize, so disposing it does not delete the native
			// object.
			return new math_BullardGenerator(NativeInstance, false) ;
		}
	}
}
