/*
 * Holds a raw pointer to a native GeomInt_ParameterAndOrientation and a flag saying whether this
 * wrapper frees it. The finalizer and Dispose() both end in FinalizeInstance. FinalizeInstance
 * calls DeleteInstance for an owned object and then nulls pointer and flag, so a second disposal
 * does nothing. SimpleNativeObject releases with a single call, Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public abstract class ParameterAndOrientationNativeBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
		unsafe protected GeomInt_ParameterAndOrientation* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		unsafe public ParameterAndOrientationNativeBase(GeomInt_ParameterAndOrientation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
		/// <summary>
		/// The one-argument form makes this wrapper the owner.
		/// </summary>
		unsafe public ParameterAndOrientationNativeBase(GeomInt_ParameterAndOrientation* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

		// 终结器.
		~ParameterAndOrientationNativeBase()
		{
			// Skipped entirely after Dispose(), which calls GC.SuppressFinalize.
			this.Dispose(false);
		}

		private void Finalizer()
		{
			this.FinalizeInstance();
		}

		unsafe private void FinalizeInstance()
		{
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					// Only owned objects are freed. Non-owned ones are just detached by the two
					// assignments that follow.
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		} // end of function FinalizeInstance

		unsafe public void SetInstance(GeomInt_ParameterAndOrientation* instance)
		{
			// The old object is freed only when this wrapper owns it and the new pointer
			// differs, and the ownership flag keeps its current value for the new pointer.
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
				// Holds the wrapper alive while the address is read, so finalization cannot free
				// the object mid-read.
				System.GC.KeepAlive(this);
				return ret;
			}
			
			set
			{
				GeomInt_ParameterAndOrientation* sptr ;
				System.IntPtr ptr = value;
				if(ptr == System.IntPtr.Zero)
				{
					sptr = null;
				}
				else
				{
					sptr = (GeomInt_ParameterAndOrientation*) ptr.ToPointer();
				}
				// Like SetInstance, this frees the current native object, when this wrapper
				// owns it and the new pointer differs, before taking the new pointer; a zero
				// value leaves the wrapper disposed.
				if(_DeleteOnFinalize && sptr != _NativeInstance) DeleteInstance();
				_NativeInstance = sptr;
				System.GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Converts without owning anything: zero becomes null, and any other value is
		/// reinterpreted as the typed pointer.
		/// </summary>
		unsafe public static GeomInt_ParameterAndOrientation* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (GeomInt_ParameterAndOrientation*)intPtr.ToPointer();
			}
		}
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
				// True once the pointer is null, whether after Dispose, after DeleteInstance or
				// after assigning zero.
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
				// Changing the flag affects only future releases; an object already freed is not
				// brought back.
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
				// Equal only to wrappers of this runtime type or a derived type that hold the same
				// address.
				if(this.GetType().IsInstanceOfType(obj))
				{
					System.GC.KeepAlive(this);
					return _NativeInstance == ((ParameterAndOrientationNativeBase)obj)._NativeInstance;
				}
				else 
					return false;
			}
		}
		unsafe public override int GetHashCode()
		{
			// Derived from the address, keeping it consistent with Equals.
			return (int) _NativeInstance;
		}
		virtual protected void DeleteInstance()
		{
			// The default implementation throws, so any subclass that can own a pointer must
			// override it; SimpleNativeObject does.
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
			// Called after the release so the finalizer does not run again for this wrapper.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	} // end class ParameterAndOrientationNativeBase
} // end namespace NativeHandles

namespace NativeHandles
{
	public abstract partial class SimpleNativeObject : ParameterAndOrientationNativeBase
	{
		override unsafe protected void DeleteInstance()
		{
			GeomInt_ParameterAndOrientation* tempInstance = _NativeInstance;

			if (null != tempInstance)
			{
				// Module1.bpiv is the only native call here; the two least-square handle types
				// call another Module1 function before it.
				Module1.bpiv(tempInstance);
				_NativeInstance = null;
			}
		}
	} // end class SimpleNativeObject
} // end namespace NativeHandles
