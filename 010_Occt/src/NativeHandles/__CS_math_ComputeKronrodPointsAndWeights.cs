/*
 * Holds a native math_ComputeKronrodPointsAndWeights pointer inside a disposable managed object
 * that either owns it or only refers to it. KronrodHandleBase keeps the pointer and an ownership
 * flag. Dispose and the finalizer both end in FinalizeCore, which calls the virtual DeleteInstance
 * when the flag is set and then nulls pointer and flag. KronrodHandle implements DeleteInstance
 * with Module1.bhpx, and the Occt class wraps or converts an IntPtr, turning zero into null.
 */
using System;
namespace NativeHandles
{
    public abstract class KronrodHandleBase : System.IDisposable, System.ICloneable
    {
            public enum InitMode
            {
                Uninitialized = 0
            }
        [System.Xml.Serialization.XmlIgnore]
	    protected unsafe math_ComputeKronrodPointsAndWeights *_NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe KronrodHandleBase (math_ComputeKronrodPointsAndWeights *instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Ownership defaults to true, so the object is deleted when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public unsafe KronrodHandleBase (math_ComputeKronrodPointsAndWeights *instance)
        {
            this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~KronrodHandleBase()
		{
      this.Destroy();
		}
		private void Destroy()
		{
      this.FinalizeCore();
		}
        unsafe void FinalizeCore()
        {
            // A null pointer stops this early, so Dispose followed by finalization deletes the
            // object only once.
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
        /// Any previously held object is deleted first, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(math_ComputeKronrodPointsAndWeights *instance)
        {
            // The ownership flag is kept, so the adopted pointer is deleted later by an owning
            // wrapper.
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
				// Stops the wrapper being collected, and its object deleted, before the pointer
				// value is taken.
				GC.KeepAlive(this);
				return retValue;
			}
			set
			{
				// IntPtr.Zero is stored as null, after any owned previous object has been released.
				math_ComputeKronrodPointsAndWeights *arg = (value == System.IntPtr.Zero) ? null : (math_ComputeKronrodPointsAndWeights *)value.ToPointer();
				if (this._DeleteOnFinalize && arg != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = arg;
				GC.KeepAlive(this);
			}
		}

		public unsafe static math_ComputeKronrodPointsAndWeights *To(System.IntPtr intPtr)
		{
			// Reinterprets the address only; ownership is not affected.
			return (intPtr == System.IntPtr.Zero) ? null : (math_ComputeKronrodPointsAndWeights *)intPtr.ToPointer();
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
				// True exactly when the pointer is null, including a wrapper constructed over
				// null.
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
				// Setting false before Dispose releases the wrapper's hold without deleting the
				// object.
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
			// obj must be of this object's runtime type or a subtype; equality then rests on the
			// pointer alone, not on ownership.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((KronrodHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// Hashes the address so equal wrappers hash alike; on 64-bit only the low 32 bits
			// survive the cast.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
            // Throws unless overridden, so every owning subclass must supply its own deletion.
            throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Either branch calls FinalizeCore, so the disposing argument does not change the
			// outcome.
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
			// The object is already released, so finalization is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
    }
}
namespace NativeHandles
{
	public abstract partial class KronrodHandle : KronrodHandleBase
	{
		protected unsafe override void DeleteInstance()
		{
            // Reads the pointer once, skips null, and nulls the field after Module1.bhpx so the
            // wrapper reads as disposed.
            math_ComputeKronrodPointsAndWeights* tempThis = this._NativeInstance;
			if (tempThis != null)
			{
				Module1.bhpx(tempThis, 1u);
				_NativeInstance = null;
			}
		}

	}
}
namespace Occt
{
	public partial class math_ComputeKronrodPointsAndWeights : NativeHandles.KronrodHandle
	{

		/// <summary>
		/// global:: picks the native type, since the plain name inside Occt is this wrapper class.
		/// </summary>
		public unsafe static new global::math_ComputeKronrodPointsAndWeights *To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_ComputeKronrodPointsAndWeights *)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero yields null rather than an empty wrapper.
		/// </summary>
		public unsafe static math_ComputeKronrodPointsAndWeights Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_ComputeKronrodPointsAndWeights((global::math_ComputeKronrodPointsAndWeights *)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static math_ComputeKronrodPointsAndWeights Cast(System.IntPtr instance)
		{
			return (instance == System.IntPtr.Zero) ? null : new math_ComputeKronrodPointsAndWeights((global::math_ComputeKronrodPointsAndWeights *)instance.ToPointer());
		}


		public override unsafe System.Object Clone()
		{
			// Built with ownership false, so the clone never deletes the object it refers to.
			return new math_ComputeKronrodPointsAndWeights(NativeInstance, false) ;
		}
	}
}
