/*
 * Gives a native math_ComputeGaussPointsAndWeights pointer a managed wrapper with optional
 * ownership. GaussPointsHandleBase stores the pointer plus a flag that decides whether the wrapper
 * deletes it. The finalizer (through Destroy) and Dispose both run FinalizeCore, which deletes
 * through the overridable DeleteInstance only when the flag is set, then nulls the pointer.
 * GaussPointsHandle implements that deletion with Module1.bhpu, and the Occt class converts an
 * IntPtr into a raw pointer or a new wrapper, mapping zero to null.
 */
using System;
namespace NativeHandles
{
    public abstract class GaussPointsHandleBase : System.IDisposable, System.ICloneable
    {
            public enum InitMode
            {
                Uninitialized = 0
            }
        [System.Xml.Serialization.XmlIgnore]
	    protected unsafe math_ComputeGaussPointsAndWeights *_NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe GaussPointsHandleBase (math_ComputeGaussPointsAndWeights *instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This overload sets ownership to true, so the wrapper deletes the object when it is
		/// disposed or collected.
		/// </summary>
		public unsafe GaussPointsHandleBase (math_ComputeGaussPointsAndWeights *instance)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~GaussPointsHandleBase()
		{
      this.Destroy();
		}
		private void Destroy()
		{
      this.FinalizeCore();
		}
        unsafe void FinalizeCore()
        {
            // Skipped when the pointer is already null; clearing both fields afterwards makes
            // repeated calls harmless.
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
        /// Whatever is held now is released before the new pointer is stored, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(math_ComputeGaussPointsAndWeights *instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Ownership carries over to the new pointer, because the flag is not touched here.
            this._NativeInstance = instance;
        }

		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retValue = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper alive past the read, so a concurrent finalizer cannot delete
				// the object first.
				GC.KeepAlive(this);
				return retValue;
			}
			set
			{
				// A zero IntPtr maps to null. The old object is released, when this wrapper
				// owns it and the new pointer differs, before the new one is stored.
				math_ComputeGaussPointsAndWeights *arg = (value == System.IntPtr.Zero) ? null : (math_ComputeGaussPointsAndWeights *)value.ToPointer();
				if (this._DeleteOnFinalize && arg != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = arg;
				GC.KeepAlive(this);
			}
		}

		public unsafe static math_ComputeGaussPointsAndWeights *To(System.IntPtr intPtr)
		{
			// Only reinterprets the address; no ownership or wrapper is involved.
			return (intPtr == System.IntPtr.Zero) ? null : (math_ComputeGaussPointsAndWeights *)intPtr.ToPointer();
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
				// Reports true exactly when the pointer is null, so a wrapper created over null
				// counts as disposed.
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
				// Clearing this before Dispose detaches the wrapper, leaving the object for
				// another owner to delete.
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
			// obj must be an instance of this object's runtime type; two such wrappers over one
			// address are equal even if only one owns it.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((GaussPointsHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// Derived from the address alone, so it agrees with Equals; a 64-bit address is
			// truncated by the cast.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
            // The base cannot release the object and throws, so owning subclasses must override
            // it.
            throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Both paths are identical, so disposing and finalizing release in the same way.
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
			// Prevents the finalizer from running again for a wrapper that has already been
			// cleaned up.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
    }
}
namespace NativeHandles
{
	public abstract partial class GaussPointsHandle : GaussPointsHandleBase
	{
		protected unsafe override void DeleteInstance()
		{
            // Null is skipped; after Module1.bhpu the field is set to null so IsDisposed becomes
            // true.
            math_ComputeGaussPointsAndWeights* tempThis = this._NativeInstance;
			if (tempThis != null)
			{
				Module1.bhpu(tempThis, 1u);
				_NativeInstance = null;
			}
		}

	}
}
namespace Occt
{
	public partial class math_ComputeGaussPointsAndWeights : NativeHandles.GaussPointsHandle
	{

		/// <summary>
		/// global:: names the native type, because inside Occt the unqualified name is this wrapper
		/// class.
		/// </summary>
		public unsafe static new global::math_ComputeGaussPointsAndWeights *To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_ComputeGaussPointsAndWeights *)instancePtr.ToPointer();
		}

		/// <summary>
		/// Returns null for IntPtr.Zero instead of wrapping a null pointer.
		/// </summary>
		public unsafe static math_ComputeGaussPointsAndWeights Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_ComputeGaussPointsAndWeights((global::math_ComputeGaussPointsAndWeights *)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static math_ComputeGaussPointsAndWeights Cast(System.IntPtr instance)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_ComputeGaussPointsAndWeights((global::math_ComputeGaussPointsAndWeights *)instance.ToPointer());
		}


		public override unsafe System.Object Clone()
		{
			// Passes false for ownership, so disposing the clone leaves the native object alive.
			return new math_ComputeGaussPointsAndWeights(NativeInstance, false) ;
		}
	}
}
