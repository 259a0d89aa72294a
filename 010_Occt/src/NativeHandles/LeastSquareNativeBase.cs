/*
 * Wraps a raw pointer to a native GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox
 * and tracks whether freeing it is this wrapper's job. Explicit disposal and finalization both
 * reach FinalizeInstance. FinalizeInstance frees an owned object through DeleteInstance, then
 * nulls the pointer and the flag, which makes every later call a no-op. Replacing the pointer
 * frees an owned old object first. LeastSquareNativeObject implements the release as Module1.bcwq
 * followed by Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public abstract class LeastSquareNativeBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		unsafe protected GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		unsafe public LeastSquareNativeBase(GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
		/// <summary>
		/// This overload always takes ownership.
		/// </summary>
		unsafe public LeastSquareNativeBase(GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

		// 终结器.
		~LeastSquareNativeBase()
		{
			// Only reached when Dispose() has not already suppressed finalization.
			this.Dispose(false);
		}

		private void Finalizer()
		{
			this.FinalizeInstance();
		}

		unsafe private void FinalizeInstance()
		{
			// Guards against double release: after the first pass the pointer is null and this
			// branch is skipped.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		} // end of function FinalizeInstance

		unsafe public void SetInstance(GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance)
		{
			// Frees the current object only when this wrapper owns it and the new pointer differs
			// before replacing it; ownership stays as it was.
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
				// Prevents the finalizer from running before the address has been copied into the
				// IntPtr.
				System.GC.KeepAlive(this);
				return ret;
			}
			
			set
			{
				GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* sptr ;
				System.IntPtr ptr = value;
				if(ptr == System.IntPtr.Zero)
				{
					sptr = null;
				}
				else
				{
					sptr = (GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*) ptr.ToPointer();
				}
				// Assigning a pointer frees the previous one first, when this wrapper owns it
				// and the new pointer differs; assigning zero leaves the wrapper disposed.
				if(_DeleteOnFinalize && sptr != _NativeInstance) DeleteInstance();
				_NativeInstance = sptr;
				System.GC.KeepAlive(this);
			}
		}
		unsafe public static GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)intPtr.ToPointer();
			}
		}
		/// <summary>
		/// Base returns null. Derived Occt types return a non-owning wrapper of the same address.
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
				// Equivalent to IsDisposed; a subclass may override either one separately.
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
				// True once the pointer is null, whether through disposal, DeleteInstance or
				// assigning zero to NativeInstancePtr.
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
				// Clearing this before disposal makes Dispose detach the wrapper without freeing
				// the object, for pointers owned elsewhere.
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
				// Compares addresses only when obj has this wrapper's runtime type or a derived
				// type; otherwise the result is false.
				if(this.GetType().IsInstanceOfType(obj))
				{
					System.GC.KeepAlive(this);
					return _NativeInstance == ((LeastSquareNativeBase)obj)._NativeInstance;
				}
				else 
					return false;
			}
		}
		unsafe public override int GetHashCode()
		{
			return (int) _NativeInstance;
		}
		virtual protected void DeleteInstance()
		{
			// Every owned release ends here unless a subclass overrides this method; the one below
			// does.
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
			System.GC.SuppressFinalize(this);
			// KeepAlive stops the wrapper from being collected before the release and the
			// suppression have finished.
			System.GC.KeepAlive(this);
		}
	} // end class LeastSquareNativeBase
} // end namespace NativeHandles

namespace NativeHandles
{
	public abstract partial class LeastSquareNativeObject : LeastSquareNativeBase
	{
		override unsafe protected void DeleteInstance()
		{
			GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* tempInstance = _NativeInstance;

			// Skips both native calls when the pointer is already null.
			if (null != tempInstance)
			{
				// Module1.bcwq is called before Module1.bpiv on the same pointer.
				Module1.bcwq(tempInstance);
				Module1.bpiv(tempInstance);
				_NativeInstance = null;
			}
		}
	} // end class LeastSquareNativeObject
} // end namespace NativeHandles
