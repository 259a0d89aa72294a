// Conversions between the managed wrappers and their native pointers, as the other _ToCPP and
// _ToNET overloads of Module1 do them: value-like wrappers hand over their NativeInstance and wrap a
// pointer in a new wrapper; handle wrappers go through Transient and DownCast.
internal partial class Module1
{
	/// <summary>
	/// Converts a handle-style wrapper to its native Adaptor2d_Curve2d pointer. A null wrapper
	/// becomes a null pointer rather than an exception, so native calls that accept an empty handle
	/// can be passed nothing.
	/// </summary>
	internal static unsafe global::Adaptor2d_Curve2d* _ToCPP(global::Occt.Adaptor2d_Curve2d val)
	{
		// object.ReferenceEquals is used so that any == operator the wrapper type overloads is
		// never invoked; only a true null reference takes this branch.
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		// The stored Transient value is reinterpreted as an Adaptor2d_Curve2d pointer with no type
		// check. The wrapper's Transient must therefore really address an Adaptor2d_Curve2d or a
		// type laid out as one; any other object gives a pointer of the wrong type.
		return (global::Adaptor2d_Curve2d*)val.Transient;
	}

	/// <summary>
	/// Same handle rule as the 2d curve overload: null wrapper gives a null pointer, otherwise
	/// Transient is cast to Adaptor3d_Curve. The _ToNET overload for Adaptor3d_Curve below reverses
	/// this through DownCast.
	/// </summary>
	internal static unsafe global::Adaptor3d_Curve* _ToCPP(global::Occt.Adaptor3d_Curve val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::Adaptor3d_Curve*)val.Transient;
	}

	/// <summary>
	/// Handle conversion for surfaces. A non-null wrapper yields its Transient as an
	/// Adaptor3d_Surface pointer, and null yields null. The reverse path for this type comes from a
	/// NativeSurfaceAdaptor handle struct, not from a raw Adaptor3d_Surface pointer.
	/// </summary>
	internal static unsafe global::Adaptor3d_Surface* _ToCPP(global::Occt.Adaptor3d_Surface val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::Adaptor3d_Surface*)val.Transient;
	}

	/// <summary>
	/// Value-like wrapper conversion. Unlike the handle overloads above, null never becomes a null
	/// pointer: a null Bnd_Box wrapper raises NullReferenceException here, at the conversion site,
	/// so no caller can hand a null box pointer onward.
	/// </summary>
	internal static unsafe global::Bnd_Box* _ToCPP(global::Occt.Bnd_Box val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		// NativeInstance, not Transient, is read for value-like wrappers. The pointer stays owned
		// by the wrapper, so the wrapper must stay alive while the native code uses it.
		return (global::Bnd_Box*)val.NativeInstance;
	}

	/// <summary>
	/// BRepTools_ReShape is converted as a handle. Null maps to null, and a live wrapper maps to
	/// its Transient cast to the native type. It round-trips with the DownCast-based _ToNET
	/// overload further down.
	/// </summary>
	internal static unsafe global::BRepTools_ReShape* _ToCPP(global::Occt.BRepTools_ReShape val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::BRepTools_ReShape*)val.Transient;
	}

	/// <summary>
	/// gp_Ax1 and all the gp_ value types that follow share one rule. A null wrapper throws
	/// NullReferenceException, and otherwise the wrapper's own NativeInstance pointer is returned.
	/// </summary>
	internal static unsafe global::gp_Ax1* _ToCPP(global::Occt.gp_Ax1 val)
	{
		// Throwing rather than returning null means a missing axis is reported before any native
		// call is attempted.
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Ax1*)val.NativeInstance;
	}

	/// <summary>
	/// Value-like rule for gp_Ax2. It throws on null and otherwise returns the NativeInstance
	/// pointer, which is borrowed from the wrapper and not copied.
	/// </summary>
	internal static unsafe global::gp_Ax2* _ToCPP(global::Occt.gp_Ax2 val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Ax2*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Ax22d follows the same throwing, NativeInstance-based pattern as the other gp_ axis
	/// types.
	/// </summary>
	internal static unsafe global::gp_Ax22d* _ToCPP(global::Occt.gp_Ax22d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Ax22d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Ax2d* _ToCPP(global::Occt.gp_Ax2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Ax2d*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Ax3 follows the same pattern. Its reverse conversion exists with and without the
	/// deleteOnFinalize flag.
	/// </summary>
	internal static unsafe global::gp_Ax3* _ToCPP(global::Occt.gp_Ax3 val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Ax3*)val.NativeInstance;
	}

	/// <summary>
	/// Conic types (circle, ellipse, hyperbola, parabola and their 2d forms) all use the value-like
	/// rule. Null throws, and otherwise NativeInstance is reinterpreted as the matching native
	/// pointer.
	/// </summary>
	internal static unsafe global::gp_Circ* _ToCPP(global::Occt.gp_Circ val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Circ*)val.NativeInstance;
	}

	internal static unsafe global::gp_Circ2d* _ToCPP(global::Occt.gp_Circ2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Circ2d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Cone* _ToCPP(global::Occt.gp_Cone val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Cone*)val.NativeInstance;
	}

	internal static unsafe global::gp_Cylinder* _ToCPP(global::Occt.gp_Cylinder val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Cylinder*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Dir follows the value-like rule. Whatever the native side writes through the returned
	/// pointer lands in the wrapper's own NativeInstance, because the address is handed over rather
	/// than duplicated here.
	/// </summary>
	internal static unsafe global::gp_Dir* _ToCPP(global::Occt.gp_Dir val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Dir*)val.NativeInstance;
	}

	internal static unsafe global::gp_Dir2d* _ToCPP(global::Occt.gp_Dir2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Dir2d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Elips* _ToCPP(global::Occt.gp_Elips val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Elips*)val.NativeInstance;
	}

	internal static unsafe global::gp_Elips2d* _ToCPP(global::Occt.gp_Elips2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Elips2d*)val.NativeInstance;
	}

	/// <summary>
	/// gp_GTrsf uses the same throwing conversion. A null wrapper never reaches the cast.
	/// </summary>
	internal static unsafe global::gp_GTrsf* _ToCPP(global::Occt.gp_GTrsf val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_GTrsf*)val.NativeInstance;
	}

	internal static unsafe global::gp_GTrsf2d* _ToCPP(global::Occt.gp_GTrsf2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_GTrsf2d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Hypr* _ToCPP(global::Occt.gp_Hypr val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Hypr*)val.NativeInstance;
	}

	internal static unsafe global::gp_Hypr2d* _ToCPP(global::Occt.gp_Hypr2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Hypr2d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Lin* _ToCPP(global::Occt.gp_Lin val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Lin*)val.NativeInstance;
	}

	internal static unsafe global::gp_Lin2d* _ToCPP(global::Occt.gp_Lin2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Lin2d*)val.NativeInstance;
	}

	/// <summary>
	/// Matrix wrappers use the value-like rule: NullReferenceException on null, NativeInstance
	/// otherwise.
	/// </summary>
	internal static unsafe global::gp_Mat* _ToCPP(global::Occt.gp_Mat val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Mat*)val.NativeInstance;
	}

	internal static unsafe global::gp_Mat2d* _ToCPP(global::Occt.gp_Mat2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Mat2d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Parab* _ToCPP(global::Occt.gp_Parab val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Parab*)val.NativeInstance;
	}

	internal static unsafe global::gp_Parab2d* _ToCPP(global::Occt.gp_Parab2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Parab2d*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Pln is converted by pointer to the wrapper's NativeInstance. Null throws as for every gp_
	/// type in this group.
	/// </summary>
	internal static unsafe global::gp_Pln* _ToCPP(global::Occt.gp_Pln val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Pln*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Pnt follows the same pattern. For example, a live point wrapper whose NativeInstance
	/// addresses a native point yields that same address typed as gp_Pnt*.
	/// </summary>
	internal static unsafe global::gp_Pnt* _ToCPP(global::Occt.gp_Pnt val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Pnt*)val.NativeInstance;
	}

	internal static unsafe global::gp_Pnt2d* _ToCPP(global::Occt.gp_Pnt2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Pnt2d*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Quaternion has only this direction here. It throws on null and otherwise returns
	/// NativeInstance.
	/// </summary>
	internal static unsafe global::gp_Quaternion* _ToCPP(global::Occt.gp_Quaternion val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Quaternion*)val.NativeInstance;
	}

	internal static unsafe global::gp_Sphere* _ToCPP(global::Occt.gp_Sphere val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Sphere*)val.NativeInstance;
	}

	internal static unsafe global::gp_Torus* _ToCPP(global::Occt.gp_Torus val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Torus*)val.NativeInstance;
	}

	/// <summary>
	/// gp_Trsf follows the value-like rule. Its reverse conversion comes in two forms, with and
	/// without deleteOnFinalize.
	/// </summary>
	internal static unsafe global::gp_Trsf* _ToCPP(global::Occt.gp_Trsf val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Trsf*)val.NativeInstance;
	}

	internal static unsafe global::gp_Trsf2d* _ToCPP(global::Occt.gp_Trsf2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Trsf2d*)val.NativeInstance;
	}

	internal static unsafe global::gp_Vec* _ToCPP(global::Occt.gp_Vec val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Vec*)val.NativeInstance;
	}

	internal static unsafe global::gp_Vec2d* _ToCPP(global::Occt.gp_Vec2d val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_Vec2d*)val.NativeInstance;
	}

	/// <summary>
	/// gp_XY and gp_XYZ close the gp_ group with the same throwing NativeInstance conversion. The
	/// gp_XYZ overload is also reached from the Occt.Module1 forwarder at the end.
	/// </summary>
	internal static unsafe global::gp_XY* _ToCPP(global::Occt.gp_XY val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_XY*)val.NativeInstance;
	}

	internal static unsafe global::gp_XYZ* _ToCPP(global::Occt.gp_XYZ val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::gp_XYZ*)val.NativeInstance;
	}

	/// <summary>
	/// Array handle wrapper. Null maps to null, and otherwise Transient is cast to
	/// TColStd_HArray1OfInteger. Its reverse path uses DownCast on a raw pointer.
	/// </summary>
	internal static unsafe global::TColStd_HArray1OfInteger* _ToCPP(global::Occt.TColStd_HArray1OfInteger val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::TColStd_HArray1OfInteger*)val.Transient;
	}

	/// <summary>
	/// TColStd_HArray1OfReal is converted as a handle. Its reverse path reads the pointer out of a
	/// FnBase handle struct instead of taking a raw pointer.
	/// </summary>
	internal static unsafe global::TColStd_HArray1OfReal* _ToCPP(global::Occt.TColStd_HArray1OfReal val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::TColStd_HArray1OfReal*)val.Transient;
	}

	/// <summary>
	/// TopLoc_Location is treated as value-like, not as a handle. A null wrapper throws, and
	/// otherwise NativeInstance is returned.
	/// </summary>
	internal static unsafe global::TopLoc_Location* _ToCPP(global::Occt.TopLoc_Location val)
	{
		if (object.ReferenceEquals(val, null))
		{
			throw new System.NullReferenceException();
		}
		return (global::TopLoc_Location*)val.NativeInstance;
	}

	/// <summary>
	/// TopTools_HArray2OfShape follows the handle rule: null gives null, and otherwise Transient is
	/// cast.
	/// </summary>
	internal static unsafe global::TopTools_HArray2OfShape* _ToCPP(global::Occt.TopTools_HArray2OfShape val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::TopTools_HArray2OfShape*)val.Transient;
	}

	/// <summary>
	/// V3d_View is converted as a handle. It round-trips with the DownCast overload for V3d_View
	/// below.
	/// </summary>
	internal static unsafe global::V3d_View* _ToCPP(global::Occt.V3d_View val)
	{
		if (object.ReferenceEquals(val, null))
		{
			return null;
		}
		return (global::V3d_View*)val.Transient;
	}

	/// <summary>
	/// Raw-pointer-to-wrapper conversions for handle types go through the target class's DownCast,
	/// which picks or builds the managed wrapper for the pointer. No null test happens here, so a
	/// null pointer goes to DownCast unchanged.
	/// </summary>
	internal static unsafe global::Occt.Adaptor3d_Curve _ToNET(global::Adaptor3d_Curve* val)
	{
		return global::Occt.Adaptor3d_Curve.DownCast(val);
	}

	/// <summary>
	/// Adaptor3d_HVertex is wrapped through DownCast, the same way as every other handle type in
	/// this group.
	/// </summary>
	internal static unsafe global::Occt.Adaptor3d_HVertex _ToNET(global::Adaptor3d_HVertex* val)
	{
		return global::Occt.Adaptor3d_HVertex.DownCast(val);
	}

	internal static unsafe global::Occt.AIS_ColoredDrawer _ToNET(global::AIS_ColoredDrawer* val)
	{
		return global::Occt.AIS_ColoredDrawer.DownCast(val);
	}

	/// <summary>
	/// AIS_InteractiveObject is wrapped through its own DownCast. The static type of the returned
	/// wrapper is AIS_InteractiveObject whatever the native object's dynamic type is.
	/// </summary>
	internal static unsafe global::Occt.AIS_InteractiveObject _ToNET(global::AIS_InteractiveObject* val)
	{
		return global::Occt.AIS_InteractiveObject.DownCast(val);
	}

	/// <summary>
	/// Value-like wrappers are rebuilt with new on every call. Converting the same Bnd_Box pointer
	/// twice therefore yields two distinct managed objects that share one native address, so
	/// reference equality between the results never holds.
	/// </summary>
	internal static unsafe global::Occt.Bnd_Box _ToNET(global::Bnd_Box* val)
	{
		return new global::Occt.Bnd_Box(val);
	}

	internal static unsafe global::Occt.BOPDS_PaveBlock _ToNET(global::BOPDS_PaveBlock* val)
	{
		return global::Occt.BOPDS_PaveBlock.DownCast(val);
	}

	internal static unsafe global::Occt.BRep_CurveRepresentation _ToNET(global::BRep_CurveRepresentation* val)
	{
		return global::Occt.BRep_CurveRepresentation.DownCast(val);
	}

	internal static unsafe global::Occt.BRep_PointRepresentation _ToNET(global::BRep_PointRepresentation* val)
	{
		return global::Occt.BRep_PointRepresentation.DownCast(val);
	}

	internal static unsafe global::Occt.BRepCheck_Result _ToNET(global::BRepCheck_Result* val)
	{
		return global::Occt.BRepCheck_Result.DownCast(val);
	}

	/// <summary>
	/// This is the reverse half of the ReShape round trip. A wrapper turned into a pointer by
	/// _ToCPP above comes back through DownCast, not through a constructor.
	/// </summary>
	internal static unsafe global::Occt.BRepTools_ReShape _ToNET(global::BRepTools_ReShape* val)
	{
		return global::Occt.BRepTools_ReShape.DownCast(val);
	}

	internal static unsafe global::Occt.CDM_MetaData _ToNET(global::CDM_MetaData* val)
	{
		return global::Occt.CDM_MetaData.DownCast(val);
	}

	internal static unsafe global::Occt.ChFiDS_SurfData _ToNET(global::ChFiDS_SurfData* val)
	{
		return global::Occt.ChFiDS_SurfData.DownCast(val);
	}

	internal static unsafe global::Occt.Font_SystemFont _ToNET(global::Font_SystemFont* val)
	{
		return global::Occt.Font_SystemFont.DownCast(val);
	}

	/// <summary>
	/// Geom_BSplineCurve is wrapped through DownCast. The same pattern covers the BSpline surface,
	/// circle, line and plane overloads that follow.
	/// </summary>
	internal static unsafe global::Occt.Geom_BSplineCurve _ToNET(global::Geom_BSplineCurve* val)
	{
		return global::Occt.Geom_BSplineCurve.DownCast(val);
	}

	internal static unsafe global::Occt.Geom_BSplineSurface _ToNET(global::Geom_BSplineSurface* val)
	{
		return global::Occt.Geom_BSplineSurface.DownCast(val);
	}

	internal static unsafe global::Occt.Geom_Circle _ToNET(global::Geom_Circle* val)
	{
		return global::Occt.Geom_Circle.DownCast(val);
	}

	internal static unsafe global::Occt.Geom_Line _ToNET(global::Geom_Line* val)
	{
		return global::Occt.Geom_Line.DownCast(val);
	}

	internal static unsafe global::Occt.Geom_Plane _ToNET(global::Geom_Plane* val)
	{
		return global::Occt.Geom_Plane.DownCast(val);
	}

	/// <summary>
	/// 2d geometry handles are also wrapped by DownCast of their own class.
	/// </summary>
	internal static unsafe global::Occt.Geom2d_Curve _ToNET(global::Geom2d_Curve* val)
	{
		return global::Occt.Geom2d_Curve.DownCast(val);
	}

	internal static unsafe global::Occt.Geom2d_Transformation _ToNET(global::Geom2d_Transformation* val)
	{
		return global::Occt.Geom2d_Transformation.DownCast(val);
	}

	/// <summary>
	/// The one-argument form relies on the wrapper constructor's own handling of the pointer. It
	/// must not be swapped for the two-argument form without choosing the flag deliberately.
	/// </summary>
	internal static unsafe global::Occt.gp_Ax1 _ToNET(global::gp_Ax1* val)
	{
		return new global::Occt.gp_Ax1(val);
	}

	/// <summary>
	/// The deleteOnFinalize flag is passed unchanged to the wrapper constructor. Callers pick it
	/// for each pointer they convert, and this method adds no logic of its own.
	/// </summary>
	internal static unsafe global::Occt.gp_Ax1 _ToNET(global::gp_Ax1* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Ax1(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Ax2 _ToNET(global::gp_Ax2* val)
	{
		return new global::Occt.gp_Ax2(val);
	}

	internal static unsafe global::Occt.gp_Ax2 _ToNET(global::gp_Ax2* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Ax2(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Ax22d _ToNET(global::gp_Ax22d* val)
	{
		return new global::Occt.gp_Ax22d(val);
	}

	internal static unsafe global::Occt.gp_Ax22d _ToNET(global::gp_Ax22d* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Ax22d(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Ax2d _ToNET(global::gp_Ax2d* val)
	{
		return new global::Occt.gp_Ax2d(val);
	}

	internal static unsafe global::Occt.gp_Ax2d _ToNET(global::gp_Ax2d* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Ax2d(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Ax3 _ToNET(global::gp_Ax3* val)
	{
		return new global::Occt.gp_Ax3(val);
	}

	internal static unsafe global::Occt.gp_Ax3 _ToNET(global::gp_Ax3* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Ax3(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Circ _ToNET(global::gp_Circ* val)
	{
		return new global::Occt.gp_Circ(val);
	}

	internal static unsafe global::Occt.gp_Circ _ToNET(global::gp_Circ* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Circ(val, deleteOnFinalize);
	}

	/// <summary>
	/// gp_Circ2d has only the one-argument reverse form here. Code needing an explicit
	/// deleteOnFinalize must construct the wrapper directly.
	/// </summary>
	internal static unsafe global::Occt.gp_Circ2d _ToNET(global::gp_Circ2d* val)
	{
		return new global::Occt.gp_Circ2d(val);
	}

	internal static unsafe global::Occt.gp_Cone _ToNET(global::gp_Cone* val)
	{
		return new global::Occt.gp_Cone(val);
	}

	internal static unsafe global::Occt.gp_Cylinder _ToNET(global::gp_Cylinder* val)
	{
		return new global::Occt.gp_Cylinder(val);
	}

	/// <summary>
	/// gp_Dir offers both reverse forms. Each call allocates a fresh wrapper around the given
	/// pointer.
	/// </summary>
	internal static unsafe global::Occt.gp_Dir _ToNET(global::gp_Dir* val)
	{
		return new global::Occt.gp_Dir(val);
	}

	internal static unsafe global::Occt.gp_Dir _ToNET(global::gp_Dir* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Dir(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Dir2d _ToNET(global::gp_Dir2d* val)
	{
		return new global::Occt.gp_Dir2d(val);
	}

	internal static unsafe global::Occt.gp_Dir2d _ToNET(global::gp_Dir2d* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Dir2d(val, deleteOnFinalize);
	}

	/// <summary>
	/// Ellipse, hyperbola and parabola wrappers have only the one-argument form here. Each call
	/// returns a new wrapper.
	/// </summary>
	internal static unsafe global::Occt.gp_Elips _ToNET(global::gp_Elips* val)
	{
		return new global::Occt.gp_Elips(val);
	}

	internal static unsafe global::Occt.gp_Elips2d _ToNET(global::gp_Elips2d* val)
	{
		return new global::Occt.gp_Elips2d(val);
	}

	/// <summary>
	/// gp_GTrsf comes in both reverse forms. Only the two-argument form lets the caller set
	/// deleteOnFinalize.
	/// </summary>
	internal static unsafe global::Occt.gp_GTrsf _ToNET(global::gp_GTrsf* val)
	{
		return new global::Occt.gp_GTrsf(val);
	}

	internal static unsafe global::Occt.gp_GTrsf _ToNET(global::gp_GTrsf* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_GTrsf(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Hypr _ToNET(global::gp_Hypr* val)
	{
		return new global::Occt.gp_Hypr(val);
	}

	internal static unsafe global::Occt.gp_Hypr2d _ToNET(global::gp_Hypr2d* val)
	{
		return new global::Occt.gp_Hypr2d(val);
	}

	internal static unsafe global::Occt.gp_Lin _ToNET(global::gp_Lin* val)
	{
		return new global::Occt.gp_Lin(val);
	}

	internal static unsafe global::Occt.gp_Mat _ToNET(global::gp_Mat* val)
	{
		return new global::Occt.gp_Mat(val);
	}

	internal static unsafe global::Occt.gp_Mat _ToNET(global::gp_Mat* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Mat(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Mat2d _ToNET(global::gp_Mat2d* val)
	{
		return new global::Occt.gp_Mat2d(val);
	}

	internal static unsafe global::Occt.gp_Mat2d _ToNET(global::gp_Mat2d* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Mat2d(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Parab _ToNET(global::gp_Parab* val)
	{
		return new global::Occt.gp_Parab(val);
	}

	internal static unsafe global::Occt.gp_Parab2d _ToNET(global::gp_Parab2d* val)
	{
		return new global::Occt.gp_Parab2d(val);
	}

	internal static unsafe global::Occt.gp_Pln _ToNET(global::gp_Pln* val)
	{
		return new global::Occt.gp_Pln(val);
	}

	internal static unsafe global::Occt.gp_Pln _ToNET(global::gp_Pln* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Pln(val, deleteOnFinalize);
	}

	/// <summary>
	/// gp_Pnt comes in both reverse forms. The pointer passed in becomes the new wrapper's native
	/// object through its constructor.
	/// </summary>
	internal static unsafe global::Occt.gp_Pnt _ToNET(global::gp_Pnt* val)
	{
		return new global::Occt.gp_Pnt(val);
	}

	internal static unsafe global::Occt.gp_Pnt _ToNET(global::gp_Pnt* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Pnt(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Pnt2d _ToNET(global::gp_Pnt2d* val)
	{
		return new global::Occt.gp_Pnt2d(val);
	}

	/// <summary>
	/// gp_Trsf comes in both reverse forms. As with all gp_ types, a new wrapper is made per call
	/// rather than looked up.
	/// </summary>
	internal static unsafe global::Occt.gp_Trsf _ToNET(global::gp_Trsf* val)
	{
		return new global::Occt.gp_Trsf(val);
	}

	internal static unsafe global::Occt.gp_Trsf _ToNET(global::gp_Trsf* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Trsf(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Trsf2d _ToNET(global::gp_Trsf2d* val)
	{
		return new global::Occt.gp_Trsf2d(val);
	}

	internal static unsafe global::Occt.gp_Vec _ToNET(global::gp_Vec* val)
	{
		return new global::Occt.gp_Vec(val);
	}

	internal static unsafe global::Occt.gp_Vec _ToNET(global::gp_Vec* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Vec(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Vec2d _ToNET(global::gp_Vec2d* val)
	{
		return new global::Occt.gp_Vec2d(val);
	}

	internal static unsafe global::Occt.gp_Vec2d _ToNET(global::gp_Vec2d* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Vec2d(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_XY _ToNET(global::gp_XY* val)
	{
		return new global::Occt.gp_XY(val);
	}

	internal static unsafe global::Occt.gp_XYZ _ToNET(global::gp_XYZ* val)
	{
		return new global::Occt.gp_XYZ(val);
	}

	/// <summary>
	/// Graphic3d_HatchStyle reached from a raw pointer uses DownCast. The HatchStyleHandle overload
	/// further down reaches the same wrapper type through a handle struct.
	/// </summary>
	internal static unsafe global::Occt.Graphic3d_HatchStyle _ToNET(global::Graphic3d_HatchStyle* val)
	{
		return global::Occt.Graphic3d_HatchStyle.DownCast(val);
	}

	internal static unsafe global::Occt.Image_PixMap _ToNET(global::Image_PixMap* val)
	{
		return global::Occt.Image_PixMap.DownCast(val);
	}

	internal static unsafe global::Occt.Image_Texture _ToNET(global::Image_Texture* val)
	{
		return global::Occt.Image_Texture.DownCast(val);
	}

	internal static unsafe global::Occt.IntTools_Context _ToNET(global::IntTools_Context* val)
	{
		return global::Occt.IntTools_Context.DownCast(val);
	}

	internal static unsafe global::Occt.Message_Alert _ToNET(global::Message_Alert* val)
	{
		return global::Occt.Message_Alert.DownCast(val);
	}

	internal static unsafe global::Occt.Poly_Polygon3D _ToNET(global::Poly_Polygon3D* val)
	{
		return global::Occt.Poly_Polygon3D.DownCast(val);
	}

	internal static unsafe global::Occt.Prs3d_LineAspect _ToNET(global::Prs3d_LineAspect* val)
	{
		return global::Occt.Prs3d_LineAspect.DownCast(val);
	}

	internal static unsafe global::Occt.PrsMgr_PresentableObject _ToNET(global::PrsMgr_PresentableObject* val)
	{
		return global::Occt.PrsMgr_PresentableObject.DownCast(val);
	}

	internal static unsafe global::Occt.PrsMgr_Presentation _ToNET(global::PrsMgr_Presentation* val)
	{
		return global::Occt.PrsMgr_Presentation.DownCast(val);
	}

	internal static unsafe global::Occt.Resource_Manager _ToNET(global::Resource_Manager* val)
	{
		return global::Occt.Resource_Manager.DownCast(val);
	}

	internal static unsafe global::Occt.ShapeAnalysis_Surface _ToNET(global::ShapeAnalysis_Surface* val)
	{
		return global::Occt.ShapeAnalysis_Surface.DownCast(val);
	}

	internal static unsafe global::Occt.ShapeExtend_WireData _ToNET(global::ShapeExtend_WireData* val)
	{
		return global::Occt.ShapeExtend_WireData.DownCast(val);
	}

	internal static unsafe global::Occt.TColgp_HArray2OfPnt _ToNET(global::TColgp_HArray2OfPnt* val)
	{
		return global::Occt.TColgp_HArray2OfPnt.DownCast(val);
	}

	/// <summary>
	/// TColStd_HArray1OfInteger comes back through DownCast, matching the Transient-based _ToCPP
	/// above.
	/// </summary>
	internal static unsafe global::Occt.TColStd_HArray1OfInteger _ToNET(global::TColStd_HArray1OfInteger* val)
	{
		return global::Occt.TColStd_HArray1OfInteger.DownCast(val);
	}

	internal static unsafe global::Occt.TDF_Delta _ToNET(global::TDF_Delta* val)
	{
		return global::Occt.TDF_Delta.DownCast(val);
	}

	/// <summary>
	/// TopLoc_Location is rebuilt with new, consistent with its value-like _ToCPP.
	/// </summary>
	internal static unsafe global::Occt.TopLoc_Location _ToNET(global::TopLoc_Location* val)
	{
		return new global::Occt.TopLoc_Location(val);
	}

	/// <summary>
	/// This form passes deleteOnFinalize through to the TopLoc_Location constructor.
	/// </summary>
	internal static unsafe global::Occt.TopLoc_Location _ToNET(global::TopLoc_Location* val, bool deleteOnFinalize)
	{
		return new global::Occt.TopLoc_Location(val, deleteOnFinalize);
	}

	/// <summary>
	/// TopoDS_Shape always gets a fresh wrapper from its constructor. Two conversions of one
	/// pointer give separate managed objects.
	/// </summary>
	internal static unsafe global::Occt.TopoDS_Shape _ToNET(global::TopoDS_Shape* val)
	{
		return new global::Occt.TopoDS_Shape(val);
	}

	internal static unsafe global::Occt.V3d_View _ToNET(global::V3d_View* val)
	{
		return global::Occt.V3d_View.DownCast(val);
	}

	internal static unsafe global::Occt.V3d_Viewer _ToNET(global::V3d_Viewer* val)
	{
		return global::Occt.V3d_Viewer.DownCast(val);
	}

	internal static unsafe global::Occt.XCAFDimTolObjects_DatumObject _ToNET(global::XCAFDimTolObjects_DatumObject* val)
	{
		return global::Occt.XCAFDimTolObjects_DatumObject.DownCast(val);
	}

	internal static unsafe global::Occt.XCAFDimTolObjects_DimensionObject _ToNET(global::XCAFDimTolObjects_DimensionObject* val)
	{
		return global::Occt.XCAFDimTolObjects_DimensionObject.DownCast(val);
	}

	internal static unsafe global::Occt.XCAFDimTolObjects_GeomToleranceObject _ToNET(global::XCAFDimTolObjects_GeomToleranceObject* val)
	{
		return global::Occt.XCAFDimTolObjects_GeomToleranceObject.DownCast(val);
	}

	/// <summary>
	/// This is the handle-struct variant. The argument points to a native handle object, not to the
	/// target object, and the stored object pointer is read out first. val itself must point to
	/// readable memory, because only the stored pointer is checked for null.
	/// </summary>
	internal static unsafe global::Occt.BRepTools_History _ToNET(global::opencascade.NativeBRepToolsHistoryHandle* val)
	{
		// The stored pointer is read as the first pointer-sized field of the handle struct.
		void* pointer = *(void**)val;
		// An empty handle gives null without calling DownCast. For example, a handle whose stored
		// pointer is null returns null, while one holding p returns BRepTools_History.DownCast(p).
		return pointer == null ? null : global::Occt.BRepTools_History.DownCast((global::BRepTools_History*)pointer);
	}

	internal static unsafe global::Occt.OpenGl_Window _ToNET(global::opencascade.NativeOpenGlWindowHandle* val)
	{
		// The OpenGl_Window handle is unwrapped the same way: stored pointer first, null
		// short-circuit, then DownCast to the window wrapper.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.OpenGl_Window.DownCast((global::OpenGl_Window*)pointer);
	}

	internal static unsafe global::Occt.OpenGl_TextureSet _ToNET(global::opencascade.NativeOpenGlTextureSetHandle* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.OpenGl_TextureSet.DownCast((global::OpenGl_TextureSet*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_AspectFillArea3d _ToNET(global::opencascade.NativeGraphic3dAspectFillArea3dHandle* val)
	{
		// The fill-area aspect handle follows the read, test, DownCast sequence. An empty handle
		// yields null.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_AspectFillArea3d.DownCast((global::Graphic3d_AspectFillArea3d*)pointer);
	}

	internal static unsafe global::Occt.TColStd_HArray1OfReal _ToNET(global::opencascade.FnBase* val)
	{
		// A FnBase handle is read as holding a TColStd_HArray1OfReal pointer. The first field is
		// cast to that type before DownCast.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.TColStd_HArray1OfReal.DownCast((global::TColStd_HArray1OfReal*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_ClipPlane _ToNET(global::opencascade.NativeGraphic3dClipPlaneHandle* val)
	{
		// Clip plane handles yield null when empty and a Graphic3d_ClipPlane wrapper otherwise.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_ClipPlane.DownCast((global::Graphic3d_ClipPlane*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_BoundBuffer _ToNET(global::opencascade.NativeGraphic3dBoundBufferHandle* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_BoundBuffer.DownCast((global::Graphic3d_BoundBuffer*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_IndexBuffer _ToNET(global::opencascade.NativeGraphic3dIndexBufferHandle* val)
	{
		// Index buffer handles follow the same read-and-test pattern as the other buffer handles
		// around it.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_IndexBuffer.DownCast((global::Graphic3d_IndexBuffer*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_Buffer _ToNET(global::opencascade.NativeGraphic3dBufferHandle* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_Buffer.DownCast((global::Graphic3d_Buffer*)pointer);
	}

	internal static unsafe global::Occt.TCollection_HAsciiString _ToNET(global::opencascade.HAsciiStringHandle* val)
	{
		// HAsciiStringHandle is unwrapped to a TCollection_HAsciiString wrapper. Null comes back
		// when the handle is empty.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.TCollection_HAsciiString.DownCast((global::TCollection_HAsciiString*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_HatchStyle _ToNET(global::opencascade.HatchStyleHandle* val)
	{
		// The stored hatch style pointer is DownCast only when non-null, unlike the raw-pointer
		// overload above, which calls DownCast unconditionally.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_HatchStyle.DownCast((global::Graphic3d_HatchStyle*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_MarkerImage _ToNET(global::opencascade.ia* val)
	{
		// An ia handle is read the same way and produces a Graphic3d_MarkerImage wrapper.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_MarkerImage.DownCast((global::Graphic3d_MarkerImage*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_MarkerImage _ToNET(global::opencascade.MarkerImageHandle* val)
	{
		// MarkerImageHandle also produces Graphic3d_MarkerImage. Two different handle struct types
		// lead to the same wrapper type through identical code.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_MarkerImage.DownCast((global::Graphic3d_MarkerImage*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_AspectText3d _ToNET(global::opencascade.NativeAspectText3d* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_AspectText3d.DownCast((global::Graphic3d_AspectText3d*)pointer);
	}

	internal static unsafe global::Occt.NCollection_Buffer _ToNET(global::opencascade.NativeBuffer* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.NCollection_Buffer.DownCast((global::NCollection_Buffer*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_SequenceOfHClipPlane _ToNET(global::opencascade.NativeClipPlaneSeq* val)
	{
		// A NativeClipPlaneSeq handle yields the sequence wrapper, or null when its stored pointer
		// is empty.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_SequenceOfHClipPlane.DownCast((global::Graphic3d_SequenceOfHClipPlane*)pointer);
	}

	internal static unsafe global::Occt.TDocStd_Document _ToNET(global::opencascade.NativeDocument* val)
	{
		// NativeDocument is unwrapped to TDocStd_Document through the usual null test and
		// DownCast.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.TDocStd_Document.DownCast((global::TDocStd_Document*)pointer);
	}

	internal static unsafe global::Occt.Prs3d_Drawer _ToNET(global::opencascade.NativeDrawer* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Prs3d_Drawer.DownCast((global::Prs3d_Drawer*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_TextureParams _ToNET(global::opencascade.NativeHandle* val)
	{
		// A NativeHandle is read as holding a Graphic3d_TextureParams pointer.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_TextureParams.DownCast((global::Graphic3d_TextureParams*)pointer);
	}

	internal static unsafe global::Occt.IGESData_IGESModel _ToNET(global::opencascade.NativeIgesModel* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.IGESData_IGESModel.DownCast((global::IGESData_IGESModel*)pointer);
	}

	internal static unsafe global::Occt.Interface_InterfaceModel _ToNET(global::opencascade.NativeInterfaceModel* val)
	{
		// NativeInterfaceModel yields Interface_InterfaceModel. The IGES overload just above
		// yields the IGESData_IGESModel wrapper type instead.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Interface_InterfaceModel.DownCast((global::Interface_InterfaceModel*)pointer);
	}

	internal static unsafe global::Occt.IntSurf_LineOn2S _ToNET(global::opencascade.NativeLineOn2S* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.IntSurf_LineOn2S.DownCast((global::IntSurf_LineOn2S*)pointer);
	}

	internal static unsafe global::Occt.Standard_Transient _ToNET(global::opencascade.NativeObject2* val)
	{
		// NativeObject2 is unwrapped to the base Standard_Transient wrapper, so the static result
		// type is the most general one in this file.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Standard_Transient.DownCast((global::Standard_Transient*)pointer);
	}

	internal static unsafe global::Occt.HLRAlgo_PolyAlgo _ToNET(global::opencascade.NativePolyAlgo* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.HLRAlgo_PolyAlgo.DownCast((global::HLRAlgo_PolyAlgo*)pointer);
	}

	internal static unsafe global::Occt.Interface_Protocol _ToNET(global::opencascade.NativeProtocol* val)
	{
		// NativeProtocol is unwrapped to Interface_Protocol, null when empty.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Interface_Protocol.DownCast((global::Interface_Protocol*)pointer);
	}

	internal static unsafe global::Occt.Select3D_SensitiveEntity _ToNET(global::opencascade.NativeSensitiveEntityHandle* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Select3D_SensitiveEntity.DownCast((global::Select3D_SensitiveEntity*)pointer);
	}

	internal static unsafe global::Occt.IFSelect_ShareOut _ToNET(global::opencascade.NativeShareOut* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.IFSelect_ShareOut.DownCast((global::IFSelect_ShareOut*)pointer);
	}

	internal static unsafe global::Occt.Adaptor3d_Surface _ToNET(global::opencascade.NativeSurfaceAdaptor* val)
	{
		// This is the reverse path for the Adaptor3d_Surface handle conversion near the top. The
		// stored pointer is cast to Adaptor3d_Surface and DownCast.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Adaptor3d_Surface.DownCast((global::Adaptor3d_Surface*)pointer);
	}

	internal static unsafe global::Occt.Font_TextFormatter _ToNET(global::opencascade.NativeTextFormatter* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Font_TextFormatter.DownCast((global::Font_TextFormatter*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_TransformPers _ToNET(global::opencascade.NativeTransformPers* val)
	{
		// NativeTransformPers yields a Graphic3d_TransformPers wrapper, or null for an empty
		// handle.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_TransformPers.DownCast((global::Graphic3d_TransformPers*)pointer);
	}

	internal static unsafe global::Occt.BRepExtrema_TriangleSet _ToNET(global::opencascade.NativeTriangleSet* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.BRepExtrema_TriangleSet.DownCast((global::BRepExtrema_TriangleSet*)pointer);
	}

	internal static unsafe global::Occt.Message_Report _ToNET(global::opencascade.NativeValue* val)
	{
		// NativeValue is read as holding a Message_Report pointer and DownCast to that wrapper.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Message_Report.DownCast((global::Message_Report*)pointer);
	}

	internal static unsafe global::Occt.IFSelect_WorkLibrary _ToNET(global::opencascade.NativeWorkLibrary* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.IFSelect_WorkLibrary.DownCast((global::IFSelect_WorkLibrary*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_ShaderProgram _ToNET(global::opencascade.ShaderProgramHandle* val)
	{
		// ShaderProgramHandle follows the same sequence: read the first field, return null if
		// empty, otherwise DownCast.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_ShaderProgram.DownCast((global::Graphic3d_ShaderProgram*)pointer);
	}

	internal static unsafe global::Occt.Graphic3d_TextureSet _ToNET(global::opencascade.TextureSetHandle* val)
	{
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.Graphic3d_TextureSet.DownCast((global::Graphic3d_TextureSet*)pointer);
	}

	internal static unsafe global::Occt.XCAFDoc_VisMaterial _ToNET(global::opencascade.VisMaterialHandle* val)
	{
		// VisMaterialHandle ends the group. An empty handle gives null, and otherwise an
		// XCAFDoc_VisMaterial wrapper is returned.
		void* pointer = *(void**)val;
		return pointer == null ? null : global::Occt.XCAFDoc_VisMaterial.DownCast((global::XCAFDoc_VisMaterial*)pointer);
	}

}

namespace Occt
{
	internal partial class Module1
	{
		/// <summary>
		/// Code inside namespace Occt calls these forwarders, which defer to the global Module1
		/// overloads. The null rules stay those of the global methods; for Bnd_Box a null wrapper
		/// throws.
		/// </summary>
		internal static unsafe new global::Bnd_Box* _ToCPP(global::Occt.Bnd_Box val)
		{
			return global::Module1._ToCPP(val);
		}

		/// <summary>
		/// Forwards gp_XYZ to the global value-like conversion, so a null wrapper raises
		/// NullReferenceException here as well.
		/// </summary>
		internal static unsafe new global::gp_XYZ* _ToCPP(global::Occt.gp_XYZ val)
		{
			return global::Module1._ToCPP(val);
		}

		/// <summary>
		/// Forwards TopoDS_Shape conversion to global::Module1, keeping one conversion path for
		/// code in both namespaces.
		/// </summary>
		internal static unsafe new global::TopoDS_Shape* _ToCPP(global::Occt.TopoDS_Shape val)
		{
			return global::Module1._ToCPP(val);
		}

	}
}
