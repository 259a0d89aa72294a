/*
 * Wraps a raw pointer to a native GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox
 * object in a disposable managed object that can own it. Construction stores the pointer and an
 * ownership flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free
 * the object through DeleteInstance, which a subclass must override because the base version
 * throws. After release the pointer is null and the flag is false, so IsDisposed reports true and
 * a repeated disposal does nothing. Equality and hashing follow the native address, not the
 * managed object.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class ResConstraintGradientBisNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe ResConstraintGradientBisNativeBase (GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without an ownership argument the wrapper owns the pointer it is given.
		/// </summary>
		public unsafe ResConstraintGradientBisNativeBase (GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		
		~ResConstraintGradientBisNativeBase()
		{
			this.Finalise();
		}
		private void Finalise()
		{
			this.DisposeInstance ();
		}


		/// <summary>
		/// Clearing the flag and the pointer makes a second call, such as Dispose followed by the
		/// finalizer, fall through the IsDisposed check.
		/// </summary>
		private unsafe void DisposeInstance()
		{
			if (!this.IsDisposed) {
				if (_DeleteOnFinalize)
					this.DeleteInstance ();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
				
		
		public unsafe void SetInstance (GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance)
		{
			// The old pointer is freed through DeleteInstance, only when this wrapper owns it and
			// the new pointer differs.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance ();
			_NativeInstance = instance;
		}
		
				
		[Browsable (false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr {
			get {
				IntPtr intPtr = new IntPtr (_NativeInstance);
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot free the native object in between.
				GC.KeepAlive (this);
				return intPtr;
			}
			set {
				GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* gintptr;
				IntPtr intPtr = value;
				if (intPtr == IntPtr.Zero)
					gintptr = null;
				else
					gintptr = (GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)intPtr.ToPointer ();
				if (this._DeleteOnFinalize && gintptr != this._NativeInstance) this.DeleteInstance ();
				_NativeInstance = gintptr;
				GC.KeepAlive (this);
			}
		}

		public static unsafe GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)intPtr.ToPointer ();
		}

		public enum InitMode : int
		{
			Uninitialized = 0
		}

		public virtual Object Clone ()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable (false)]
		public virtual Boolean IsNULL {
			get {
				return IsDisposed;
			}
		}
		
		[XmlIgnore]
		[Browsable (false)]
		public virtual unsafe Boolean IsDisposed {
			get {
				return (null == this) || this._NativeInstance == null;
			}
		}

		[Browsable (false)]
		[XmlIgnore]
		public Boolean DeleteOnFinalize {
			get {
				return this._DeleteOnFinalize;
			}
			set {
				this._DeleteOnFinalize = value;
			}
		}

		public override unsafe Boolean Equals (Object obj)
		{
			if (Object.ReferenceEquals (null, obj)) {
				GC.KeepAlive (this); return false;
			}
			if (this.GetType ().IsInstanceOfType (obj)) {
				// Two wrappers are equal when they hold the same address; obj must be this
				// wrapper's runtime type or derive from it.
				GC.KeepAlive (this); return this._NativeInstance == ((ResConstraintGradientBisNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe Int32 GetHashCode ()
		{
			unchecked {
				// Keeps the low 32 bits of the address, so 0x100000010 hashes to 16.
				return (Int32)((Int64)_NativeInstance);
			}
		}

		
				
		/// <summary>
		/// Subclasses must override this to free the native object, because the base version
		/// throws.
		/// </summary>
		protected virtual void DeleteInstance ()
		{
			throw new Exception ("必须自己实现销毁内存!");
		}
	
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose (Boolean A_0)
		{
			if (A_0) {
				this.DisposeInstance ();
				return;
			}
			this.DisposeInstance ();
		}

		public void Dispose ()
		{
			this.Dispose (true);
			GC.SuppressFinalize (this);
			GC.KeepAlive (this);
		}
	}
}
