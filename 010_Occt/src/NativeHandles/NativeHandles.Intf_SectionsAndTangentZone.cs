/*
 * Wraps native Intf_SectionPoint, Intf_SectionLine and Intf_TangentZone objects in managed classes
 * that each hold a raw pointer and an ownership flag. Each NativeHandles base class stores the
 * pointer and tracks whether the wrapper must free it. It routes both Dispose and the finalizer
 * through ReleaseInstance, which calls the overridable DeleteInstance only for an owned pointer.
 * The *Base classes implement DeleteInstance with Module1 calls. The Occt classes add Cast
 * factories and members that either read fields at fixed byte offsets of the native object or pass
 * its pointer, and any other wrapper's pointer, to Module1 functions. Members that read or call
 * into the native object end with GC.KeepAlive(this), so the finalizer cannot free the object
 * during the call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	/// <summary>
	/// Holds one native Intf_SectionPoint pointer and an ownership flag. A null pointer is the
	/// disposed state. Derived classes must override DeleteInstance, because the version here only
	/// throws.
	/// </summary>
	public abstract class SectionPointNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Has one member, Uninitialized, equal to zero; no member of this class reads it.
		/// </summary>
		public enum InitMode
		{
			Uninitialized = 0
		}

		/// <summary>
		/// Raw pointer to the native object. ReleaseInstance and the DeleteInstance override set it
		/// to null, and IsDisposed and IsNULL test exactly that.
		/// </summary>
		[XmlIgnore]
		protected unsafe Intf_SectionPoint* _NativeInstance;

		/// <summary>
		/// When true, ReleaseInstance and SetInstance free the native object through
		/// DeleteInstance. When false, the wrapper only borrows a pointer that something else
		/// frees.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Lets the caller choose ownership, for example false when wrapping a pointer that another
		/// object will free.
		/// </summary>
		public unsafe SectionPointNativeBase(Intf_SectionPoint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Sets the flag to true, so this wrapper frees the pointer on Dispose or finalization.
		/// </summary>
		public unsafe SectionPointNativeBase(Intf_SectionPoint* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization. It
		/// releases the pointer by the same path as Dispose.
		/// </summary>
		~SectionPointNativeBase()
		{
			DestroyInstance();
		}
		private void DestroyInstance()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Does nothing when the pointer is already null, so calling it again changes nothing.
		/// Otherwise it frees the object if owned, then clears both the flag and the pointer.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Because the flag is cleared here, a pointer stored later through SetInstance or
				// NativeInstancePtr is not owned unless DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		public unsafe void SetInstance(Intf_SectionPoint* instance)
		{
			// The current instance is freed only when this wrapper owns it and the new pointer
			// differs. The new pointer's ownership is not changed.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so a
				// pending finalizer cannot free the object in between.
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Intf_SectionPoint* nativeInstance;
				IntPtr intPtr = value;
				if (intPtr != IntPtr.Zero)
				{
					nativeInstance = (Intf_SectionPoint*)((void*)intPtr);
				}
				else
				{
					nativeInstance = null;
				}
				// Frees the old instance only when this wrapper owns it and the new pointer
				// differs, as SetInstance does. Setting IntPtr.Zero leaves the wrapper disposed.
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Reinterprets an IntPtr as a typed native pointer and does not touch any wrapper's
		/// ownership; IntPtr.Zero gives null.
		/// </summary>
		public static unsafe Intf_SectionPoint* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (Intf_SectionPoint*)((void*)intPtr);
		}

		/// <summary>
		/// Returns null here; each Occt class overrides it to return a wrapper with ownership set
		/// to false.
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
				// Gives the same value as IsDisposed.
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
				int result;
				// True only when a native pointer is held. The ownership flag does not affect the
				// answer, so a borrowed pointer also counts as not disposed.
				if (null != this && _NativeInstance != null)
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
				return (byte)result != 0;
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
				return (byte)((_NativeInstance == ((SectionPointNativeBase)obj)._NativeInstance) ? 1u : 0u) != 0;
			}
			return false;
		}

		/// <summary>
		/// Built from the pointer value, so wrappers that Equals treats as equal get the same hash
		/// code.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// ReleaseInstance and SetInstance call this only when the wrapper owns the pointer. The
		/// overrides below free the object and also set _NativeInstance to null.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}

		/// <summary>
		/// Releases at once and then suppresses the finalizer, so this wrapper cannot pass the same
		/// pointer to DeleteInstance twice.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	public abstract partial class SectionPointBase : SectionPointNativeBase
	{
		/// <summary>
		/// The null check skips the native call when nothing is held. Clearing the field here also
		/// makes the later clear in ReleaseInstance redundant.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			Intf_SectionPoint* nativeInstance = _NativeInstance;
			if (nativeInstance != null)
			{
				Module1.bpiv(nativeInstance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public partial class Intf_SectionPoint : NativeHandles.SectionPointBase
	{
		/// <summary>
		/// Hides the base To with the same zero-to-null rule, typed to the global native
		/// Intf_SectionPoint.
		/// </summary>
		public static unsafe new global::Intf_SectionPoint* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Intf_SectionPoint*)((void*)instancePtr);
		}

		/// <summary>
		/// Returns null for IntPtr.Zero instead of a wrapper in the disposed state, so callers test
		/// the result for null rather than IsNULL. Otherwise it wraps the pointer with the given
		/// ownership.
		/// </summary>
		public static unsafe Intf_SectionPoint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Intf_SectionPoint result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intf_SectionPoint((global::Intf_SectionPoint*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		/// <summary>
		/// Same zero-to-null rule, but uses the one-argument constructor and passes no ownership
		/// argument.
		/// </summary>
		public static unsafe Intf_SectionPoint Cast(IntPtr instance)
		{
			Intf_SectionPoint result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intf_SectionPoint((global::Intf_SectionPoint*)((void*)instance));
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The copy wraps the same native pointer. The clone does not own it.
			return new Intf_SectionPoint(NativeInstance, false);
		}

		public unsafe gp_Pnt Pnt
		{
			get
			{
				// Module1.bydt produces the native value and Module1._ToNET turns it into a gp_Pnt
				// before GC.KeepAlive ends the use of this wrapper.
				gp_Pnt result = Module1._ToNET(Module1.bydt(NativeInstance));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe double ParamOnFirst
		{
			get
			{
				global::Intf_SectionPoint* nativeInstance = NativeInstance;
				// Reads the int at byte offset 32 and the double at offset 40 and returns int − 1
				// + double; for example, 3 and 0.25 give 2.25. No native call is made, so the
				// offsets must match the native layout exactly.
				double result = *(int*)((byte*)nativeInstance + 32) - 1 + *(double*)((byte*)nativeInstance + 40);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe double ParamOnSecond
		{
			get
			{
				global::Intf_SectionPoint* nativeInstance = NativeInstance;
				// Same formula at offsets 56 and 64; for example, an int of 1 and a double of 0.5
				// give 0.5.
				double result = *(int*)((byte*)nativeInstance + 56) - 1 + *(double*)((byte*)nativeInstance + 64);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Intf_PIType TypeOnFirst
		{
			get
			{
				// The int at offset 24 is cast directly to Intf_PIType without a range check, so a
				// value with no named member passes through as an unnamed enum value.
				int result = *(int*)((byte*)NativeInstance + 24);
				GC.KeepAlive(this);
				return (Intf_PIType)result;
			}
		}

		public unsafe Intf_PIType TypeOnSecond
		{
			get
			{
				// Reads offset 48; otherwise the same as TypeOnFirst.
				int result = *(int*)((byte*)NativeInstance + 48);
				GC.KeepAlive(this);
				return (Intf_PIType)result;
			}
		}

		public unsafe double Incidence
		{
			get
			{
				// Computed by Module1.byds rather than read from a field.
				double result = Module1.byds(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOnSameEdge(Intf_SectionPoint Other)
		{
			global::Intf_SectionPoint* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(Other, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_SectionPoint* nativeInstance2 = Other.NativeInstance;
			result = Module1.bzcy(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Merge(Intf_SectionPoint Other)
		{
			global::Intf_SectionPoint* intPtr = NativeInstance;
			if (object.ReferenceEquals(Other, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* nativeInstance = Other.NativeInstance;
			Module1.bzcx(intPtr, nativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Dump(int Indent)
		{
			Module1.bzcw(NativeInstance, Indent);
			GC.KeepAlive(this);
		}
	}
}
namespace NativeHandles
{
	/// <summary>
	/// Same wrapper pattern as SectionPointNativeBase, for Intf_SectionLine pointers: a null
	/// pointer means disposed, and ownership decides whether DeleteInstance runs.
	/// </summary>
	public abstract class SectionLineNativeBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0
		}

		[XmlIgnore]
		protected unsafe Intf_SectionLine* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe SectionLineNativeBase(Intf_SectionLine* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe SectionLineNativeBase(Intf_SectionLine* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~SectionLineNativeBase()
		{
			DestroyInstance();
		}
		private void DestroyInstance()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Same release rule: skipped when the pointer is already null, DeleteInstance only when
		/// owned, then the flag and pointer are cleared.
		/// </summary>
		private unsafe void ReleaseInstance()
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
		/// Passing the pointer already held does not free it, so re-setting the current pointer
		/// keeps the native object alive.
		/// </summary>
		public unsafe void SetInstance(Intf_SectionLine* instance)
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
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Intf_SectionLine* nativeInstance;
				IntPtr intPtr = value;
				if (intPtr != IntPtr.Zero)
				{
					nativeInstance = (Intf_SectionLine*)((void*)intPtr);
				}
				else
				{
					nativeInstance = null;
				}
				// Uses the same free-if-owned-and-different rule as SetInstance before storing the
				// converted pointer.
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe Intf_SectionLine* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (Intf_SectionLine*)((void*)intPtr);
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
				int result;
				if (null != this && _NativeInstance != null)
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
				return (byte)result != 0;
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
				return (byte)((_NativeInstance == ((SectionLineNativeBase)obj)._NativeInstance) ? 1u : 0u) != 0;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	public abstract partial class SectionLineBase : SectionLineNativeBase
	{
		/// <summary>
		/// Calls Module1.bfmm on the pointer viewed as dkg*, then Module1.bpiv, in that order, and
		/// then clears the field. SectionPointBase makes only the second call.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			Intf_SectionLine* nativeInstance2;
			Intf_SectionLine* nativeInstance = (Intf_SectionLine*)_NativeInstance;
			if (nativeInstance != null)
			{
				nativeInstance2 = (Intf_SectionLine*)_NativeInstance;
				Module1.bfmm((dkg*)nativeInstance2);
				Module1.bpiv(nativeInstance2);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public partial class Intf_SectionLine : NativeHandles.SectionLineBase
	{
		/// <summary>
		/// Hides the base To and returns the global native Intf_SectionLine type.
		/// </summary>
		public static unsafe new global::Intf_SectionLine* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Intf_SectionLine*)((void*)instancePtr);
		}

		/// <summary>
		/// Returns null for IntPtr.Zero, as in Intf_SectionPoint.Cast; otherwise it wraps the
		/// pointer with the given ownership.
		/// </summary>
		public static unsafe Intf_SectionLine Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Intf_SectionLine result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intf_SectionLine((global::Intf_SectionLine*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe Intf_SectionLine Cast(IntPtr instance)
		{
			Intf_SectionLine result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intf_SectionLine((global::Intf_SectionLine*)((void*)instance));
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The copy shares the native pointer but does not own it, as in
			// Intf_SectionPoint.Clone.
			return new Intf_SectionLine(NativeInstance, false);
		}

		public unsafe int NumberOfPoints
		{
			get
			{
				// Read straight from the int at byte offset 24, with no native call.
				int result = *(int*)((byte*)NativeInstance + 24);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Intf_SectionPoint GetPoint(int Index)
		{
			// Wraps the pointer returned by Module1.bzcu with the one-argument constructor. Index
			// is passed unchecked on the managed side.
			Intf_SectionPoint result = new Intf_SectionPoint(Module1.bzcu(NativeInstance, Index));
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsClosed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The answer comes from Module1.bydq, not from a field read.
				bool result = Module1.bydq(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains(Intf_SectionPoint ThePI)
		{
			global::Intf_SectionLine* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(ThePI, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_SectionPoint* intPtr = ThePI.NativeInstance;
			result = Module1.bzct(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the int from Module1.bzcs as it is; the managed side gives its values no
		/// meaning.
		/// </summary>
		public unsafe int IsEnd(Intf_SectionPoint ThePI)
		{
			global::Intf_SectionLine* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(ThePI, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr = ThePI.NativeInstance;
			int result = Module1.bzcs(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsEqual(Intf_SectionLine Other)
		{
			global::Intf_SectionLine* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(Other, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_SectionLine* intPtr = Other.NativeInstance;
			result = Module1.bzcv(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Both Append overloads call Module1.bzcr with this line first, one with a line pointer
		/// and one with a point pointer.
		/// </summary>
		public unsafe void Append(Intf_SectionLine LS)
		{
			global::Intf_SectionLine* intPtr = NativeInstance;
			if (object.ReferenceEquals(LS, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionLine* nativeInstance = LS.NativeInstance;
			Module1.bzcr(intPtr, nativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Append(Intf_SectionPoint Pi)
		{
			global::Intf_SectionLine* intPtr = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr2 = Pi.NativeInstance;
			Module1.bzcr(intPtr, intPtr2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Mirrors Append through Module1.bzcq, for either a whole line or a single point.
		/// </summary>
		public unsafe void Prepend(Intf_SectionLine LS)
		{
			global::Intf_SectionLine* intPtr = NativeInstance;
			if (object.ReferenceEquals(LS, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionLine* nativeInstance = LS.NativeInstance;
			Module1.bzcq(intPtr, nativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Prepend(Intf_SectionPoint Pi)
		{
			global::Intf_SectionLine* intPtr = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr2 = Pi.NativeInstance;
			Module1.bzcq(intPtr, intPtr2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Takes no argument and works only on this line's pointer through Module1.bzcp.
		/// </summary>
		public unsafe void Reverse()
		{
			Module1.bzcp(NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Close()
		{
			// Also works only on this line's pointer, through Module1.bzco; IsClosed reads its
			// state through a separate call.
			Module1.bzco(NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Dump(int Indent)
		{
			// Indent goes unchanged to Module1.bzcn.
			Module1.bzcn(NativeInstance, Indent);
			GC.KeepAlive(this);
		}
	}
}
namespace NativeHandles
{
	/// <summary>
	/// Third copy of the wrapper base, for Intf_TangentZone pointers, with the same ownership and
	/// disposal rules.
	/// </summary>
	public abstract class NativeZoneBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0
		}

		[XmlIgnore]
		protected unsafe Intf_TangentZone* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeZoneBase(Intf_TangentZone* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeZoneBase(Intf_TangentZone* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeZoneBase()
		{
			DestroyInstance();
		}
		private void DestroyInstance()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Skipped when the pointer is already null; otherwise it frees the object only if owned
		/// and then clears the flag and pointer.
		/// </summary>
		private unsafe void ReleaseInstance()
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

		public unsafe void SetInstance(Intf_TangentZone* instance)
		{
			// Frees the old pointer only when owned and different from the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Intf_TangentZone* nativeInstance;
				IntPtr intPtr = value;
				if (intPtr != IntPtr.Zero)
				{
					nativeInstance = (Intf_TangentZone*)((void*)intPtr);
				}
				else
				{
					nativeInstance = null;
				}
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe Intf_TangentZone* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (Intf_TangentZone*)((void*)intPtr);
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

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				if (null != this && _NativeInstance != null)
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
				return (byte)result != 0;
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
				return (byte)((_NativeInstance == ((NativeZoneBase)obj)._NativeInstance) ? 1u : 0u) != 0;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	public abstract partial class TangentZoneBase : NativeZoneBase
	{
		/// <summary>
		/// Same two-call release as SectionLineBase: Module1.bfmm, then Module1.bpiv, then the
		/// field is cleared.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			Intf_TangentZone* nativeInstance2;
			Intf_TangentZone* nativeInstance = (Intf_TangentZone*)_NativeInstance;
			if (nativeInstance != null)
			{
				nativeInstance2 = (Intf_TangentZone*)_NativeInstance;
				Module1.bfmm((dkg*)nativeInstance2);
				Module1.bpiv(nativeInstance2);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public partial class Intf_TangentZone : NativeHandles.TangentZoneBase
	{
		/// <summary>
		/// Hides the base To and returns the global native Intf_TangentZone type.
		/// </summary>
		public static unsafe new global::Intf_TangentZone* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Intf_TangentZone*)((void*)instancePtr);
		}

		/// <summary>
		/// Returns null for IntPtr.Zero rather than a wrapper in the disposed state.
		/// </summary>
		public static unsafe Intf_TangentZone Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Intf_TangentZone result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intf_TangentZone((global::Intf_TangentZone*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe Intf_TangentZone Cast(IntPtr instance)
		{
			Intf_TangentZone result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intf_TangentZone((global::Intf_TangentZone*)((void*)instance));
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The copy shares the native pointer but does not own it, as in
			// Intf_SectionPoint.Clone.
			return new Intf_TangentZone(NativeInstance, false);
		}

		public unsafe int NumberOfPoints
		{
			get
			{
				// Read from the int at byte offset 24 without a native call, as in
				// Intf_SectionLine.NumberOfPoints.
				int result = *(int*)((byte*)NativeInstance + 24);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Intf_SectionPoint GetPoint(int Index)
		{
			// Wraps the pointer from Module1.bzdm with the one-argument constructor; Index is not
			// checked here.
			Intf_SectionPoint result = new Intf_SectionPoint(Module1.bzdm(NativeInstance, Index));
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains(Intf_SectionPoint ThePI)
		{
			global::Intf_TangentZone* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(ThePI, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_SectionPoint* intPtr = ThePI.NativeInstance;
			result = Module1.bzdl(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ParamOnFirst(out double paraMin, out double paraMax)
		{
			global::Intf_TangentZone* nativeInstance = NativeInstance;
			paraMin = *(double*)((byte*)nativeInstance + 32);
			paraMax = *(double*)((byte*)nativeInstance + 40);
			GC.KeepAlive(this);
		}

		public unsafe void ParamOnSecond(out double paraMin, out double paraMax)
		{
			global::Intf_TangentZone* nativeInstance = NativeInstance;
			paraMin = *(double*)((byte*)nativeInstance + 48);
			paraMax = *(double*)((byte*)nativeInstance + 56);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RangeContains(Intf_SectionPoint ThePI)
		{
			global::Intf_TangentZone* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(ThePI, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_SectionPoint* intPtr = ThePI.NativeInstance;
			result = Module1.bzdi(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasCommonRange(Intf_TangentZone Other)
		{
			global::Intf_TangentZone* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(Other, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_TangentZone* intPtr = Other.NativeInstance;
			result = Module1.bzdh(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Append(Intf_TangentZone Tzi)
		{
			global::Intf_TangentZone* intPtr = NativeInstance;
			if (object.ReferenceEquals(Tzi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_TangentZone* nativeInstance = Tzi.NativeInstance;
			Module1.bzdg(intPtr, nativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Append(Intf_SectionPoint Pi)
		{
			global::Intf_TangentZone* intPtr = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr2 = Pi.NativeInstance;
			Module1.bzdg(intPtr, intPtr2);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Insert(Intf_SectionPoint Pi)
		{
			global::Intf_TangentZone* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			bool result;
			global::Intf_SectionPoint* intPtr = Pi.NativeInstance;
			result = Module1.bzdf(nativeInstance, intPtr);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void PolygonInsert(Intf_SectionPoint Pi)
		{
			global::Intf_TangentZone* intPtr = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr2 = Pi.NativeInstance;
			Module1.bzde(intPtr, intPtr2);
			GC.KeepAlive(this);
		}

		public unsafe void InsertBefore(int Index, Intf_SectionPoint Pi)
		{
			global::Intf_TangentZone* intPtr = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr2 = Pi.NativeInstance;
			Module1.bzdd(intPtr, Index, intPtr2);
			GC.KeepAlive(this);
		}

		public unsafe void InsertAfter(int Index, Intf_SectionPoint Pi)
		{
			global::Intf_TangentZone* intPtr = NativeInstance;
			if (object.ReferenceEquals(Pi, null))
			{
				throw new NullReferenceException();
			}
			global::Intf_SectionPoint* intPtr2 = Pi.NativeInstance;
			Module1.bzdc(intPtr, Index, intPtr2);
			GC.KeepAlive(this);
		}

		public unsafe void Dump(int Indent)
		{
			Module1.bzdb(NativeInstance, Indent);
			GC.KeepAlive(this);
		}
	}
}
