/*
 * Holds a native disk object behind a managed wrapper whose ownership flag decides whether release
 * is called. The explicit Dispose and the finalizer share one routine. That routine calls the
 * overridable DeleteInstance only for a non-null, owned pointer, then drops both pointer and
 * ownership. SetInstance and the NativeInstancePtr setter swap the address and release the old
 * owned object first. Two wrappers compare equal when they point at one native object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract class NativeDiskBase : IDisposable, ICloneable
	{

		// Nested Types

		public enum InitMode
		{
			Uninitialized,
		}

		// Attributes

		[XmlIgnore]
		protected OSD_Disk* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		// Constructors

		public NativeDiskBase(OSD_Disk* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeDiskBase(OSD_Disk* instance)
		{
			_NativeInstance = instance;
			// Without an explicit flag the wrapper owns the disk object and will release it.
			_DeleteOnFinalize = true;
		}

		// Destructors

		~NativeDiskBase()
		{
			_Native_Dispose();
		}

		// Methods

		private void _Native_Dispose()
		{
			_Native_Dispose_internal();
		}

		private void _Native_Dispose_internal()
		{
			// IsDisposed is true for a null pointer, so this guard makes release happen at most
			// once per stored object.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Both fields are reset whether or not DeleteInstance ran, leaving the wrapper in
				// the disposed state.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// The old object is released before the swap, only when this wrapper owns it
		/// and the new pointer differs.
		/// </summary>
		public void SetInstance(OSD_Disk* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		// Properties

		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (null == this) || (null == _NativeInstance);
			}
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore, Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Holds this object alive past the read, so a concurrent finalizer cannot free the
				// native object while its address is taken.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				OSD_Disk* instance;
				IntPtr intPtr = value;
				// IntPtr.Zero maps to a null pointer, which then reads as disposed.
				if (IntPtr.Zero == intPtr)
				{
					instance = null;
				}
				else
				{
					instance = (OSD_Disk*)intPtr.ToPointer();
				}
				// Assigning releases the current object first, when this wrapper owns it and the new
				// pointer differs, even when the new value is zero.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		[XmlIgnore, Browsable(false)]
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

		// Operators

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			else if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality compares native addresses only, and obj must be an instance of this
				// wrapper's runtime type or one derived from it.
				return _NativeInstance == ((NativeDiskBase)obj)._NativeInstance;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Hashes by address, so wrappers that are equal by Equals hash alike.
			return (int)_NativeInstance;
		}

		// Others Methods

		virtual public Object Clone()
		{
			return null;
		}

		public static OSD_Disk* To(IntPtr intPtr)
		{
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			else
			{
				return (OSD_Disk*)intPtr.ToPointer();
			}
		}

		virtual protected void DeleteInstance()
		{
			// Throws unless a subclass overrides it, so owning wrappers of this base type alone
			// cannot be released.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			_Native_Dispose_internal();
		}

		public void Dispose()
		{
			Dispose(true);
			// Stops the finalizer from running a second time once Dispose has cleared the wrapper.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
