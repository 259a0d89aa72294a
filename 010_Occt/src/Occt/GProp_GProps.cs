namespace Occt
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Xml.Serialization;
	using NativeHandles;

	/// <summary>
	/// This class allows the calculation of the following global properties
	/// of a 3D system:
	///   - mass, inertia, center of mass, etc, that is,
	///     the extent, the position, or associated values.
	///   - principal properties of inertia, that is its principal axes of
	///     inertia, principal moments, principal radii of gyration.
	/// These global properties can be calculated for 3D geometric systems
	/// (cureves, surfaces, solids) or for mass systems.
	/// <code>
	/// GProp provides for the calculation of global properties.
	/// The relevant algorithms are described in a separate technical report.
	/// </code>
	/// </summary>
	public partial class GProp_GProps : NativeHandles.NativeGPropsOwner
	{

		/// <summary>
		/// 用一个指向本地对象的指针来构造托管实例,
		/// 它将由 <paramref name="instancePtr"/> 所指定
		/// 托管实例将不会在被垃圾回收器销毁的时候自动释放本地内存。
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
		public static unsafe new global::GProp_GProps* To(IntPtr instancePtr)
		{
			// A zero pointer maps to null; no wrapper is made and no ownership is taken.
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GProp_GProps*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// 用一个指向本地对象的指针来构造托管实例,
		/// 它将由 <paramref name="instance"/> 所指定
		///  如果 <paramref name="deleteOnFinalize"/> 指定为真,
		///  则当托管实例被垃圾回收器销毁时或程序显式释放的时候，
		///  相关联的本地内存也将被释放。
		///  否则，本地内存将不会在垃圾回收时被释放，
		///  必须由合适的机制释放。
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="deleteOnFinalize"></param>
		/// <returns></returns>
		public static unsafe new GProp_GProps Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// With deleteOnFinalize false, the native object outlives this wrapper.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GProp_GProps((global::GProp_GProps*)instance.ToPointer(), deleteOnFinalize);
			}
		}

		/// <summary>
		/// 用一个指向本地对象的指针来构造托管实例;
		/// 它将由 <paramref name="instance"/> 所指定，
		///  该实例将拥有相关联的本地内存，也就是说,
		///  本地内存将在该托管实例被垃圾回收器销毁的时候一并释放
		///  或程序显式释放的时候前释放。
		/// </summary>
		/// <param name="instance"></param>
		/// <returns></returns>
		public static unsafe new GProp_GProps Cast(IntPtr instance)
		{
			// The wrapper created here owns the pointer and frees it on disposal.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GProp_GProps((global::GProp_GProps*)instance.ToPointer());
			}
		}

		/// <summary>
		/// The clone shares the same native pointer without owning it.
		/// </summary>
		public override unsafe object Clone() => new GProp_GProps(NativeInstance, false);

		/// <summary>
		/// Adds the properties of the  Global Property <paramref name="Item"/>
		/// to the global property of this object.
		/// </summary>
		public unsafe void Add(GProp_GProps Item)
		{
			// Density 1 is passed, so Item's values are added unscaled; for example, mass 2 adds
			// 2.
			Module1.byvp(NativeInstance, Item.NativeInstance, 1d);
			GC.KeepAlive(this);
			return;
		}

		/// <summary>
		/// Adds the properties of the  Global Property <paramref name="Item"/>
		/// to the global property of this object.
		/// </summary>
		/// <param name="Density">is for stying mass in the density * Volume.</param>
		public unsafe void Add(GProp_GProps Item, double Density)
		{
			// Item's values are scaled by Density as they are added: a volume of 3 with Density 2
			// adds mass 6.
			Module1.byvp(NativeInstance, Item.NativeInstance, Density);
			GC.KeepAlive(this);
			return;
		}

		/// <summary>
		/// Returns the mass of the Global Property.
		/// When the Global property is a geometric one, result is in
		/// <code>
		///    kilograms per meter (dimension, 1 or 2)
		///    kilograms per square meter  (surface, 3 or 4)
		///    cubic meters (volume, 5 or 6).
		/// </code> 
		/// </summary>
		/// <returns></returns>
		public unsafe double Mass
		{
			get
			{
				// The units depend on what kind of system was measured, as described above.
				var __MarshalResult = Module1.btma(NativeInstance);
				GC.KeepAlive(this);
				return __MarshalResult;
			}
		}

		/// <summary>
		/// Computes the geometric moment of inertia of the Global Property.
		/// Computes <c>gp_Vec(point, item_gravity_center)^2</c> dmass
		/// with <c>gp_Vec(point, item_gravity_center)</c> supposed perpendicular to
		/// <paramref name="A"/>.
		/// </summary>
		/// <returns></returns>
		public unsafe double MomentOfInertia(gp_Ax1 A)
		{
			// The axis is converted to its native form for the call; the result depends on the
			// axis's position and direction.
			var __MarshalResult = Module1.byvn(NativeInstance, Module1._ToCPP(A));
			GC.KeepAlive(this);
			return __MarshalResult;
		}

		/// <summary>
		/// Computes the geometric radius of gyration of the Global Property
		/// about the axis <paramref name="A"/>.
		/// </summary>
		/// <returns></returns>
		public unsafe double RadiusOfGyration(gp_Ax1 A)
		{
			// Uses the same axis conversion as MomentOfInertia.
			var __MarshalResult = Module1.byvm(NativeInstance, Module1._ToCPP(A));
			GC.KeepAlive(this);
			return __MarshalResult;
		}

	}
}
