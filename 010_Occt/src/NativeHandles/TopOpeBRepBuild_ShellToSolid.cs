/*
 * Gives a native TopOpeBRepBuild_ShellToSolid pointer a .NET wrapper with optional ownership,
 * deterministic disposal and a finalizer fallback. The base class stores the pointer and flag and
 * funnels Dispose and finalization through one release step that frees only owned memory.
 * ShellToSolidHandle performs the native release, and the Occt class adds IntPtr conversion,
 * null-aware Cast factories and a non-owning Clone. Wrappers compare by native address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe class ShellToSolidHandleBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::TopOpeBRepBuild_ShellToSolid* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Pass false for pointers this wrapper must not free when it is disposed.
		/// </summary>
		public ShellToSolidHandleBase(global::TopOpeBRepBuild_ShellToSolid* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to owning, so disposing or finalizing this wrapper frees the native object.
		/// </summary>
		public ShellToSolidHandleBase(global::TopOpeBRepBuild_ShellToSolid* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~ShellToSolidHandleBase()
		{
			Dispose(false);
		}

		/// <summary>
		/// Once the pointer is null, IsDisposed is true and repeated calls do nothing; resetting
		/// the flag keeps ownership from carrying over to an empty wrapper.
		/// </summary>
		private void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the held instance only when this wrapper owns it and the new pointer differs,
		/// then stores the new pointer.
		/// </summary>
		public void SetInstance(global::TopOpeBRepBuild_ShellToSolid* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				// Holds the wrapper alive past the read so the finalizer cannot release the object
				// while its address is handed out.
				GC.KeepAlive(this);
				return ptr;
			}
			// Frees the held object, when this handle owns it and the new pointer differs, before
			// adopting the new pointer; IntPtr.Zero leaves the handle empty.
			set
			{
				global::TopOpeBRepBuild_ShellToSolid* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (global::TopOpeBRepBuild_ShellToSolid*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Zero maps to a null pointer; any other value is cast with no check of what it points to.
		/// </summary>
		public static global::TopOpeBRepBuild_ShellToSolid* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_ShellToSolid*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get { return IsDisposed; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			get { return _NativeInstance == null; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Compares native addresses, not wrapper references: two wrappers over one pointer are
		/// equal, and a null obj is never equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((ShellToSolidHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Subclasses must replace this, because an owned pointer released through the base would
		/// throw here.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both the explicit and the finalizer paths do the same release; the disposing flag is
			// not consulted.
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

	public abstract unsafe partial class ShellToSolidHandle : ShellToSolidHandleBase
	{
		/// <summary>
		/// Casts the pointer to NativeListOfShape* for Module1.aqjc, then passes the original
		/// pointer to Module1.bpiv, and finally nulls the field; a null field does nothing.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::TopOpeBRepBuild_ShellToSolid* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.aqjc((NativeListOfShape*)instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class TopOpeBRepBuild_ShellToSolid : NativeHandles.ShellToSolidHandle
	{
		/// <summary>
		/// Hides the base To while behaving the same: zero becomes null, anything else is cast
		/// directly.
		/// </summary>
		public static new global::TopOpeBRepBuild_ShellToSolid* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_ShellToSolid*)instancePtr.ToPointer();
		}

		public static TopOpeBRepBuild_ShellToSolid Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShellToSolid((global::TopOpeBRepBuild_ShellToSolid*)instance.ToPointer(), deleteOnFinalize);
		}

		public static TopOpeBRepBuild_ShellToSolid Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShellToSolid((global::TopOpeBRepBuild_ShellToSolid*)instance.ToPointer());
		}

		/// <summary>
		/// The copy shares the native pointer but passes false, so disposing it never frees the
		/// object the original still uses.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepBuild_ShellToSolid(NativeInstance, false);
		}
	}
}
