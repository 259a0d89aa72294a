namespace Occt
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	/// <summary>
	/// The tool <c>BRepFill_TrimSurfaceTool</c> 
	/// allows to compute the tangency extremities on surfaces,
	/// their corresponding points, 
	/// the intersection points and the uv bounds
	/// of trimmed faces bounding one side
	/// of a shell.
	/// Warning: To be adaptated to the
	/// cone case. 
	/// </summary>
	public partial class BRepFill_TrimSurfaceTool : NativeHandles.NativeTrimSurfaceToolOwner
	{

		/// <summary>
		/// 用一个指向本地对象的指针来构造托管实例,
		/// 它将由 <paramref name="instancePtr"/> 所指定
		/// 托管实例将不会在被垃圾回收器销毁的时候自动释放本地内存。
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
		public static unsafe new global::BRepFill_TrimSurfaceTool* To(IntPtr instancePtr)
		{
			// A zero pointer maps to null; the result is a raw pointer with no wrapper and no
			// ownership.
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::BRepFill_TrimSurfaceTool*)instancePtr.ToPointer();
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
		public static unsafe new BRepFill_TrimSurfaceTool Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// Returns null for a zero pointer instead of a wrapper around nothing.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new BRepFill_TrimSurfaceTool((global::BRepFill_TrimSurfaceTool*)instance.ToPointer(), deleteOnFinalize);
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
		public static unsafe new BRepFill_TrimSurfaceTool Cast(IntPtr instance)
		{
			// The wrapper created here owns the pointer and frees it on disposal.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new BRepFill_TrimSurfaceTool((global::BRepFill_TrimSurfaceTool*)instance.ToPointer());
			}
		}

		/// <summary>
		/// The clone shares the same native pointer as this wrapper without owning it.
		/// </summary>
		public override unsafe object Clone() => new BRepFill_TrimSurfaceTool(NativeInstance, false);

		/// <summary>
		/// Returns the points on the trimmed curves.
		/// </summary>
		/// <returns></returns>
		public unsafe void IntersectWith(TopoDS_Edge EdgeOnF1, TopoDS_Edge EdgeOnF2, out TColgp_SequenceOfPnt Points)
		{
			// Points is always a new sequence, so results never mix with an earlier call.
			Points = new TColgp_SequenceOfPnt();
			// The edges are passed by native pointer; a disposed edge passes null to the native
			// call.
			Module1.btls(NativeInstance, EdgeOnF1.NativeInstance, EdgeOnF2.NativeInstance, Points.NativeInstance);
			// Keeps this wrapper alive until the native call completes.
			GC.KeepAlive(this);
			return;
		}

		/// <summary>
		/// Returns true if <paramref name="Point"/> is on the face.
		/// </summary>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOnFace(gp_Pnt2d Point)
		{
			bool __MarshalResult;
			// The 2D point is converted to its native form for the call.
			__MarshalResult = Module1.btlr(NativeInstance, Module1._ToCPP(Point));
			GC.KeepAlive(this);
			return __MarshalResult;
		}

		/// <summary>
		/// Returns the parameter of <paramref name="Point"/> (oject to Edge).
		/// This point can be an old intersection point or
		/// the projection of a point of the next curve on this edge.
		/// </summary>
		/// <returns></returns>
		public unsafe double ProjOn(gp_Pnt2d Point, TopoDS_Edge Edge)
		{
			// The result is a parameter on Edge as a plain double.
			var __MarshalResult = Module1.btlq(NativeInstance, Module1._ToCPP(Point), Edge.NativeInstance);
			GC.KeepAlive(this);
			return __MarshalResult;
		}

	}
}
