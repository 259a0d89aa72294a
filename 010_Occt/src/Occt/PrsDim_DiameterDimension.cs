/*
 * Wraps a native diameter dimension. The measured circle and shape are exposed as read-only views
 * of fields inside the native object, and two SetMeasuredGeometry overloads hand a shape or a
 * circle to Module1. Reads use fixed byte offsets that must match the native layout, the same
 * pattern as the other dimension wrappers.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_DiameterDimension : PrsDim_Dimension
	{
		public PrsDim_DiameterDimension(global::PrsDim_DiameterDimension* instance) : base((global::PrsDim_Dimension*) instance)
		{
		}

		public PrsDim_DiameterDimension(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.DiameterDimensionTypeDescriptor()); } }

		/// <summary>
		/// Null in, null out; otherwise the first registered subclass to return a non-null wrapper
		/// wins, and a plain PrsDim_DiameterDimension is the fallback.
		/// </summary>
		public static new unsafe PrsDim_DiameterDimension DownCast(global::PrsDim_DiameterDimension* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_DiameterDimension);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_DiameterDimension) r;
				}
			return new PrsDim_DiameterDimension(val);
		}

		public static new unsafe PrsDim_DiameterDimension DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_DiameterDimension*) val.ToPointer());
		}

		/// <summary>
		/// Reads the circle embedded at offset 608. Neither this property nor Shape, at 736, has a
		/// setter, so within this class only SetMeasuredGeometry supplies new geometry.
		/// </summary>
		public unsafe gp_Circ Circle
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::gp_Circ*) ((byte*) Transient + 608), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		public unsafe TopoDS_Shape Shape
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::TopoDS_Shape*) ((byte*) Transient + 736), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		/// <summary>
		/// Both overloads convert their argument with _ToCPP and forward it; unlike the face, edge
		/// and vertex overloads in the angle wrapper, no explicit null check is made before
		/// conversion.
		/// </summary>
		public unsafe void SetMeasuredGeometry(TopoDS_Shape theShape)
		{
			var __this = (global::PrsDim_DiameterDimension*) Transient;
			var arg0 = global::Occt.Module1._ToCPP(theShape);
			global::Occt.Module1.DiameterDimensionSetMeasuredGeometry(__this, arg0);
			GC.KeepAlive(this);
		}

		public unsafe void SetMeasuredGeometry(gp_Circ theCircle)
		{
			var __this = (global::PrsDim_DiameterDimension*) Transient;
			var arg0 = global::Occt.Module1._ToCPP(theCircle);
			global::Occt.Module1.DiameterDimensionSetMeasuredGeometry(__this, arg0);
			GC.KeepAlive(this);
		}
	}
}
