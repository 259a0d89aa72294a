/*
 * Holds a raw pointer to a native
 * GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox and records whether this
 * wrapper must free it. Dispose() and the finalizer both go through Dispose(bool) to
 * FinalizeInstance. FinalizeInstance calls the overridable DeleteInstance only for an owned
 * pointer, then clears both the pointer and the ownership flag, so later calls do nothing.
 * Equality and hashing follow the pointer address. BezierLeastSquareNativeObject supplies the
 * release, which calls Module1.bcww and then Module1.bpiv on the pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public abstract class BezierLeastSquareNativeBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		unsafe protected GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		unsafe public BezierLeastSquareNativeBase(GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
		/// <summary>
		/// Without an explicit flag the wrapper takes ownership, so disposing it frees the native
		/// object.
		/// </summary>
		unsafe public BezierLeastSquareNativeBase(GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

		// 终结器.
		~BezierLeastSquareNativeBase()
		{
			// Runs only if Dispose() was never called, because Dispose() suppresses finalization
			// once the release is done.
			this.Dispose(false);
		}

		private void Finalizer()
		{
			this.FinalizeInstance();
		}

		unsafe private void FinalizeInstance()
		{
			// A null pointer means the object is already released, so repeated Dispose calls skip
			// the deletion.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Both fields are cleared even when the wrapper did not own the object, which
				// leaves it detached and makes IsDisposed true.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		} // end of function FinalizeInstance

		unsafe public void SetInstance(GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance)
		{
			// Frees the current object only when this wrapper owns it and the new pointer
			// differs, then keeps the ownership flag for the new pointer.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[Browsable(false)]
		[XmlIgnore]
		unsafe public System.IntPtr NativeInstancePtr
		{
			get
			{
				System.IntPtr ret = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address is copied, so the finalizer cannot
				// release the object while it is being read.
				System.GC.KeepAlive(this);
				return ret;
			}
			
			set
			{
				GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* sptr ;
				System.IntPtr ptr = value;
				if(ptr == System.IntPtr.Zero)
				{
					sptr = null;
				}
				else
				{
					sptr = (GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*) ptr.ToPointer();
				}
				// The previous object is freed, when this wrapper owns it and the new pointer
				// differs, before the new address is stored; zero leaves the wrapper disposed.
				if(_DeleteOnFinalize && sptr != _NativeInstance) DeleteInstance();
				_NativeInstance = sptr;
				System.GC.KeepAlive(this);
			}
		}
		unsafe public static GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)intPtr.ToPointer();
			}
		}
		/// <summary>
		/// Returns null at this level. The Occt subclasses in this document override it to wrap the
		/// same pointer.
		/// </summary>
		public virtual object Clone() { return null; }
		public enum InitMode
		{
			Uninitialized,
		};
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		virtual unsafe public bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (null == this) || null == _NativeInstance;
			}
		}
		[Browsable(false)]
		[XmlIgnore]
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
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public override bool Equals(object obj)
		{
			if(ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			else
			{
				// Matches only when obj has this wrapper's runtime type or a type derived from it.
				// Wrappers around one native address then compare equal whatever their ownership
				// flags say.
				if(this.GetType().IsInstanceOfType(obj))
				{
					System.GC.KeepAlive(this);
					return _NativeInstance == ((BezierLeastSquareNativeBase)obj)._NativeInstance;
				}
				else 
					return false;
			}
		}
		unsafe public override int GetHashCode()
		{
			// The hash is taken from the address, so wrappers that Equals treats as equal get the
			// same hash.
			return (int) _NativeInstance;
		}
		virtual protected void DeleteInstance()
		{
			// Any path that frees an owned pointer throws here unless a subclass overrides this
			// method. Those paths are FinalizeInstance, SetInstance and the NativeInstancePtr
			// setter.
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			FinalizeInstance();
		}
		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed only after the release has run. KeepAlive holds the
			// wrapper until both calls have finished.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	} // end class BezierLeastSquareNativeBase
} // end namespace NativeHandles

namespace NativeHandles
{
	public abstract partial class BezierLeastSquareNativeObject : BezierLeastSquareNativeBase
	{
		override unsafe protected void DeleteInstance()
		{
			// Works on a local copy, so the null check and both native calls use the same address.
			GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* tempInstance = _NativeInstance;

			if (null != tempInstance)
			{
				// Module1.bcww runs on the pointer before Module1.bpiv. LeastSquareNativeObject
				// calls Module1.bcwq at this step, and SimpleNativeObject calls only Module1.bpiv.
				Module1.bcww(tempInstance);
				Module1.bpiv(tempInstance);
				// Once the pointer is null, the later reset in FinalizeInstance and any IsDisposed
				// check see the wrapper as released.
				_NativeInstance = null;
			}
		}
	} // end class BezierLeastSquareNativeObject
} // end namespace NativeHandles
