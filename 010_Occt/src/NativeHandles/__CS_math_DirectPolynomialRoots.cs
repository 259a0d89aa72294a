/*
 * Lets managed code hold a native math_DirectPolynomialRoots pointer that the wrapper may or may
 * not own. PolynomialRootsHandleBase keeps the pointer and an ownership flag. Dispose and the
 * finalizer (via Destroy) both run FinalizeCore, which deletes through the virtual DeleteInstance
 * only when the flag is set and then nulls pointer and flag. PolynomialRootsHandle deletes with
 * Module1.bpiv, and the Occt class builds wrappers or raw pointers from an IntPtr, turning zero
 * into null.
 */
using System;
namespace NativeHandles
{
    public abstract class PolynomialRootsHandleBase : System.IDisposable, System.ICloneable
    {
            public enum InitMode
            {
                Uninitialized = 0
            }
        [System.Xml.Serialization.XmlIgnore]
	    protected unsafe math_DirectPolynomialRoots *_NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe PolynomialRootsHandleBase (math_DirectPolynomialRoots *instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Ownership defaults to true, so the wrapper deletes the object when disposed or
		/// finalized.
		/// </summary>
		public unsafe PolynomialRootsHandleBase (math_DirectPolynomialRoots *instance)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~PolynomialRootsHandleBase()
		{
      this.Destroy();
		}
		private void Destroy()
		{
      this.FinalizeCore();
		}
        unsafe void FinalizeCore()
        {
            // A null pointer skips everything, so the object is deleted at most once across
            // Dispose and finalization.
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
        /// Deletes whatever is currently held before storing the new pointer, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(math_DirectPolynomialRoots *instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Ownership is unchanged, so the stored pointer will be deleted later if the wrapper
            // owns it.
            this._NativeInstance = instance;
        }

		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retValue = new System.IntPtr(_NativeInstance);
				// Keeps this wrapper alive until the pointer is taken, so finalization cannot
				// delete the object during the call.
				GC.KeepAlive(this);
				return retValue;
			}
			set
			{
				// A zero IntPtr becomes null. The existing object is released, when this wrapper owns it and
				// the new pointer differs, before the swap.
				math_DirectPolynomialRoots *arg = (value == System.IntPtr.Zero) ? null : (math_DirectPolynomialRoots *)value.ToPointer();
				if (this._DeleteOnFinalize && arg != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = arg;
				GC.KeepAlive(this);
			}
		}

		public unsafe static math_DirectPolynomialRoots *To(System.IntPtr intPtr)
		{
			// Only reinterprets the address; ownership is not involved.
			return (intPtr == System.IntPtr.Zero) ? null : (math_DirectPolynomialRoots *)intPtr.ToPointer();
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
				// True exactly when the pointer is null, including a wrapper created over null.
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
				// Setting false before Dispose lets go of the object without deleting it.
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
			// obj must be an instance of this object's runtime type; equality compares only the
			// addresses, not ownership.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((PolynomialRootsHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// The address gives the hash, matching Equals; the cast keeps the low 32 bits of a
			// 64-bit pointer.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
            // Throws in the base class, so owning subclasses must provide the deletion.
            throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Both branches run FinalizeCore, so the disposing flag makes no difference.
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
			// Nothing is left to release, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
    }
}
namespace NativeHandles
{
	public abstract partial class PolynomialRootsHandle : PolynomialRootsHandleBase
	{
		protected unsafe override void DeleteInstance()
		{
            math_DirectPolynomialRoots* tempThis = this._NativeInstance;
			if (tempThis != null)
			{
				// The same bpiv call CroutHandle makes, here with no embedded table released
				// first; the field is then nulled so IsDisposed reports true.
				Module1.bpiv(tempThis);
				_NativeInstance = null;
			}
		}

	}
}
namespace Occt
{
	public partial class math_DirectPolynomialRoots : NativeHandles.PolynomialRootsHandle
	{

		/// <summary>
		/// global:: picks the native type, because inside Occt the plain name means this wrapper
		/// class.
		/// </summary>
		public unsafe static new global::math_DirectPolynomialRoots *To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_DirectPolynomialRoots *)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero returns null instead of a wrapper over a null pointer.
		/// </summary>
		public unsafe static math_DirectPolynomialRoots Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_DirectPolynomialRoots((global::math_DirectPolynomialRoots *)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static math_DirectPolynomialRoots Cast(System.IntPtr instance)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_DirectPolynomialRoots((global::math_DirectPolynomialRoots *)instance.ToPointer());
		}


		public override unsafe System.Object Clone()
		{
			// Passing false for ownership means disposing the clone never deletes the native
			// object.
			return new math_DirectPolynomialRoots(NativeInstance, false) ;
		}
	}
}
