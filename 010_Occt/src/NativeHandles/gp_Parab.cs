/*
 * Wraps a native gp_Parab pointer with the same ownership and disposal scheme used for axes, then
 * exposes parabola operations on it. Most members either call Module1 functions with the native
 * pointer and arguments converted by _ToCPP, or read and write doubles straight from the
 * parabola's memory. Axis, Location and Position are built by _ToNET from the start of that same
 * memory, while the double at byte offset 96 backs Focal, Parameter and Scale. Every member ends
 * with GC.KeepAlive so the wrapper outlives its use of the raw pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class ParabNativeBase : global::System.IDisposable, global::System.ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected unsafe global::gp_Parab* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[XmlIgnore]
		[Browsable(false)]
		public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				global::System.IntPtr result = new global::System.IntPtr(_NativeInstance);
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Parab* nativeInstance = default(global::gp_Parab*);
				global::System.IntPtr intPtr = value;
				if (intPtr == global::System.IntPtr.Zero)
				{
					nativeInstance = null;
				}
				else
				{
					nativeInstance = (global::gp_Parab*)intPtr.ToPointer();
				}
				// Any pointer already held is released before the new one is stored, only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				global::System.GC.KeepAlive(this);
			}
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

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return (null == this || 0 == (nint)_NativeInstance) ? true : false;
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

		public unsafe ParabNativeBase(gp_Parab* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe ParabNativeBase(gp_Parab* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Clears the ownership flag as well as the pointer, so a wrapper later given a new pointer
		/// through SetInstance does not own it unless DeleteOnFinalize is set again.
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

		public unsafe void SetInstance(gp_Parab* instance)
		{
			// SetInstance frees the current native object only when this wrapper owns it
			// and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		public static unsafe gp_Parab* To(global::System.IntPtr intPtr)
		{
			return (!(intPtr == global::System.IntPtr.Zero)) ? ((gp_Parab*)intPtr.ToPointer()) : null;
		}

		public virtual object Clone()
		{
			return null;
		}

		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				global::System.GC.KeepAlive(this);
				return false;
			}
			// IsInstanceOfType accepts obj when it has this wrapper's type or a derived one, so a
			// base-typed wrapper can equal a derived wrapper with the same address.
			if (GetType().IsInstanceOfType(obj))
			{
				global::System.GC.KeepAlive(this);
				return (_NativeInstance == ((ParabNativeBase)obj)._NativeInstance) ? true : false;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new global::System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
			global::System.GC.KeepAlive(this);
		}

		~ParabNativeBase()
		{
			Dispose(false);
		}
	}
	public abstract partial class ParabNativeHandle : ParabNativeBase
	{

		/// <summary>
		/// Copies the pointer to a local and frees it only if it is non-zero, then zeroes the field
		/// so that IsDisposed reports true afterwards.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			gp_Parab* nativeInstance = _NativeInstance;
			if (0 != (nint)nativeInstance)
			{
				Module1.bpiv(nativeInstance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	using System;

public partial class gp_Parab
: NativeHandles.ParabNativeHandle
{			
				

		public static unsafe global::gp_Parab* To(global::System.IntPtr intPtr)
		{
			return  (!(intPtr == global::System.IntPtr.Zero) ? ((global::gp_Parab*)intPtr.ToPointer()) :(global::gp_Parab*)null);
		}
		/// <summary>
		/// Zero yields null instead of a wrapper; any other value is reinterpreted as a gp_Parab
		/// pointer with the ownership choice the caller passes.
		/// </summary>
		public static  unsafe gp_Parab Cast(global::System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == global::System.IntPtr.Zero)
			{
				return null;
			}
			return new global::Occt.gp_Parab((global::gp_Parab*)instance.ToPointer(), deleteOnFinalize);
		}

		public static  unsafe gp_Parab Cast(global::System.IntPtr instance)
		{
			if (instance == global::System.IntPtr.Zero)
			{
				return null;
			}
			return new global::Occt.gp_Parab((global::gp_Parab*)instance.ToPointer());
		}
		
		
		/// <summary>
		/// The clone shares the same native parabola and is created with deleteOnFinalize false, so
		/// it never frees it and stays valid only while the owner keeps the object alive.
		/// </summary>
		public override unsafe object Clone()
		{
			return new gp_Parab(this.NativeInstance, false);
		}
		
		
		public unsafe global::Occt.gp_Ax1 Axis
		{
			get
			{
				// The parabola pointer itself is reinterpreted as a gp_Ax1 pointer, so the axis is
				// built from the parabola's leading bytes rather than from a separate object.
				global::Occt.gp_Ax1 result = Module1._ToNET((global::gp_Ax1*)this.NativeInstance, false);
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Parab *ptr = this.NativeInstance;
				global::gp_Ax1 *ptr2 = Module1._ToCPP(value);
				Module1.aoqo((global::gp_Ax2 *)ptr, ptr2);
				global::System.GC.KeepAlive(this);
			}
		}
		public unsafe double Focal
		{
			get
			{
				// Reads the double stored 96 bytes into the native object; the setter writes
				// through Module1.bpkh instead of storing directly.
				double result = *(double *)((byte *)this.NativeInstance + 96);
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.bpkh(this.NativeInstance, (double)value);
				global::System.GC.KeepAlive(this);
			}
		}
		public unsafe global::Occt.gp_Pnt Location
		{
			get
			{
				// The same leading bytes are read here as a gp_Pnt; Translate(gp_Vec) below moves
				// exactly these first three doubles.
				global::Occt.gp_Pnt result = Module1._ToNET((global::gp_Pnt *)this.NativeInstance, false);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe double Parameter
		{
			get
			{
				// Twice the value Focal returns; for example, a stored 1.5 gives a Parameter of
				// 3.0.
				double result = *(double *)((byte *)this.NativeInstance + 96) * 2.0;
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe global::Occt.gp_Ax2 Position
		{
			get
			{
				global::Occt.gp_Ax2 result = Module1._ToNET((global::gp_Ax2 *)this.NativeInstance, false);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe void Mirror(global::Occt.gp_Ax2 A2)
		{
			global::gp_Parab *ptr = this.NativeInstance;
			global::gp_Ax2 *ptr2 = Module1._ToCPP(A2);
			Module1.byzh(ptr, ptr2);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Mirror(global::Occt.gp_Ax1 A1)
		{
			global::gp_Parab *ptr = this.NativeInstance;
			global::gp_Ax1 *ptr2 = Module1._ToCPP(A1);
			Module1.byzh(ptr, ptr2);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Mirror(global::Occt.gp_Pnt P)
		{
			global::gp_Parab *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			Module1.byzh(this_, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Rotate(global::Occt.gp_Ax1 A1, double Ang)
		{
			global::gp_Parab *ptr = this.NativeInstance;
			global::gp_Ax1 *ptr2 = Module1._ToCPP(A1);
			Module1.bhco((global::gp_Ax2 *)ptr, ptr2, (double)Ang);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Scale(global::Occt.gp_Pnt P, double S)
		{
			global::gp_Parab *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			*(double *)((byte *)this_ + 96) = S * *(double *)((byte *)this_ + 96);
			// S multiplies the stored value and a negative product has its sign flipped, so the
			// result is never negative: 2.0 with S = -3 becomes -6.0, then 6.0. The rest of the
			// parabola is then scaled about P by Module1.bhcp.
			if (*(double *)((byte *)this_ + 96) < 0.0)
			{
				*(double *)((byte *)this_ + 96) = -(*(double *)((byte *)this_ + 96));
			}
			Module1.bhcp((global::gp_Ax2 *)this_, ptr, (double)S);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Transform(global::Occt.gp_Trsf T)
		{
			global::gp_Parab *ptr = this.NativeInstance;
			global::gp_Trsf *ptr2 = Module1._ToCPP(T);
			Module1.bhin(ptr, ptr2);
			global::System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Both points are converted before the call and passed in P1, P2 order, with the parabola
		/// pointer reinterpreted as a gp_Pnt pointer.
		/// </summary>
		public unsafe void Translate(global::Occt.gp_Pnt P1, global::Occt.gp_Pnt P2)
		{
			global::gp_Parab *this_ = this.NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P2);
			global::gp_Pnt *ptr2 = Module1._ToCPP(P1);
			Module1.bhch((global::gp_Pnt *)this_, ptr2, ptr);
			global::System.GC.KeepAlive(this);
		}
		public unsafe void Translate(global::Occt.gp_Vec V)
		{
			global::gp_Parab *this_ = this.NativeInstance;
			// The vector's three doubles are added in place to the parabola's first three, with no
			// native call: a location of (1, 2, 3) with V = (1, 0, 0) becomes (2, 2, 3).
			global::gp_XYZ *ptr = (global::gp_XYZ*)Module1._ToCPP(V);
			*(double *)this_ = *(double *)ptr + *(double *)this_;
			*(double *)((byte *)this_ + 8) = *(double *)((byte *)ptr + 8) + *(double *)((byte *)this_ + 8);
			*(double *)((byte *)this_ + 16) = *(double *)((byte *)ptr + 16) + *(double *)((byte *)this_ + 16);
			global::System.GC.KeepAlive(this);
		}
	}
}
