/*
 * Wraps native Extrema objects in managed classes that hold a raw pointer and use a flag to decide
 * whether they own it. The Occt partial classes hide the base helpers with versions typed to their
 * own native class. Those helpers turn an IntPtr into a typed pointer or into a new wrapper, and
 * the Clone overrides share the pointer without owning it. The NativeHandles base classes, one per
 * native type, keep the pointer and the ownership flag. Dispose and the finalizer both reach
 * DisposeNativeInstance, which calls the overridable DeleteInstance only for owned pointers and
 * then clears both fields. The OwnedNative subclasses supply DeleteInstance by passing the pointer
 * to Module1 functions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using Occt;
using NativeHandles;

#pragma warning disable 1591

namespace Occt
{
	public partial class Extrema_ExtSS : NativeHandles.OwnedNativeExtShapeObject
	{
		/// <summary>
		/// Hides the base class's static helper with one typed to this native class. A zero IntPtr
		/// gives a typed null pointer; any other value is reinterpreted as it is, with no check
		/// that it really points to this type.
		/// </summary>
		new public unsafe static global::Extrema_ExtSS* To(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_ExtSS*)0;
			return (global::Extrema_ExtSS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Wraps an existing native pointer. A zero IntPtr yields a null reference rather than a
		/// wrapper around nothing, and deleteOnFinalize decides whether disposing the wrapper later
		/// deletes the native object.
		/// </summary>
		new public unsafe static Extrema_ExtSS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_ExtSS)null : new Extrema_ExtSS((global::Extrema_ExtSS*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// Same as the two-argument Cast, but ownership is left to whatever the single-argument
		/// constructor chooses.
		/// </summary>
		new public unsafe static Extrema_ExtSS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_ExtSS)null : new Extrema_ExtSS((global::Extrema_ExtSS*)instance.ToPointer());
		}


		public override unsafe object Clone()
		{
			// The copy wraps the same native pointer rather than a new native object but does not
			// own it.
			return new Extrema_ExtSS(_NativeInstance, false);
		}
	}
}

namespace Occt
{
	public partial class Extrema_FuncExtCS : math_FunctionSetWithDerivatives
	{
		/// <summary>
		/// Named ToNative rather than To, like the other math_FunctionSetWithDerivatives subclasses
		/// here, so callers of these function classes must use that name; zero maps to a typed null
		/// pointer.
		/// </summary>
		new public unsafe static global::Extrema_FuncExtCS* ToNative(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_FuncExtCS*)0;
			return (global::Extrema_FuncExtCS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Passing false for deleteOnFinalize makes a view of a native function object that is
		/// owned elsewhere; a zero pointer returns null so callers can test the result directly.
		/// </summary>
		new public unsafe static Extrema_FuncExtCS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncExtCS)null : new Extrema_FuncExtCS((global::Extrema_FuncExtCS*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_FuncExtCS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncExtCS)null : new Extrema_FuncExtCS((global::Extrema_FuncExtCS*)instance.ToPointer());
		}


		/// <summary>
		/// The clone is a second, non-owning wrapper over the same native function object, so state
		/// changed through either wrapper is seen by both, and disposing the clone leaves the
		/// native object alive.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Extrema_FuncExtCS((global::Extrema_FuncExtCS*)_NativeInstance, false);
		}
	}
}

namespace Occt
{
	public partial class Extrema_FuncExtSS : math_FunctionSetWithDerivatives
	{
		/// <summary>
		/// Same conversion as the other ToNative helpers, typed to the surface-surface function
		/// set.
		/// </summary>
		new public unsafe static global::Extrema_FuncExtSS* ToNative(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_FuncExtSS*)0;
			return (global::Extrema_FuncExtSS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Returns null for a zero pointer; otherwise the wrapper's ownership follows
		/// deleteOnFinalize.
		/// </summary>
		new public unsafe static Extrema_FuncExtSS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncExtSS)null : new Extrema_FuncExtSS((global::Extrema_FuncExtSS*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_FuncExtSS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncExtSS)null : new Extrema_FuncExtSS((global::Extrema_FuncExtSS*)instance.ToPointer());
		}


		/// <summary>
		/// Shares the pointer without ownership, so only the original owner's disposal releases the
		/// native object.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Extrema_FuncExtSS((global::Extrema_FuncExtSS*)_NativeInstance, false);
		}
	}
}

namespace Occt
{
	public partial class Extrema_FuncPSDist : math_MultipleVarFunctionWithGradient
	{
		/// <summary>
		/// Only To and the two Cast overloads are declared in this part of Extrema_FuncPSDist, each
		/// typed to this class.
		/// </summary>
		new public unsafe static global::Extrema_FuncPSDist* To(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_FuncPSDist*)0;
			return (global::Extrema_FuncPSDist*)instancePtr.ToPointer();
		}

		new public unsafe static Extrema_FuncPSDist Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncPSDist)null : new Extrema_FuncPSDist((global::Extrema_FuncPSDist*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_FuncPSDist Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncPSDist)null : new Extrema_FuncPSDist((global::Extrema_FuncPSDist*)instance.ToPointer());
		}

	}
}

namespace Occt
{
	public partial class Extrema_FuncPSNorm : math_FunctionSetWithDerivatives
	{
		/// <summary>
		/// Maps zero to a typed null pointer and reinterprets any other value without checking its
		/// type.
		/// </summary>
		new public unsafe static global::Extrema_FuncPSNorm* ToNative(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_FuncPSNorm*)0;
			return (global::Extrema_FuncPSNorm*)instancePtr.ToPointer();
		}

		new public unsafe static Extrema_FuncPSNorm Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncPSNorm)null : new Extrema_FuncPSNorm((global::Extrema_FuncPSNorm*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_FuncPSNorm Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_FuncPSNorm)null : new Extrema_FuncPSNorm((global::Extrema_FuncPSNorm*)instance.ToPointer());
		}

		/// <summary>
		/// Returns a non-owning wrapper over the same native object, so the clone must not outlive
		/// the owning wrapper's disposal.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Extrema_FuncPSNorm((global::Extrema_FuncPSNorm*)_NativeInstance, false);
		}
	}
}

namespace Occt
{
	public partial class Extrema_GenExtCS : NativeHandles.OwnedNativeGenExtCS
	{
		/// <summary>
		/// Gives the same result as NativeObjectGenExtCS.To; the new modifier only makes the typed
		/// version visible through this class.
		/// </summary>
		new public unsafe static global::Extrema_GenExtCS* To(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_GenExtCS*)0;
			return (global::Extrema_GenExtCS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// An owning wrapper created here releases the pointer through
		/// OwnedNativeGenExtCS.DeleteInstance when it is disposed or finalized.
		/// </summary>
		new public unsafe static Extrema_GenExtCS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenExtCS)null : new Extrema_GenExtCS((global::Extrema_GenExtCS*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_GenExtCS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenExtCS)null : new Extrema_GenExtCS((global::Extrema_GenExtCS*)instance.ToPointer());
		}

	}
}

namespace Occt
{
	public partial class Extrema_GenExtPS : NativeHandles.OwnedNativeGenExtPS
	{
		/// <summary>
		/// A zero IntPtr becomes a typed null pointer, and any other value is reinterpreted
		/// directly.
		/// </summary>
		new public unsafe static global::Extrema_GenExtPS* To(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_GenExtPS*)0;
			return (global::Extrema_GenExtPS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Ownership follows deleteOnFinalize; disposal of an owning wrapper goes through
		/// OwnedNativeGenExtPS.DeleteInstance.
		/// </summary>
		new public unsafe static Extrema_GenExtPS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenExtPS)null : new Extrema_GenExtPS((global::Extrema_GenExtPS*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_GenExtPS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenExtPS)null : new Extrema_GenExtPS((global::Extrema_GenExtPS*)instance.ToPointer());
		}

	}
}

namespace Occt
{
	public partial class Extrema_GenExtSS : NativeHandles.OwnedNativeGenExtSS
	{
		/// <summary>
		/// A zero IntPtr becomes a typed null pointer, and any other value is reinterpreted
		/// directly.
		/// </summary>
		new public unsafe static global::Extrema_GenExtSS* To(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_GenExtSS*)0;
			return (global::Extrema_GenExtSS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Ownership follows deleteOnFinalize; disposal of an owning wrapper goes through
		/// OwnedNativeGenExtSS.DeleteInstance.
		/// </summary>
		new public unsafe static Extrema_GenExtSS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenExtSS)null : new Extrema_GenExtSS((global::Extrema_GenExtSS*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_GenExtSS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenExtSS)null : new Extrema_GenExtSS((global::Extrema_GenExtSS*)instance.ToPointer());
		}

	}
}

namespace Occt
{
	public partial class Extrema_GenLocateExtCS : NativeHandles.OwnedNativeGenLocateExtCS
	{
		new public unsafe static global::Extrema_GenLocateExtCS* To(System.IntPtr instancePtr) 
		{
			if (instancePtr == System.IntPtr.Zero)
				return (global::Extrema_GenLocateExtCS*)0;
			return (global::Extrema_GenLocateExtCS*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer gives null; an owning wrapper is later released through
		/// OwnedNativeGenLocateExtCS.DeleteInstance.
		/// </summary>
		new public unsafe static Extrema_GenLocateExtCS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenLocateExtCS)null : new Extrema_GenLocateExtCS((global::Extrema_GenLocateExtCS*)instance.ToPointer(), deleteOnFinalize);
		}

		new public unsafe static Extrema_GenLocateExtCS Cast(System.IntPtr instance) 
		{
			return instance == System.IntPtr.Zero ? (Extrema_GenLocateExtCS)null : new Extrema_GenLocateExtCS((global::Extrema_GenLocateExtCS*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The copy wraps the same native pointer but does not own it.
			return new Extrema_GenLocateExtCS(_NativeInstance, false);
		}
	}
}

namespace NativeHandles
{
	/// <summary>
	/// Holds one native Extrema_GenExtCS pointer and an ownership flag, and implements the dispose
	/// path its subclasses share. It cannot delete anything itself, because DeleteInstance throws
	/// until a subclass overrides it.
	/// </summary>
	public abstract class NativeObjectGenExtCS : IDisposable, ICloneable
	{
		/// <summary>
		/// Zero means there is no native object, either never set or already released; IsDisposed
		/// and IsNULL read only this field.
		/// </summary>
		[XmlIgnore]
		protected unsafe Extrema_GenExtCS* _NativeInstance = (Extrema_GenExtCS*)0;

		/// <summary>
		/// True means this wrapper deletes the native object when it is disposed or finalized. It
		/// starts true, so the single-pointer constructor creates an owning wrapper.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize = true;

		public unsafe NativeObjectGenExtCS(Extrema_GenExtCS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeObjectGenExtCS(Extrema_GenExtCS* instance) 
		{
			_NativeInstance = instance;
		}


		/// <summary>
		/// Runs when the garbage collector finalizes a wrapper that was never disposed, so an owned
		/// native object is still released.
		/// </summary>
		~NativeObjectGenExtCS() 
		{
			Dispose(false);
		}

		/// <summary>
		/// Deletes only when a pointer is held and owned, then clears both the flag and the
		/// pointer, so a second Dispose or a later finalizer finds IsDisposed true and does
		/// nothing. Example: disposing a non-owning clone just forgets the pointer and leaves the
		/// native object to its owner.
		/// </summary>
		private unsafe void DisposeNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Because the flag is cleared here, a pointer later stored through SetInstance or
				// NativeInstancePtr is not owned unless DeleteOnFinalize is set back to true.
				_DeleteOnFinalize = false;
				_NativeInstance = (Extrema_GenExtCS*)0;
			}
		}

		public unsafe void SetInstance(Extrema_GenExtCS* instance) 
		{
			// The previous native object is deleted before the new pointer is stored, only when
			// this wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
			// The ownership flag is not touched, so the new pointer inherits whatever ownership
			// the old one had.
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr 
		{
			get 
			{
				System.IntPtr result = new System.IntPtr((void*)_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot delete the native object between the read and the return.
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				Extrema_GenExtCS* newV;
				newV = value == System.IntPtr.Zero ? (Extrema_GenExtCS*)0 : (Extrema_GenExtCS*)value.ToPointer();
				// The old native object is deleted only when this wrapper owns it and the new
				// pointer differs.
				if (_DeleteOnFinalize && newV!=_NativeInstance) DeleteInstance();
				_NativeInstance = newV;
				// Keeps the wrapper alive until the store is finished, so finalization cannot run
				// partway through the replacement.
				GC.KeepAlive(this);
			}
		}

		public unsafe static Extrema_GenExtCS* To(System.IntPtr intPtr) 
		{
			if (intPtr == System.IntPtr.Zero)
				return (Extrema_GenExtCS*)0;
			return (Extrema_GenExtCS*)intPtr.ToPointer();
		}

		/// <summary>
		/// The base returns null; subclasses that support copying override it to return a wrapper
		/// sharing the pointer.
		/// </summary>
		public virtual object Clone() 
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Becomes true once the pointer is zero, whether from constructing with a zero
				// pointer, from disposal or from DeleteInstance.
				return this == null || (IntPtr)_NativeInstance == (IntPtr)0;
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Accepts obj only when it has this object's runtime type or derives from it, then
			// compares raw pointers. Wrappers over one native object are therefore equal whatever
			// their ownership flags, and two disposed wrappers are equal because both hold zero.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (this._NativeInstance) == (((NativeObjectGenExtCS)obj)._NativeInstance);
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash is the pointer converted to int, so wrappers that are equal under Equals
			// share a hash. The value changes when the pointer is cleared or replaced.
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Reached through the dispose path, or through pointer replacement while _DeleteOnFinalize
		/// is true. This base version throws, so a subclass must override it before any owned
		/// wrapper is released.
		/// </summary>
		protected virtual void DeleteInstance() 
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			// The disposing argument is ignored, so the explicit path and the finalizer path run
			// the same native cleanup.
			DisposeNativeInstance();
		}

		/// <summary>
		 /// Releases all resource used by this object.
		 /// <para>Call when you are finished using the object.</para>
		 /// </summary>
		public void Dispose() 
		{
			Dispose(true);
			// The finalizer is suppressed because the native object has already been handled here.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}


		public enum InitMode
		{
			Uninitialized
		}
	}
}

namespace NativeHandles
{
	public abstract partial class OwnedNativeGenExtCS : NativeObjectGenExtCS
	{
		/// <summary>
		/// Calls Module1.bvkr and then Module1.bpiv on the held pointer, in that order, and then
		/// zeroes the field. A zero pointer makes it do nothing, so repeated calls have no effect.
		/// </summary>
		protected unsafe override void  DeleteInstance() 
		{
			Extrema_GenExtCS* instance = _NativeInstance;
			 if ((System.IntPtr)instance!=(System.IntPtr)0) 
			{
				 Extrema_GenExtCS* tmp_instance = instance;
				 Module1.bvkr(tmp_instance);
				 Module1.bpiv(tmp_instance);
				// Clearing here matters when SetInstance or the NativeInstancePtr setter calls
				// this directly, because the field is then overwritten with the new pointer.
				_NativeInstance = (Extrema_GenExtCS*)(0);
			}
		}

	}
}

namespace NativeHandles
{
	/// <summary>
	/// Same structure as NativeObjectGenExtCS, but typed to Extrema_GenExtPS: one pointer, one
	/// ownership flag, and a DeleteInstance that throws unless it is overridden.
	/// </summary>
	public abstract class NativeObjectGenExtPS : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe Extrema_GenExtPS* _NativeInstance = (Extrema_GenExtPS*)0;

		[XmlIgnore]
		protected bool _DeleteOnFinalize = true;

		public unsafe NativeObjectGenExtPS(Extrema_GenExtPS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeObjectGenExtPS(Extrema_GenExtPS* instance) 
		{
			_NativeInstance = instance;
		}


		~NativeObjectGenExtPS() 
		{
			Dispose(false);
		}

		/// <summary>
		/// Runs once per held pointer. Deletion happens only when the wrapper owns it, and
		/// afterwards the flag and the pointer are both cleared.
		/// </summary>
		private unsafe void DisposeNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = (Extrema_GenExtPS*)0;
			}
		}

		public unsafe void SetInstance(Extrema_GenExtPS* instance) 
		{
			// The current native object is deleted before replacement only when it is owned and
			// differs from the new one. Storing the same pointer again keeps it alive, and the new
			// pointer inherits the current ownership.
			if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr 
		{
			get 
			{
				System.IntPtr result = new System.IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				Extrema_GenExtPS* newV;
				newV = value == System.IntPtr.Zero ? (Extrema_GenExtPS*)0 : (Extrema_GenExtPS*)value.ToPointer();
				// Replacing an owned pointer deletes the old native object first, so any other
				// wrapper still holding it is left with a released pointer.
				if (_DeleteOnFinalize && newV!=_NativeInstance) DeleteInstance();
				_NativeInstance = newV;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Extrema_GenExtPS* To(System.IntPtr intPtr) 
		{
			if (intPtr == System.IntPtr.Zero)
				return (Extrema_GenExtPS*)0;
			return (Extrema_GenExtPS*)intPtr.ToPointer();
		}

		public virtual object Clone() 
		{
			return null;
		}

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
		public virtual unsafe bool IsDisposed 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// True for a zero pointer, whether the wrapper was disposed or was built with a
				// zero pointer.
				return this == null || (IntPtr)_NativeInstance == (IntPtr)0;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Compares pointers only; the ownership flag plays no part in equality.
				return (this._NativeInstance) == (((NativeObjectGenExtPS)obj)._NativeInstance);
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Mirrors Equals: wrappers with the same pointer get the same hash.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance() 
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			DisposeNativeInstance();
		}

		/// <summary>
		 /// Releases all resource used by this object.
		 /// <para>Call when you are finished using the object.</para>
		 /// </summary>
		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}


		public enum InitMode
		{
			Uninitialized
		}
	}
}

namespace NativeHandles
{
	public abstract partial class OwnedNativeGenExtPS : NativeObjectGenExtPS
	{
		/// <summary>
		/// Releases with Module1.brrw followed by Module1.bpiv, and then clears the field; a zero
		/// pointer is skipped.
		/// </summary>
		protected unsafe override void  DeleteInstance() 
		{
			Extrema_GenExtPS* instance = _NativeInstance;
			 if ((System.IntPtr)instance!=(System.IntPtr)0) 
			{
				 Extrema_GenExtPS* tmp_instance = instance;
				 Module1.brrw(tmp_instance);
				 Module1.bpiv(tmp_instance);
				_NativeInstance = (Extrema_GenExtPS*)(0);
			}
		}

	}
}

namespace NativeHandles
{
	/// <summary>
	/// Same structure again, typed to Extrema_GenExtSS. The subclass OwnedNativeGenExtSS supplies
	/// the deletion.
	/// </summary>
	public abstract class NativeObjectGenExtSS : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe Extrema_GenExtSS* _NativeInstance = (Extrema_GenExtSS*)0;

		[XmlIgnore]
		protected bool _DeleteOnFinalize = true;

		public unsafe NativeObjectGenExtSS(Extrema_GenExtSS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeObjectGenExtSS(Extrema_GenExtSS* instance) 
		{
			_NativeInstance = instance;
		}


		~NativeObjectGenExtSS() 
		{
			Dispose(false);
		}

		/// <summary>
		/// Clearing the pointer after deletion is what makes a repeated Dispose or a later
		/// finalizer do nothing.
		/// </summary>
		private unsafe void DisposeNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = (Extrema_GenExtSS*)0;
			}
		}

		public unsafe void SetInstance(Extrema_GenExtSS* instance) 
		{
			// Ownership carries over to the new pointer. Replacing an owned pointer with zero
			// deletes the old native object and leaves the wrapper disposed.
			if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr 
		{
			get 
			{
				System.IntPtr result = new System.IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				Extrema_GenExtSS* newV;
				newV = value == System.IntPtr.Zero ? (Extrema_GenExtSS*)0 : (Extrema_GenExtSS*)value.ToPointer();
				// Assigning IntPtr.Zero through this setter releases an owned native object and
				// leaves IsDisposed true.
				if (_DeleteOnFinalize && newV!=_NativeInstance) DeleteInstance();
				_NativeInstance = newV;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Extrema_GenExtSS* To(System.IntPtr intPtr) 
		{
			if (intPtr == System.IntPtr.Zero)
				return (Extrema_GenExtSS*)0;
			return (Extrema_GenExtSS*)intPtr.ToPointer();
		}

		public virtual object Clone() 
		{
			return null;
		}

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

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				return this == null || (IntPtr)_NativeInstance == (IntPtr)0;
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// The cast below is valid because IsInstanceOfType has just confirmed obj derives from
			// this runtime type, which is itself a NativeObjectGenExtSS.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (this._NativeInstance) == (((NativeObjectGenExtSS)obj)._NativeInstance);
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance() 
		{
			// Throws if reached, so every concrete owning wrapper must inherit an override such as
			// the one in OwnedNativeGenExtSS.
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			DisposeNativeInstance();
		}

		/// <summary>
		 /// Releases all resource used by this object.
		 /// <para>Call when you are finished using the object.</para>
		 /// </summary>
		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}


		public enum InitMode
		{
			Uninitialized
		}
	}
}

namespace NativeHandles
{
	public abstract partial class OwnedNativeGenExtSS : NativeObjectGenExtSS
	{
		/// <summary>
		/// Releases with Module1.bvku followed by Module1.bpiv, then zeroes the field so that later
		/// dispose calls see nothing left to delete.
		/// </summary>
		protected unsafe override void  DeleteInstance() 
		{
			Extrema_GenExtSS* instance = _NativeInstance;
			 if ((System.IntPtr)instance!=(System.IntPtr)0) 
			{
				 Extrema_GenExtSS* tmp_instance = instance;
				 Module1.bvku(tmp_instance);
				 Module1.bpiv(tmp_instance);
				_NativeInstance = (Extrema_GenExtSS*)(0);
			}
		}

	}
}

namespace NativeHandles
{
	/// <summary>
	/// Same structure again, typed to Extrema_GenLocateExtCS, with deletion supplied by
	/// OwnedNativeGenLocateExtCS.
	/// </summary>
	public abstract class NativeObjectGenLocateExtCS : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe Extrema_GenLocateExtCS* _NativeInstance = (Extrema_GenLocateExtCS*)0;

		[XmlIgnore]
		protected bool _DeleteOnFinalize = true;

		public unsafe NativeObjectGenLocateExtCS(Extrema_GenLocateExtCS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeObjectGenLocateExtCS(Extrema_GenLocateExtCS* instance) 
		{
			_NativeInstance = instance;
		}


		~NativeObjectGenLocateExtCS() 
		{
			Dispose(false);
		}

		private unsafe void DisposeNativeInstance()
		{
			// Only a non-zero pointer is acted on, and it is deleted only when it is owned.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = (Extrema_GenLocateExtCS*)0;
			}
		}

		public unsafe void SetInstance(Extrema_GenLocateExtCS* instance) 
		{
			// The same pointer stored twice is kept, and a different one replaces it after any
			// owned deletion.
			if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr 
		{
			get 
			{
				System.IntPtr result = new System.IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				Extrema_GenLocateExtCS* newV;
				newV = value == System.IntPtr.Zero ? (Extrema_GenLocateExtCS*)0 : (Extrema_GenLocateExtCS*)value.ToPointer();
				// Converts a zero IntPtr to a typed null before comparing, so clearing through
				// this setter deletes an owned object.
				if (_DeleteOnFinalize && newV!=_NativeInstance) DeleteInstance();
				_NativeInstance = newV;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Extrema_GenLocateExtCS* To(System.IntPtr intPtr) 
		{
			if (intPtr == System.IntPtr.Zero)
				return (Extrema_GenLocateExtCS*)0;
			return (Extrema_GenLocateExtCS*)intPtr.ToPointer();
		}

		public virtual object Clone() 
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				return this == null || (IntPtr)_NativeInstance == (IntPtr)0;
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equal only when both wrappers hold the same native address.
				return (this._NativeInstance) == (((NativeObjectGenLocateExtCS)obj)._NativeInstance);
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance() 
		{
			// The base cannot release a native object, so this throws when it is called.
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			// Both the explicit and the finalizer path end in DisposeNativeInstance.
			DisposeNativeInstance();
		}

		/// <summary>
		 /// Releases all resource used by this object.
		 /// <para>Call when you are finished using the object.</para>
		 /// </summary>
		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}


		public enum InitMode
		{
			Uninitialized
		}
	}
}

namespace NativeHandles
{
	public abstract partial class OwnedNativeGenLocateExtCS : NativeObjectGenLocateExtCS
	{
		/// <summary>
		/// Unlike the other three owned wrappers, only Module1.bpiv is called on the pointer, with
		/// no call before it, and the field is then cleared.
		/// </summary>
		protected unsafe override void  DeleteInstance() 
		{
			 Extrema_GenLocateExtCS* instance = _NativeInstance;
			 if ((System.IntPtr)instance!=(System.IntPtr)0) 
			{
				 Module1.bpiv(instance);
				_NativeInstance = (Extrema_GenLocateExtCS*)(0);
			}
		}

	}
}
