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
/// Describes functions for constructing a filling surface. To use this filled surface algorithm you specify boundary
/// constraints, i.e. points, edges and continuous conditions. You determine the degree of the filled surface and the
/// number of points through which this surface must pass. Once you have done this the surface is built and you can query
/// the algorithm for the constructed surface and errors.
/// </summary>
public unsafe partial class BRepFill_Filling : FillingOwner
{
    public static unsafe global::BRepFill_Filling* To(IntPtr instancePtr)
    {
        if (instancePtr == IntPtr.Zero)
        {
            return (global::BRepFill_Filling*)0;
        }
        return  (global::BRepFill_Filling*)instancePtr.ToPointer();
    }
    public static unsafe BRepFill_Filling Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        if (IntPtr.Zero == instance)
        {
            return null;
        }
        return new BRepFill_Filling((global::BRepFill_Filling*)instance.ToPointer(), deleteOnFinalize);
    }
    public static unsafe BRepFill_Filling Cast(IntPtr instance)
    {
        if (IntPtr.Zero == instance)
        {
            return null;
        }
        return new BRepFill_Filling((global::BRepFill_Filling*)instance.ToPointer());
    }
    /// <summary>
    /// The clone wraps the same native filling object without owning it.
    /// </summary>
    public override unsafe object Clone()
    {
        return new BRepFill_Filling(NativeInstance, false);
    }
    /// <summary>
    /// Sets the algorithm for constraint computation. This consists of  - the tolerance to points in parametric space
    /// Tol2d,  - the tolerance to points in real space Tol3d,  - the tolerance to angles TolAng, and  - the tolerance to
    /// curvature TolCurv. You can use this function to set the same default values (as follows) as those set by the
    /// constructor:  - Tol2d = 1.e-5,  - Tol3d = 1.e-4,  - TolAng =1.e-2, and  - TolCurv = 1.e-1.
    /// </summary>
    public void SetConstrParam()
    {
        var Self_ = NativeInstance;
        // These values match the constructor defaults given in the summary: Tol2d 1e-5, Tol3d
        // 1e-4, TolAng 1e-2, TolCurv 1e-1.
        double Tol2d_ = 1e-05;
        double Tol3d_ = 0.0001;
        double TolAng_ = 0.01;
        double TolCurv_ = 0.1;
        BRepFill_Filling__SetConstrParam_b7b2b12(Self_, Tol2d_, Tol3d_, TolAng_, TolCurv_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the algorithm for constraint computation. This consists of  - the tolerance to points in parametric space
    /// (Tol2d = 1.e-5),  - the tolerance to points in real space Tol3d,  - the tolerance to angles TolAng, and  - the
    /// tolerance to curvature TolCurv. You can use this function to set the same default values (as follows) as those set by
    /// the constructor:  - Tol3d = 1.e-4,  - TolAng = 1.e-2, and  - TolCurv = 1.e-1.
    /// </summary>
    public void SetConstrParam(double Tol2d)
    {
        var Self_ = NativeInstance;
        // Only Tol2d comes from the caller; the remaining tolerances fall back to their defaults.
        double Tol3d_ = 0.0001;
        double TolAng_ = 0.01;
        double TolCurv_ = 0.1;
        BRepFill_Filling__SetConstrParam_b7b2b12(Self_, Tol2d, Tol3d_, TolAng_, TolCurv_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the algorithm for constraint computation. This consists of  - the tolerance to points in parametric space
    /// (Tol2d = 1.e-5),  - the tolerance to points in real space (Tol3d = 1.e-4), - the tolerance to angles TolAng, and  -
    /// the tolerance to curvature TolCurv. which have the same default values as those set by the constructor:   - TolAng =
    /// 1.e-2, and - TolCurv = 1.e-1.
    /// </summary>
    public void SetConstrParam(double Tol2d, double Tol3d)
    {
        var Self_ = NativeInstance;
        double TolAng_ = 0.01;
        double TolCurv_ = 0.1;
        BRepFill_Filling__SetConstrParam_b7b2b12(Self_, Tol2d, Tol3d, TolAng_, TolCurv_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the algorithm for constraint computation. This consists of  - the tolerance to points in parametric space
    /// (Tol2d = 1.e-5),  - the tolerance to points in real space (Tol3d = 1.e-4), - the tolerance to angles  - the tolerance
    /// to curvature TolCurv. You can use this function to set the same default values (as follows) as those set by the
    /// constructor:  - TolAng = 1.e-2, and  - TolCurv = 1.e-1.
    /// </summary>
    public void SetConstrParam(double Tol2d, double Tol3d, double TolAng)
    {
        var Self_ = NativeInstance;
        double TolCurv_ = 0.1;
        BRepFill_Filling__SetConstrParam_b7b2b12(Self_, Tol2d, Tol3d, TolAng, TolCurv_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the algorithm for constraint computation. This consists of  - the tolerance to points in parametric space
    /// (Tol2d = 1.e-5),  - the tolerance to points in real space (Tol3d = 1.e-4), - the tolerance to angles (TolAng = 1.e-2)
    /// and  - the tolerance to curvature TolCurv.
    /// </summary>
    public void SetConstrParam(double Tol2d, double Tol3d, double TolAng, double TolCurv)
    {
        var Self_ = NativeInstance;
        BRepFill_Filling__SetConstrParam_b7b2b12(Self_, Tol2d, Tol3d, TolAng, TolCurv);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the resolution value for a two-dimensional curve. You can use this function to set the same default values (as
    /// follows) as those set by the constructor: Anisotropy = False, 2d_fairing = 15, G3_important = 0, Degree = 3, and
    /// NbIt = 2.
    /// </summary>
    public void SetResolParam()
    {
        var Self_ = NativeInstance;
        // Defaults are degree 3, 15 points on each curve, 2 iterations and no anisotropy.
        int Degree_ = 3;
        int NbPtsOnCur_ = 15;
        int NbIter_ = 2;
        bool Anisotropie_ = false;
        BRepFill_Filling__SetResolParam_d8b41f0(Self_, Degree_, NbPtsOnCur_, NbIter_, Anisotropie_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the resolution value for a two-dimensional curve. You can use this function to set the same default values (as
    /// follows) as those set by the constructor: 2d_fairing = 15, Anisotropy = False, G3_important = 0, and NbIt = 2.
    /// </summary>
    public void SetResolParam(int Degree)
    {
        var Self_ = NativeInstance;
        int NbPtsOnCur_ = 15;
        int NbIter_ = 2;
        bool Anisotropie_ = false;
        BRepFill_Filling__SetResolParam_d8b41f0(Self_, Degree, NbPtsOnCur_, NbIter_, Anisotropie_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the resolution value for a two-dimensional curve. You can use this function to set the same default values (as
    /// follows) as those set by the constructor: Anisotropy = False, G3_important = 0, and NbIt = 2.
    /// </summary>
    public void SetResolParam(int Degree, int NbPtsOnCur)
    {
        var Self_ = NativeInstance;
        int NbIter_ = 2;
        bool Anisotropie_ = false;
        BRepFill_Filling__SetResolParam_d8b41f0(Self_, Degree, NbPtsOnCur, NbIter_, Anisotropie_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the resolution value for a two-dimensional curve. You can use this function to set the same default values (as
    /// follows) as those set by the constructor: Anisotropy = False, and G3_important = 0.
    /// </summary>
    public void SetResolParam(int Degree, int NbPtsOnCur, int NbIter)
    {
        var Self_ = NativeInstance;
        bool Anisotropie_ = false;
        BRepFill_Filling__SetResolParam_d8b41f0(Self_, Degree, NbPtsOnCur, NbIter, Anisotropie_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the resolution value for a two-dimensional curve. You can use this function to set the same default values (as
    /// follows) as those set by the constructor: G3_important = 0.
    /// </summary>
    public void SetResolParam(int Degree, int NbPtsOnCur, int NbIter, [MarshalAs(UnmanagedType.U1)] bool Anisotropie)
    {
        var Self_ = NativeInstance;
        BRepFill_Filling__SetResolParam_d8b41f0(Self_, Degree, NbPtsOnCur, NbIter, Anisotropie);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the given approximation parameters by  - the maximum degree for the approximation polynomial,  - the maximum
    /// number of segments for the approximation polynomial.
    /// </summary>
    public void SetApproxParam()
    {
        var Self_ = NativeInstance;
        // Defaults are a maximum degree of 8 and a maximum of 9 segments.
        int MaxDeg_ = 8;
        int MaxSegments_ = 9;
        BRepFill_Filling__SetApproxParam_f09b8cb(Self_, MaxDeg_, MaxSegments_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the given approximation parameters by  - the maximum degree for the approximation polynomial,  - the maximum
    /// number of segments for the approximation polynomial. the maximum number of segments is Default = 9.
    /// </summary>
    public void SetApproxParam(int MaxDeg)
    {
        var Self_ = NativeInstance;
        int MaxSegments_ = 9;
        BRepFill_Filling__SetApproxParam_f09b8cb(Self_, MaxDeg, MaxSegments_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the given approximation parameters by  - the maximum degree for the approximation polynomial,  - the maximum
    /// number of segments for the approximation polynomial.
    /// </summary>
    public void SetApproxParam(int MaxDeg, int MaxSegments)
    {
        var Self_ = NativeInstance;
        BRepFill_Filling__SetApproxParam_f09b8cb(Self_, MaxDeg, MaxSegments);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Gives the algorithm an initial surface for Build to start from.
    /// </summary>
    public void LoadInitSurface(TopoDS_Face aFace)
    {
        var Self_ = NativeInstance;
        var aFace_ = aFace.NativeInstance;
        BRepFill_Filling__LoadInitSurface_2d17b43(Self_, aFace_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Builds constraints on the surface <Support>. If  - Type is C0, the surface passes through the point with the
    /// parameters (u,v) in 3D space.  - Type is G1, the surface passes through the point with the parameters (u,v) in 3D
    /// space, and the constraint is G1 to Support.  - Type is C0, the surface passes through the point <Point> in 3D space.
    /// - Type is G1 the surface passes through the point Point in 3D space, and the constraint is G1 to <Support>. <Order>
    /// can be one of the following continuity levels:  - C0, continuous surface  - G1, continuity of first order (square
    /// root of the tangent ratio)  - G2, continuity of second order (square root of the normal radius). The index of the
    /// constraint is returned.
    /// </summary>
    public int Add(double U, double V, TopoDS_Face Support, GeomAbs_Shape Order)
    {
        var Self_ = NativeInstance;
        var Support_ = Support.NativeInstance;
        int __retval;
        // The managed enum is cast straight to the native one, so the two enums must keep
        // identical values.
        __retval = BRepFill_Filling__Add_c0c4417(Self_, U, V, Support_, (global::GeomAbs_Shape)Order);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Builds constraints on the surface <Support>. If  - Type is C0, the surface passes through the point with the
    /// parameters (u,v) in 3D space.  - Type is G1, the surface passes through the point with the parameters (u,v) in 3D
    /// space, and the constraint is G1 to Support.  - Type is C0, the surface passes through the point <Point> in 3D space.
    /// - Type is G1 the surface passes through the point Point in 3D space, and the constraint is G1 to <Support>. <Order>
    /// can be one of the following continuity levels:  - C0, continuous surface  - G1, continuity of first order (square
    /// root of the tangent ratio)  - G2, continuity of second order (square root of the normal radius). The index of the
    /// constraint is returned.
    /// </summary>
    public int Add(gp_Pnt Point)
    {
        var Self_ = NativeInstance;
        var Point_ = Point._ToCPP();
        int __retval;
        // The returned integer is the constraint index, which can later be passed to G0Error,
        // G1Error and G2Error.
        __retval = BRepFill_Filling__Add_f412916(Self_, Point_);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Builds constraints on the surface <Support> If  - Type is C0, the surface passes through the point with the
    /// parameters (u,v) in 3D space.  - Type is G1, the surface passes through the point with the parameters (u,v) in 3D
    /// space, and the constraint is G1 to Support.  - Type is C0, the surface passes through the point <Point> in 3D space.
    /// - Type is G1 the surface passes through the point Point in 3D space, and the constraint is G1 to <Support>. <Order>
    /// can be one of the following continuity levels:  - C0, continuous surface  - G1, continuity of first order (square
    /// root of the tangent ratio)  - G2, continuity of second order (square root of the normal radius). The index of the
    /// constraint is returned.
    /// </summary>
    public int Add(TopoDS_Face Support, GeomAbs_Shape Order)
    {
        var Self_ = NativeInstance;
        var Support_ = Support.NativeInstance;
        int __retval;
        __retval = BRepFill_Filling__Add_50dbdac(Self_, Support_, (global::GeomAbs_Shape)Order);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Adds <anEdge> as a constraint to be respected in the range [Order of <anEdge>, Order]. If  - points at the start and
    /// end points of this edge are to belong to the surface being built, the edge must lie on <Support>.  - if Support is
    /// set to Null, no surface is to contain the edge being added to the set of constraints as well as its extremities.
    /// <Order> can be one of the following continuity levels:   - GO, continuous surface  - G1, continuity of first order
    /// (square root of the tangent ratio)  - G2, continuity of second order (square root of the normal radius). The index
    /// of the constraint is returned.
    /// </summary>
    public int Add(TopoDS_Edge anEdge, TopoDS_Face Support, GeomAbs_Shape Order)
    {
        var Self_ = NativeInstance;
        var anEdge_ = anEdge.NativeInstance;
        var Support_ = Support.NativeInstance;
        int __retval;
        // Overloads without IsBound pass true, treating the edge as a boundary constraint.
        __retval = BRepFill_Filling__Add_4c966ae(Self_, anEdge_, Support_, (global::GeomAbs_Shape)Order, true);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Adds <anEdge> as a constraint to be respected in the range [Order of <anEdge>, Order]. If  - points at the start and
    /// end points of this edge are to belong to the surface being built, the edge must lie on <Support>.  - if Support is
    /// set to Null, no surface is to contain the edge being added to the set of constraints as well as its extremities.
    /// <Order> can be one of the following continuity levels:   - GO, continuous surface  - G1, continuity of first order
    /// (square root of the tangent ratio)  - G2, continuity of second order (square root of the normal radius). The index
    /// of the constraint is returned.
    /// </summary>
    public int Add(TopoDS_Edge anEdge, TopoDS_Face Support, GeomAbs_Shape Order, [MarshalAs(UnmanagedType.U1)] bool IsBound)
    {
        var Self_ = NativeInstance;
        var anEdge_ = anEdge.NativeInstance;
        var Support_ = Support.NativeInstance;
        int __retval;
        __retval = BRepFill_Filling__Add_4c966ae(Self_, anEdge_, Support_, (global::GeomAbs_Shape)Order, IsBound);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Adds <anEdge> as a constraint to be respected in the range [Order of <anEdge>, Order]. Supportlists faces of this
    /// edge. If there is no face, support is computed by BRep_Tool. <Order> can be one of the following continuity levels:
    /// - GO, continuous surface  - G1, continuity of first order (square root of the tangent ratio)  - G2, continuity of
    /// second order (square root of the normal radius). The index of the constraint is returned.
    /// </summary>
    public int Add(TopoDS_Edge anEdge, GeomAbs_Shape Order)
    {
        var Self_ = NativeInstance;
        var anEdge_ = anEdge.NativeInstance;
        int __retval;
        // The support face is not passed here; per the summary, it comes from the edge's own faces
        // or is computed by BRep_Tool.
        __retval = BRepFill_Filling__Add_a56591f(Self_, anEdge_, (global::GeomAbs_Shape)Order, true);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Adds <anEdge> as a constraint to be respected in the range [Order of <anEdge>, Order]. Supportlists faces of this
    /// edge. If there is no face, support is computed by BRep_Tool. <Order> can be one of the following continuity levels:
    /// - GO, continuous surface  - G1, continuity of first order (square root of the tangent ratio)  - G2, continuity of
    /// second order (square root of the normal radius). The index of the constraint is returned.
    /// </summary>
    public int Add(TopoDS_Edge anEdge, GeomAbs_Shape Order, [MarshalAs(UnmanagedType.U1)] bool IsBound)
    {
        var Self_ = NativeInstance;
        var anEdge_ = anEdge.NativeInstance;
        int __retval;
        __retval = BRepFill_Filling__Add_a56591f(Self_, anEdge_, (global::GeomAbs_Shape)Order, IsBound);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Computes the surface in the areas limited by the boundary constraints and filling constraints. The algorithm is
    /// initialized with an initial surface if one is given.
    /// </summary>
    public void Build()
    {
        var Self_ = NativeInstance;
        // Uses every constraint added so far; IsDone reports whether it succeeded.
        BRepFill_Filling__Build_2968386(Self_);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Tests whether the algorithm has successfully built the surface (the Build function has been run). One of the
    /// following is returned:  - Standard_True if the surface is built, or -Standard_False if the Build function has not
    /// been run.
    /// </summary>
    public bool IsDone
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool __retval;
            __retval = BRepFill_Filling__IsDone_a8fff19(NativeInstance);
            GC.KeepAlive(this);
            return __retval;
        }
    }
    public TopTools_ListOfShape Generated(TopoDS_Shape S)
    {
        var Self_ = NativeInstance;
        var S_ = S._ToCPP();
        // The result is wrapped as a new managed list before KeepAlive, so the algorithm stays
        // alive while the list is built.
        var __retval = BRepFill_Filling__Generated_0597450(Self_, S_);
        var __retval_ = new TopTools_ListOfShape(__retval);
        GC.KeepAlive(this);
        return __retval_;
    }
    /// <summary>
    /// Returns the maximum distance error of the built surface with respect to the constraint constraint number Index in
    /// real space. You can use this function to ascertain whether or not you must change tangency constraints or point
    /// constraints into curve constraints.
    /// </summary>
    public double G0Error(int Index)
    {
        var Self_ = NativeInstance;
        double __retval;
        // Index must be a value that Add returned.
        __retval = BRepFill_Filling__G0Error_977b9f6(Self_, Index);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Returns the maximum distance error of the built surface with respect to the boundary constraints in real space. You
    /// can use this function to ascertain whether or not you must change tangency constraints or point constraints into
    /// curve constraints.
    /// </summary>
    public double G0Error()
    {
        var Self_ = NativeInstance;
        double __retval;
        // Gives the worst distance error over all boundary constraints, not for a single one.
        __retval = BRepFill_Filling__G0Error_15e1fa2(Self_);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Returns the maximum angle error between the tangent of the built surface and the tangents or normals being respected
    /// by the boundary constraint constraint number Index.
    /// </summary>
    public double G1Error(int Index)
    {
        var Self_ = NativeInstance;
        double __retval;
        // Gives the angle error for the constraint that Add returned as Index.
        __retval = BRepFill_Filling__G1Error_977b9f6(Self_, Index);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Returns the maximum angle error between the tangent of the built surface and the tangents or normals being respected
    /// by the boundary constraints.
    /// </summary>
    public double G1Error()
    {
        var Self_ = NativeInstance;
        double __retval;
        __retval = BRepFill_Filling__G1Error_15e1fa2(Self_);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Returns the maximum difference between the normal of the built surface and the normals with which it must be
    /// connected for constraint number Index.
    /// </summary>
    public double G2Error(int Index)
    {
        var Self_ = NativeInstance;
        double __retval;
        // Gives the normal-difference error for the constraint with the index returned by Add.
        __retval = BRepFill_Filling__G2Error_977b9f6(Self_, Index);
        GC.KeepAlive(this);
        return __retval;
    }
    /// <summary>
    /// Returns the maximum difference between the normal of the built surface and the normals with which it must be
    /// connected in real space on the boundary constraints.
    /// </summary>
    public double G2Error()
    {
        var Self_ = NativeInstance;
        double __retval;
        __retval = BRepFill_Filling__G2Error_15e1fa2(Self_);
        GC.KeepAlive(this);
        return __retval;
    }
}
