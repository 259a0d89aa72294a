/*
 * Wraps a GeomInt_TheComputeLineBezierOfWLApprox pointer with an ownership flag. The native object
 * is freed through an overridable DeleteInstance. The finalizer goes through Finalise to
 * DisposeInstance, and Dispose goes through the virtual Dispose(bool) to the same method. An
 * override of Dispose(bool) therefore affects only explicit disposal, not finalization. Replacing
 * the pointer deletes the old object only when it is owned and the new pointer differs. The base
 * DeleteInstance throws, so owning wrappers need a derived override.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class ComputeLineBezierNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe GeomInt_TheComputeLineBezierOfWLApprox* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe ComputeLineBezierNativeBase (GeomInt_TheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe ComputeLineBezierNativeBase (GeomInt_TheComputeLineBezierOfWLApprox* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		
		/// <summary>
		/// Calls DisposeInstance without going through the virtual Dispose(bool).
		/// </summary>
		~ComputeLineBezierNativeBase()
		{
			this.Finalise();
		}
		private void Finalise()
		{
			this.DisposeInstance ();
		}


		/// <summary>
		/// Nulling the pointer and the flag after deletion makes repeat calls do nothing, because
		/// IsDisposed is then true.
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
				
		
		public unsafe void SetInstance (GeomInt_TheComputeLineBezierOfWLApprox* instance)
		{
			// The old pointer is freed only when this wrapper owns it and the new pointer differs,
			// and the new pointer keeps the old flag.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance ();
			_NativeInstance = instance;
		}
		
				
		[Browsable (false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr {
			get {
				IntPtr intPtr = new IntPtr (_NativeInstance);
				GC.KeepAlive (this);
				return intPtr;
			}
			set {
				GeomInt_TheComputeLineBezierOfWLApprox* gintptr;
				IntPtr intPtr = value;
				if (intPtr == IntPtr.Zero)
					gintptr = null;
				else
					gintptr = (GeomInt_TheComputeLineBezierOfWLApprox*)intPtr.ToPointer ();
				// Setting the same address is a no-op for deletion, so reassigning the current
				// pointer does not free it.
				if (this._DeleteOnFinalize && gintptr != this._NativeInstance) this.DeleteInstance ();
				_NativeInstance = gintptr;
				GC.KeepAlive (this);
			}
		}

		/// <summary>
		/// Zero becomes null, and any other value is reinterpreted as the typed pointer without
		/// validation.
		/// </summary>
		public static unsafe GeomInt_TheComputeLineBezierOfWLApprox* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (GeomInt_TheComputeLineBezierOfWLApprox*)intPtr.ToPointer ();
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
		
		[Browsable (false)]
		[XmlIgnore]
		public virtual unsafe Boolean IsDisposed {
			get {
				// Disposed means only that the pointer is null.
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
				// Equality is by address, for objects of this runtime type or a derived one.
				GC.KeepAlive (this); return this._NativeInstance == ((ComputeLineBezierNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe Int32 GetHashCode ()
		{
			// The address is widened to 64 bits and then truncated to its low 32 bits. For
			// example, 0x1_0000_0010 hashes to 0x10, so different addresses can collide.
			unchecked {
				return (Int32)((Int64)_NativeInstance);
			}
		}

		
				
		protected virtual void DeleteInstance ()
		{
			// Throws unless overridden, which also blocks any owned replacement in SetInstance.
			throw new Exception ("必须自己实现销毁内存!");
		}
	
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose (Boolean A_0)
		{
			// Both values of the flag run the same release.
			if (A_0) {
				this.DisposeInstance ();
				return;
			}
			this.DisposeInstance ();
		}

		public void Dispose ()
		{
			this.Dispose (true);
			// Suppressing finalization after the release prevents a second DisposeInstance from
			// the GC thread.
			GC.SuppressFinalize (this);
			GC.KeepAlive (this);
		}
	}
}
