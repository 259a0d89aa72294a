namespace Occt;
using System;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using static Occt.CSharpForCPlusPlusHelper;
using static Occt.Module1;
using static global::Module1;

/// <summary>
/// generates an evolved between two faces or a wire and a profile by performing the LocFace algorithm
/// </summary>
public unsafe partial class BRepFill_Evolved : EvolvedWrapper
{
    /// <summary>
    /// Maps a zero handle to a null native pointer, so callers can test the result for null instead
    /// of checking the IntPtr first.
    /// </summary>
    public static unsafe global::BRepFill_Evolved* To(IntPtr instancePtr)
    {
        if (instancePtr == IntPtr.Zero)
        {
            return (global::BRepFill_Evolved*)0;
        }
        return  (global::BRepFill_Evolved*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Returns null for a zero handle instead of wrapping it, so no wrapper ever holds a null
    /// native pointer from this path.
    /// </summary>
    public static unsafe BRepFill_Evolved Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        if (IntPtr.Zero == instance)
        {
            return null;
        }
        return new BRepFill_Evolved((global::BRepFill_Evolved*)instance.ToPointer(), deleteOnFinalize);
    }
    /// <summary>
    /// With no flag, the wrapper takes ownership through the one-argument base constructor, which
    /// sets delete-on-finalize to true.
    /// </summary>
    public static unsafe BRepFill_Evolved Cast(IntPtr instance)
    {
        if (IntPtr.Zero == instance)
        {
            return null;
        }
        return new BRepFill_Evolved((global::BRepFill_Evolved*)instance.ToPointer());
    }
    /// <summary>
    /// The new wrapper shares the same native object and is built without owning it.
    /// </summary>
    public override unsafe object Clone()
    {
        return new BRepFill_Evolved(NativeInstance, false);
    }
    /// <summary>
    /// the evolved profile is built with  - an axes transition between Spine and Profile pcurves - a fixed transition define by AxeProf
    /// </summary>
    public void Perform(TopoDS_Face Spine, TopoDS_Wire Profile, gp_Ax3 AxeProf)
    {
        // Native pointers are read before the call; GC.KeepAlive at the end keeps this wrapper,
        // and with it the native object, alive until the call returns.
        var Self_ = NativeInstance;
        var Spine_ = Spine.NativeInstance;
        var Profile_ = Profile.NativeInstance;
        var AxeProf_ = AxeProf._ToCPP();
        // Shorter overloads default to the Arc join and a non-solid result.
        BRepFill_Evolved__Perform_cb0102d(Self_, Spine_, Profile_, AxeProf_, (global::GeomAbs_JoinType)GeomAbs_JoinType.GeomAbs_Arc, false);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// the evolved profile is built with  - an axes transition between Spine and Profile pcurves - a fixed transition define by AxeProf
    /// </summary>
    public void Perform(TopoDS_Face Spine, TopoDS_Wire Profile, gp_Ax3 AxeProf, GeomAbs_JoinType Join)
    {
        var Self_ = NativeInstance;
        var Spine_ = Spine.NativeInstance;
        var Profile_ = Profile.NativeInstance;
        var AxeProf_ = AxeProf._ToCPP();
        BRepFill_Evolved__Perform_cb0102d(Self_, Spine_, Profile_, AxeProf_, (global::GeomAbs_JoinType)Join, false);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// the evolved profile is built with  - an axes transition between Spine and Profile pcurves - a fixed transition define by AxeProf
    /// </summary>
    public void Perform(TopoDS_Face Spine, TopoDS_Wire Profile, gp_Ax3 AxeProf, GeomAbs_JoinType Join, [MarshalAs(UnmanagedType.U1)] bool Solid)
    {
        var Self_ = NativeInstance;
        var Spine_ = Spine.NativeInstance;
        var Profile_ = Profile.NativeInstance;
        var AxeProf_ = AxeProf._ToCPP();
        BRepFill_Evolved__Perform_cb0102d(Self_, Spine_, Profile_, AxeProf_, (global::GeomAbs_JoinType)Join, Solid);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// the evolved profile is built with  - an axes transition between Spine and Profile pcurves - a fixed transition define by AxeProf
    /// </summary>
    public void Perform(TopoDS_Wire Spine, TopoDS_Wire Profile, gp_Ax3 AxeProf)
    {
        var Self_ = NativeInstance;
        var Spine_ = Spine.NativeInstance;
        var Profile_ = Profile.NativeInstance;
        var AxeProf_ = AxeProf._ToCPP();
        // The wire-spine overloads use a separate native entry point from the face-spine ones but
        // apply the same Arc and non-solid defaults.
        BRepFill_Evolved__Perform_98d1562(Self_, Spine_, Profile_, AxeProf_, (global::GeomAbs_JoinType)GeomAbs_JoinType.GeomAbs_Arc, false);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// the evolved profile is built with  - an axes transition between Spine and Profile pcurves - a fixed transition define by AxeProf
    /// </summary>
    public void Perform(TopoDS_Wire Spine, TopoDS_Wire Profile, gp_Ax3 AxeProf, GeomAbs_JoinType Join)
    {
        var Self_ = NativeInstance;
        var Spine_ = Spine.NativeInstance;
        var Profile_ = Profile.NativeInstance;
        var AxeProf_ = AxeProf._ToCPP();
        BRepFill_Evolved__Perform_98d1562(Self_, Spine_, Profile_, AxeProf_, (global::GeomAbs_JoinType)Join, false);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// the evolved profile is built with  - an axes transition between Spine and Profile pcurves - a fixed transition define by AxeProf
    /// </summary>
    public void Perform(TopoDS_Wire Spine, TopoDS_Wire Profile, gp_Ax3 AxeProf, GeomAbs_JoinType Join, [MarshalAs(UnmanagedType.U1)] bool Solid)
    {
        var Self_ = NativeInstance;
        var Spine_ = Spine.NativeInstance;
        var Profile_ = Profile.NativeInstance;
        var AxeProf_ = AxeProf._ToCPP();
        BRepFill_Evolved__Perform_98d1562(Self_, Spine_, Profile_, AxeProf_, (global::GeomAbs_JoinType)Join, Solid);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// To, know if the unsweep has succeed.
    /// </summary>
    public bool IsDone
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool __retval;
            // Reports success only for the most recent Perform; read it before using Shape, Top or
            // Bottom.
            __retval = BRepFill_Evolved__IsDone_6bfbce6(NativeInstance);
            GC.KeepAlive(this);
            return __retval;
        }
    }
    /// <summary>
    /// To get informations about the result.
    /// </summary>
    public TopoDS_Shape Shape
    {
        get
        {
            var __retval = BRepFill_Evolved__Shape_0d1ce27(NativeInstance);
            // The native result is converted into a managed shape before KeepAlive, so the builder
            // is still alive during the conversion.
            var __retval_ = _ToNET(__retval);
            GC.KeepAlive(this);
            return __retval_;
        }
    }
    /// <summary>
    /// Returns the list of generated shapes for the provided shape. The result describes, for all shapes generated from the
    /// given shape in the U and V isoparametric lines of the spine and the profile:  1. shapes resulting from the
    /// connection of the edge generated from the given edge with the ends of the profile (if the profile is tangent);  -
    /// Faces generated between this edge and the profile for the U lines,  - a vertex generated between this edge and the
    /// vertex if the profile is open (V lines)  2. edges list of the edges or vertices generated from the given edge for the
    /// V lines:  - an edge or a vertex for the U lines,  - vertices for the V lines (vertices corresponding to the ends of
    /// the profile).
    /// </summary>
    public TopTools_ListOfShape GeneratedShapes(TopoDS_Shape SpineShape, TopoDS_Shape ProfShape)
    {
        var Self_ = NativeInstance;
        var SpineShape_ = SpineShape._ToCPP();
        var ProfShape_ = ProfShape._ToCPP();
        // The returned list is wrapped as a new managed object, so the caller receives a separate
        // wrapper, not a view held by this builder.
        var __retval = BRepFill_Evolved__GeneratedShapes_91f1b83(Self_, SpineShape_, ProfShape_);
        var __retval_ = new TopTools_ListOfShape(__retval);
        GC.KeepAlive(this);
        return __retval_;
    }
    public GeomAbs_JoinType JoinType
    {
        get
        {
            // The native enum value is cast directly, so the managed and native join type enums
            // must keep matching numeric values.
            var __retval = BRepFill_Evolved__JoinType_89175e9(NativeInstance);
            GC.KeepAlive(this);
            return (GeomAbs_JoinType)__retval;
        }
    }
    /// <summary>
    /// Returns the first face generated
    /// </summary>
    public TopoDS_Shape Top
    {
        get
        {
            var __retval = BRepFill_Evolved__Top_91e5502(NativeInstance);
            var __retval_ = _ToNET(__retval);
            GC.KeepAlive(this);
            return __retval_;
        }
    }
    /// <summary>
    /// Returns the last face generated
    /// </summary>
    public TopoDS_Shape Bottom
    {
        get
        {
            var __retval = BRepFill_Evolved__Bottom_91e5502(NativeInstance);
            var __retval_ = _ToNET(__retval);
            GC.KeepAlive(this);
            return __retval_;
        }
    }
}
