using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
	/// <summary>
	/// Owns one native Plate_GtoCConstraint pointer and releases it at most once, on Dispose or in
	/// the finalizer, only when the handle is marked to delete it.
	/// </summary>
	public abstract unsafe class NativeHandleBaseGtoC : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Plate_GtoCConstraint* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeHandleBaseGtoC(global::Plate_GtoCConstraint* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeHandleBaseGtoC(global::Plate_GtoCConstraint* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeHandleBaseGtoC()
		{
			Dispose(false);
		}

		/// <summary>
		/// The null check makes a release idempotent, so Dispose followed by finalization frees the
		/// object once.
		/// </summary>
		private void ReleaseInstance()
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
		/// Deletes the current native object before storing the new one, only when this wrapper
		/// owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(global::Plate_GtoCConstraint* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get { return new IntPtr(_NativeInstance); }
			set
			{
				global::Plate_GtoCConstraint* instance = value == IntPtr.Zero ? null : (global::Plate_GtoCConstraint*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
			}
		}

		public static global::Plate_GtoCConstraint* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::Plate_GtoCConstraint*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL => IsDisposed;

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed => _NativeInstance == null;

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Equality is by native address, and only with objects of this handle's runtime type.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((NativeHandleBaseGtoC)obj)._NativeInstance;
			return false;
		}

		public override int GetHashCode()
		{
			// On 64-bit the address is truncated, so distinct constraints can share a hash.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class NativeHandleGtoC : NativeHandleBaseGtoC
	{
		protected override void DeleteInstance()
		{
			global::Plate_GtoCConstraint* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	/// <summary>
	/// Plate_GtoCConstraint virtual                          
	/// class Plate_GtoCConstraint
	/// : public Standard_Transient
	/// {
	///   public:
	/// 
	///       //! Sets order for geometrical constraint
	///       virtual void SetOrder(const Plate_Order order);
	/// 
	///       //! Sets constraint, used for constraint of G0 order.
	///       virtual void SetG0Criterion (const gp_XYZ& P);
	/// 
	///       //! Sets constraint, used for constraint of G1 order.
	///       virtual void SetG1Criterion(const gp_XYZ& O, const gp_XYZ& T);
	/// 
	///       //! Sets constraint, used for constraint of G2 order.
	///       virtual void SetG2Criterion(const gp_XYZ& O, const gp_XYZ& T,
	/// 			   		     const gp_XYZ& C);
	/// 
	///       //! returns order for geometrical constraint.
	///       Plate_Order Order() const { return myOrder; }
	/// 
	///       //! returns constraint, used for constraint of G0 order.
	///       void G0Criterion(gp_XYZ& P) const;
	/// 
	///       //! returns constraint, used for constraint of G1 order.
	///       void G1Criterion(gp_XYZ& O, gp_XYZ& T) const;
	/// 
	///       //! returns constraint, used for constraint of G2 order.
	///       void G2Criterion(gp_XYZ& O, gp_XYZ& T, gp_XYZ& C) const;
	/// 
	///       //! Add an active G0 Point Constraint on physical surface.
	///       void Add(const Plate_GtoCConstraint& Other, Standard_Real& U, Standard_Real& V) const;
	///       
	///       //! Compute the Value and Derivatives of along a normed 3d direction.
	///       //! This value and derivatives are computed thanks to _surface and _normal.
	///       void Value(const Standard_Real u, const Standard_Real v, const gp_XYZ& Normal, Plate_D2& d2) const;
	/// 
	///       //! Compute the Value and Derivatives of along a normed 3d direction.                                                                 
	///       void Value(const Standard_Real u, const Standard_Real v,  const gp_XYZ& Normal, Plate_D3& d3) const;
	/// 
	///       Standard_Integer nb_PPC() const                         
	/// 	{return nbPPC;};
	/// 	                                                 
	///     const Plate_PinpointConstraint & GetPPC(const Standard_Integer Index) const
	/// 	 {return myPPC(Index);};
	/// 
	///       const Plate_D1 & D1SurfInit() const
	/// 	{return myD1SurfInit;};
	/// 
	///   // Type management
	///   //
	///   DEFINE_STANDARD_RTTI_INLINE(Plate_GtoCConstraint,Standard_Transient)
	/// }
	/// </summary>
	public unsafe partial class Plate_GtoCConstraint : NativeHandleGtoC
	{
		#region NOTE: 以下静态方法，不需要修改
		public static global::Plate_GtoCConstraint* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
				return null;
			return (global::Plate_GtoCConstraint*)(instancePtr.ToPointer());
		}

		public static Plate_GtoCConstraint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) => instance != IntPtr.Zero ? new Plate_GtoCConstraint((global::Plate_GtoCConstraint*)instance.ToPointer(), deleteOnFinalize) : null;

		public static Plate_GtoCConstraint Cast(IntPtr instance) => instance != IntPtr.Zero ? new Plate_GtoCConstraint((global::Plate_GtoCConstraint*)instance.ToPointer()) : null;

		public override Object Clone()
		{
			return new Plate_GtoCConstraint((global::Plate_GtoCConstraint*)this.NativeInstance, false);
		}
		#endregion

		/// <summary>
		/// Reads nbPPC directly from the native object at byte offset 496. This depends on the
		/// exact native layout and breaks if that layout changes.
		/// </summary>
		public int nb_PPC { get { var result = (*((int*)((IntPtr)NativeInstance + 496))); GC.KeepAlive(this); return result; } }

		/// <summary>
		/// The address is the object start plus Index * 48, for example Index 2 gives offset 96.
		/// Index is not checked against nb_PPC, and the wrapper it returns does not own that
		/// interior memory.
		/// </summary>
		public Plate_PinpointConstraint GetPPC([MarshalAs(UnmanagedType.I4)]Int32 Index) => new Plate_PinpointConstraint((global::Plate_PinpointConstraint*)((IntPtr)NativeInstance + Index * 48), false);

		/// <summary>
		/// Wraps the embedded myD1SurfInit at offset 432. The returned handle points inside this
		/// object and does not own that memory.
		/// </summary>
		public Plate_D1 D1SurfInit => new Plate_D1((global::Plate_D1*)((IntPtr)NativeInstance + 432), false);
	}
}
