/*
 * Wraps a native angle-dimension object so managed code can read its measured points and shapes,
 * choose the geometry to measure, and read or change its angle type and arrow visibility. Reads go
 * straight into the native object's memory at fixed byte offsets, so every offset here must match
 * the native layout exactly. The SetMeasuredGeometry overloads forward their arguments to Module1
 * entry points. Every member works through the inherited Transient pointer and ends with
 * GC.KeepAlive, which keeps the wrapper reachable until the native access is finished.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_AngleDimension : PrsDim_Dimension
	{
		/// <summary>
		/// Wraps an existing native instance; the pointer is cast to the base native type so the
		/// PrsDim_Dimension chain can store it.
		/// </summary>
		public PrsDim_AngleDimension(global::PrsDim_AngleDimension* instance) : base((global::PrsDim_Dimension*) instance)
		{
		}

		public PrsDim_AngleDimension(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.AngleDimensionTypeDescriptor()); } }

		/// <summary>
		/// Turns a native pointer into the most derived registered wrapper. A null pointer gives
		/// null. Otherwise, each subclass listed for this type in
		/// Standard_Transient.classTree.subclassMap has its public static DownCast invoked by
		/// reflection with the pointer as an IntPtr, and the first non-null result is returned. If
		/// no subclass is registered, or none returns a value, the pointer is wrapped as a plain
		/// PrsDim_AngleDimension.
		/// </summary>
		public static new unsafe PrsDim_AngleDimension DownCast(global::PrsDim_AngleDimension* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_AngleDimension);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_AngleDimension) r;
				}
			return new PrsDim_AngleDimension(val);
		}

		/// <summary>
		/// Takes the IntPtr form that the reflective lookup passes to subclasses and reinterprets
		/// it as a native pointer before delegating.
		/// </summary>
		public static new unsafe PrsDim_AngleDimension DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_AngleDimension*) val.ToPointer());
		}

		/// <summary>
		/// Wraps the point stored inside the native object at this offset rather than asking native
		/// code for it, so the value reflects whatever the native side last wrote there.
		/// </summary>
		public unsafe gp_Pnt FirstPoint
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::gp_Pnt*) ((byte*) Transient + 616), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		public unsafe gp_Pnt SecondPoint
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::gp_Pnt*) ((byte*) Transient + 640), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		public unsafe gp_Pnt CenterPoint
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::gp_Pnt*) ((byte*) Transient + 664), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		/// <summary>
		/// Like the points above, the three shape properties read embedded fields at fixed offsets
		/// and have no setters in this class.
		/// </summary>
		public unsafe TopoDS_Shape FirstShape
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::TopoDS_Shape*) ((byte*) Transient + 688), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		public unsafe TopoDS_Shape SecondShape
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::TopoDS_Shape*) ((byte*) Transient + 700), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		public unsafe TopoDS_Shape ThirdShape
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::TopoDS_Shape*) ((byte*) Transient + 712), false);
				GC.KeepAlive(this);
				return r;
			}
		}

		/// <summary>
		/// Converts arguments from last to first, null-checking each face before reading its
		/// NativeInstance. It then passes them in declared order: first face, second face, point. A
		/// null face throws NullReferenceException before the native call, but only after the point
		/// has already been converted.
		/// </summary>
		public unsafe void SetMeasuredGeometry(TopoDS_Face theFirstFace, TopoDS_Face theSecondFace, gp_Pnt thePoint)
		{
			var __this = (global::PrsDim_AngleDimension*) Transient;
			var arg0 = global::Occt.Module1._ToCPP(thePoint);
			if (ReferenceEquals(theSecondFace, null)) throw new NullReferenceException();
			var arg1 = theSecondFace.NativeInstance;
			if (ReferenceEquals(theFirstFace, null)) throw new NullReferenceException();
			var arg2 = theFirstFace.NativeInstance;
			global::Occt.Module1.AngleDimensionSetMeasuredGeometry(__this, arg2, arg1, arg0);
			GC.KeepAlive(this);
		}

		public unsafe void SetMeasuredGeometry(TopoDS_Face theFirstFace, TopoDS_Face theSecondFace)
		{
			var __this = (global::PrsDim_AngleDimension*) Transient;
			if (ReferenceEquals(theSecondFace, null)) throw new NullReferenceException();
			var arg0 = theSecondFace.NativeInstance;
			if (ReferenceEquals(theFirstFace, null)) throw new NullReferenceException();
			var arg1 = theFirstFace.NativeInstance;
			global::Occt.Module1.AngleDimensionSetMeasuredGeometry(__this, arg1, arg0);
			GC.KeepAlive(this);
		}

		public unsafe void SetMeasuredGeometry(TopoDS_Face theCone)
		{
			var __this = (global::PrsDim_AngleDimension*) Transient;
			if (ReferenceEquals(theCone, null)) throw new NullReferenceException();
			var arg0 = theCone.NativeInstance;
			global::Occt.Module1.AngleDimensionSetMeasuredGeometry(__this, arg0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Vertices are checked from third to first, so when several are null the exception is
		/// raised for the last null one; the native call still receives them as first, second,
		/// third.
		/// </summary>
		public unsafe void SetMeasuredGeometry(TopoDS_Vertex theFirstVertex, TopoDS_Vertex theSecondVertex, TopoDS_Vertex theThirdVertex)
		{
			var __this = (global::PrsDim_AngleDimension*) Transient;
			if (ReferenceEquals(theThirdVertex, null)) throw new NullReferenceException();
			var arg0 = theThirdVertex.NativeInstance;
			if (ReferenceEquals(theSecondVertex, null)) throw new NullReferenceException();
			var arg1 = theSecondVertex.NativeInstance;
			if (ReferenceEquals(theFirstVertex, null)) throw new NullReferenceException();
			var arg2 = theFirstVertex.NativeInstance;
			global::Occt.Module1.AngleDimensionSetMeasuredGeometry(__this, arg2, arg1, arg0);
			GC.KeepAlive(this);
		}

		public unsafe void SetMeasuredGeometry(gp_Pnt theFirstPoint, gp_Pnt theSecondPoint, gp_Pnt theThridPoint)
		{
			var __this = (global::PrsDim_AngleDimension*) Transient;
			var arg0 = global::Occt.Module1._ToCPP(theThridPoint);
			var arg1 = global::Occt.Module1._ToCPP(theSecondPoint);
			var arg2 = global::Occt.Module1._ToCPP(theFirstPoint);
			global::Occt.Module1.AngleDimensionSetMeasuredGeometry(__this, arg2, arg1, arg0);
			GC.KeepAlive(this);
		}

		public unsafe void SetMeasuredGeometry(TopoDS_Edge theFirstEdge, TopoDS_Edge theSecondEdge)
		{
			var __this = (global::PrsDim_AngleDimension*) Transient;
			if (ReferenceEquals(theSecondEdge, null)) throw new NullReferenceException();
			var arg0 = theSecondEdge.NativeInstance;
			if (ReferenceEquals(theFirstEdge, null)) throw new NullReferenceException();
			var arg1 = theFirstEdge.NativeInstance;
			global::Occt.Module1.AngleDimensionSetMeasuredGeometry(__this, arg1, arg0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Stored as a raw int at offset 608. The getter casts it to the enum without checking, and
		/// the setter writes any value, so an int outside the enum's defined members passes through
		/// unchanged.
		/// </summary>
		public unsafe global::Occt.PrsDim_TypeOfAngle Type
		{
			get
			{
				var r = *(int*) ((byte*) Transient + 608);
				GC.KeepAlive(this);
				return (global::Occt.PrsDim_TypeOfAngle) r;
			}
			set
			{
				*(int*) ((byte*) Transient + 608) = (int) value;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Uses the same raw-int storage as Type, four bytes further on at 612, with the same lack
		/// of range checking.
		/// </summary>
		public unsafe global::Occt.PrsDim_TypeOfAngleArrowVisibility ArrowsVisibility
		{
			get
			{
				var r = *(int*) ((byte*) Transient + 612);
				GC.KeepAlive(this);
				return (global::Occt.PrsDim_TypeOfAngleArrowVisibility) r;
			}
			set
			{
				*(int*) ((byte*) Transient + 612) = (int) value;
				GC.KeepAlive(this);
			}
		}
	}
}
