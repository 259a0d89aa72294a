/*
 * Wraps raw pointers to two native types, a section placement and a two-dimensional array block,
 * in disposable managed handles that track whether they own that memory. Each wrapper holds the
 * pointer and a delete-on-finalize flag. Dispose and the finalizer both go through
 * ReleaseNativeInstance, which calls the virtual DeleteInstance only while the flag is set and
 * then nulls the pointer, so a null pointer means disposed. SetInstance and the NativeInstancePtr
 * setter swap pointers and free an owned old one first. DeletableNativeObject supplies the actual
 * release for the section-placement side, while the base DeleteInstance throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	/// <summary>
	/// Base for managed handles over a BRepFill_SectionPlacement pointer. A subclass must override
	/// DeleteInstance, or releasing an owned instance throws.
	/// </summary>
	public abstract class BRepFillSectionPlacementNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::BRepFill_SectionPlacement* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// The caller decides ownership. Pass false when the native object is freed elsewhere, so
		/// that disposing this wrapper only forgets the pointer.
		/// </summary>
		public unsafe BRepFillSectionPlacementNativeBase(global::BRepFill_SectionPlacement* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without a flag the wrapper owns the pointer and frees it on Dispose or finalization.
		/// </summary>
		public unsafe BRepFillSectionPlacementNativeBase(global::BRepFill_SectionPlacement* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~BRepFillSectionPlacementNativeBase()
		{
			Dispose(false);
		}

		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Clearing the flag and the pointer after the delete makes a second Dispose, or a
				// later finalizer, do nothing, because IsDisposed is then true.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// The old pointer is freed only when this wrapper owns it and the new pointer differs,
		/// and the new one takes over the previous ownership flag unchanged.
		/// </summary>
		public unsafe void SetInstance(global::BRepFill_SectionPlacement* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			// GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so the
			// finalizer cannot free the native object during the read.
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// A zero IntPtr becomes null, which leaves the wrapper in the disposed state after
				// the old instance is freed, when this wrapper owns it.
				global::BRepFill_SectionPlacement* instance = value == IntPtr.Zero
					? null
					: (global::BRepFill_SectionPlacement*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Static helper that maps IntPtr.Zero to a null pointer and any other value to a typed
		/// pointer, without involving a wrapper.
		/// </summary>
		public static unsafe global::BRepFill_SectionPlacement* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepFill_SectionPlacement*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		/// <summary>
		/// Two wrappers are equal when obj is an instance of this object's runtime type, or of a
		/// type derived from it, and both hold the same native address. A null obj or an unrelated
		/// type gives false.
		/// </summary>
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((BRepFillSectionPlacementNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Reached from ReleaseNativeInstance, SetInstance or the NativeInstancePtr setter whenever
		/// an owned pointer is dropped and no subclass overrides this method.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseNativeInstance();
		}

		/// <summary>
		/// Releases the native instance now and suppresses the finalizer, so on this path the
		/// release runs once.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	/// <summary>
	/// Concrete release for owned section-placement pointers. It is the base of the managed
	/// BRepFill_SectionPlacement wrapper.
	/// </summary>
	public abstract class DeletableNativeObject : BRepFillSectionPlacementNativeBase
	{
		public unsafe DeletableNativeObject(global::BRepFill_SectionPlacement* instance, bool deleteOnFinalize)
			: base(instance, deleteOnFinalize)
		{
		}

		public unsafe DeletableNativeObject(global::BRepFill_SectionPlacement* instance)
			: base(instance)
		{
		}

		protected override unsafe void DeleteInstance()
		{
			global::BRepFill_SectionPlacement* instance = _NativeInstance;
			if (instance != null)
			{
				// The pointer goes first to Module1.axgk and then, as an untyped pointer, to
				// Module1.bpiv. Nulling the field afterwards keeps a later release from passing
				// the same address again.
				Module1.axgk(instance);
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}

	/// <summary>
	/// Same ownership pattern as BRepFillSectionPlacementNativeBase, but over a two-dimensional array block; a null
	/// pointer means disposed.
	/// </summary>
	public abstract class Array2OfShapeNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe NativeArray2Struct* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe Array2OfShapeNativeBase(NativeArray2Struct* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe Array2OfShapeNativeBase(NativeArray2Struct* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~Array2OfShapeNativeBase()
		{
			Dispose(false);
		}

		/// <summary>
		/// Same sequence as the section-placement wrapper: delete only when owned, then clear the
		/// flag and the pointer so that repeated calls do nothing.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current block only when this wrapper owns it and the new pointer differs;
		/// ownership of the new block follows the existing flag.
		/// </summary>
		public unsafe void SetInstance(NativeArray2Struct* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				NativeArray2Struct* instance = value == IntPtr.Zero
					? null
					: (NativeArray2Struct*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe NativeArray2Struct* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (NativeArray2Struct*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((Array2OfShapeNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// The default release throws, so any subclass that owns a block needs an override.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseNativeInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}
