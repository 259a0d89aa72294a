namespace Occt
{
	using System;
	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	/// <summary>
	/// This class describes the principal properties
	/// of inertia of a global property of a 3D system (geometric or physical).
	/// <code>
	/// -This class is used to compute the principal properties
	/// of inertia of a 3D system from the global properties
	/// of inertia of this 3D system.
	/// The principal properties of inertia are:
	///    the principal axes of inertia, either Ix, Iy or Iz.
	///    the principal axes of gyration, either Rx, Ry or Rz.
	///    the central principal moments of inertia.
	///    the principal radii of gyration.
	///    - Warning !! In this class is not yet done
	///                 the computation of the principal axes of gyration.
	///                 So the operations which uses this data
	///                 field like PrincipalPropertiesOfRadiusOfGyration
	///                 Get"Axis"OfRadiusOfGyration
	///                 haven't any sens for the moment.
	/// -The 3D system can have symmetric properties
	/// that GProp computes as follows:
	///    if 1 of the 3 principal moments
	///    is minimum and 2 are comparable then
	///    there is symmetry around the axis
	///    corresponding to the smallest moment;
	///    if there is symmetry around a point
	///    or an axis, the three gyration
	///    radii are equal.
	/// </code>
	/// </summary>
	public partial class GProp_PrincipalProps : NativeHandles.NativePrincipalPropsOwner
	{

		/// <summary>
		/// 用一个指向本地对象的指针来构造托管实例,
		/// 它将由 <paramref name="instancePtr"/> 所指定
		/// 托管实例将不会在被垃圾回收器销毁的时候自动释放本地内存。
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
		public static unsafe new global::GProp_PrincipalProps* To(IntPtr instancePtr)
		{
			// A zero pointer maps to null; no wrapper is made and no ownership is taken.
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::GProp_PrincipalProps*)instancePtr.ToPointer();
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
		public static unsafe new GProp_PrincipalProps Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// With deleteOnFinalize false, disposing this wrapper leaves the native object alive.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GProp_PrincipalProps((global::GProp_PrincipalProps*)instance.ToPointer(), deleteOnFinalize);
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
		public static unsafe new GProp_PrincipalProps Cast(IntPtr instance)
		{
			// The wrapper created here owns the pointer and frees it on disposal.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new GProp_PrincipalProps((global::GProp_PrincipalProps*)instance.ToPointer());
			}
		}

		/// <summary>
		/// The clone shares the native pointer without owning it.
		/// </summary>
		public override unsafe object Clone() => new GProp_PrincipalProps(NativeInstance, false);

		/// <summary>
		/// Tests whether the system is symmetric around an axis
		/// of inertia thanks to
		/// IsSymmetric = (IMax - aTol) &lt;= IMid
		/// with aTol = Tolerance.
		/// </summary>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasSymmetryAxis(double aTol)
		{
			// aTol is the tolerance in the test IMax - aTol <= IMid; a larger value makes the test
			// pass more easily.
			bool __MarshalResult;
			__MarshalResult = Module1.bywf(NativeInstance, aTol);
			GC.KeepAlive(this);
			return __MarshalResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasSymmetryAxis()
		{
			// This overload passes no tolerance, so the native default applies.
			bool __MarshalResult;
			__MarshalResult = Module1.bywf(NativeInstance);
			GC.KeepAlive(this);
			return __MarshalResult;
		}

		/// <summary>
		/// Tests whether the system is symmetric around a point thanks to
		/// inertia IsSymmetric = (IMax - aTol) &lt;= IMid.
		/// </summary>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasSymmetryPoint(double aTol)
		{
			// Uses the tolerance overload of the point-symmetry call.
			bool __MarshalResult;
			__MarshalResult = Module1.bywe(NativeInstance, aTol);
			GC.KeepAlive(this);
			return __MarshalResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasSymmetryPoint()
		{
			// Calls the point-symmetry native function with no tolerance, so the native default applies.
			bool __MarshalResult;
			__MarshalResult = Module1.bywe(NativeInstance);
			GC.KeepAlive(this);
			return __MarshalResult;
		}

		/// <summary>
		/// Returns the first axis of inertia.
		/// This corresponds to the smallest principal moment of inertia.
		/// </summary>
		/// <returns></returns>
		public unsafe gp_Vec FirstAxisOfInertia
		{
			get
			{
				// Each read makes a new native call and converts the result into a managed gp_Vec.
				var __MarshalResult = Module1._ToNET(Module1.btme(NativeInstance));
				GC.KeepAlive(this);
				return __MarshalResult;
			}
		}

		/// <summary>
		/// Returns the second axis of inertia.
		/// This corresponds to the medium principal moment of inertia.
		/// </summary>
		/// <returns></returns>
		public unsafe gp_Vec SecondAxisOfInertia
		{
			get
			{
				// Axis for the middle principal moment; as with the others, the value is
				// recomputed on every read.
				var __MarshalResult = Module1._ToNET(Module1.btmd(NativeInstance));
				GC.KeepAlive(this);
				return __MarshalResult;
			}
		}

		/// <summary>
		/// Returns the third (last) axis of inertia.
		/// This corresponds to the biggest principal moment of inertia.
		/// </summary>
		/// <returns></returns>
		public unsafe gp_Vec  ThirdAxisOfInertia
		{
			get
			{
				// Axis for the largest principal moment, converted to a managed gp_Vec on each
				// read.
				var __MarshalResult = Module1._ToNET(Module1.btmc(NativeInstance));
				GC.KeepAlive(this);
				return __MarshalResult;
			}
		}

	}
}
