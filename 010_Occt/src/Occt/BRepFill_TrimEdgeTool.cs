/*
 * Managed wrapper over a native edge-trimming tool. Its instance methods forward the wrapped
 * pointer and their arguments' native forms to single routines in Module1, keeping the wrapper
 * alive until each call returns. IntersectWith and AddOrConfuse each create a new point sequence
 * and hand its native pointer to the call for results. IsInside returns the native boolean
 * directly, and To and Cast convert raw IntPtr values, treating zero as no object.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public unsafe partial class BRepFill_TrimEdgeTool : TrimEdgeToolBase
    {
        #region 构造/析构函数

		public static global::BRepFill_TrimEdgeTool* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return (global::BRepFill_TrimEdgeTool*)0;
			}
			return (global::BRepFill_TrimEdgeTool*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero returns null instead of a wrapper; otherwise deleteOnFinalize sets ownership.
		/// </summary>
		public static BRepFill_TrimEdgeTool Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return ((IntPtr)instance == IntPtr.Zero) ? null : new BRepFill_TrimEdgeTool((global::BRepFill_TrimEdgeTool*)(void*)instance, deleteOnFinalize);
		}

        public static BRepFill_TrimEdgeTool Cast(global::System.IntPtr instance)
		{
			return ((IntPtr)instance == IntPtr.Zero) ? null : new BRepFill_TrimEdgeTool((global::BRepFill_TrimEdgeTool*)(void*)instance);
		}

        #endregion

        #region 公共属性

		
		/// <summary>
        /// 克隆自身
        /// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The clone shares the same native pointer but does not own it.
			return new BRepFill_TrimEdgeTool(NativeInstance, false);
		}

		/// <summary>
		/// Edges and vertices pass their NativeInstance pointers, the two initial shapes go through
		/// Module1._ToCPP, and the join type is passed by enum cast.
		/// </summary>
		public void IntersectWith(TopoDS_Edge Edge1, TopoDS_Edge Edge2, TopoDS_Shape InitShape1, TopoDS_Shape InitShape2, TopoDS_Vertex End1, TopoDS_Vertex End2, GeomAbs_JoinType theJoinType, [MarshalAs(UnmanagedType.U1)] bool IsOpenResult, out TColgp_SequenceOfPnt Params)
		{
			Params = new TColgp_SequenceOfPnt();
			Module1.btlh((global::BRepFill_TrimEdgeTool*)NativeInstance, Edge1.NativeInstance, Edge2.NativeInstance, Module1._ToCPP(InitShape1), Module1._ToCPP(InitShape2), End1.NativeInstance, End2.NativeInstance, (global::GeomAbs_JoinType)theJoinType, IsOpenResult, Params.NativeInstance);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Start is forwarded unchanged; Params is always a fresh sequence, never appended to the
		/// caller's existing one.
		/// </summary>
		public void AddOrConfuse([MarshalAs(UnmanagedType.U1)] bool Start, TopoDS_Edge Edge1, TopoDS_Edge Edge2, out TColgp_SequenceOfPnt Params)
		{
			Params = new TColgp_SequenceOfPnt();
			Module1.btlg((global::BRepFill_TrimEdgeTool*)NativeInstance, Start, Edge1.NativeInstance, Edge2.NativeInstance, Params.NativeInstance);
			GC.KeepAlive(this);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsInside(gp_Pnt2d P)
		{
			// The 2D point is converted with Module1._ToCPP before the call.
			bool result = Module1.btlf((global::BRepFill_TrimEdgeTool*)NativeInstance, Module1._ToCPP(P));
			GC.KeepAlive(this);
			return result;
		}
        #endregion
    }
}
