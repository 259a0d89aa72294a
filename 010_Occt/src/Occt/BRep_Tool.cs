/*
 * Collects static queries that read geometry, tolerance and flag data off topological shapes by
 * forwarding to Module1 routines. Each method taking edge, face or vertex wrappers checks them
 * from last to first and throws NullReferenceException on a null before its native query. The two
 * methods taking a TopoDS_Shape pass it through Module1._ToCPP without that check. Methods with
 * out parameters first create the output object and assign it to the out variable, then pass its
 * native form to the routine.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe class BRep_Tool 
    {
        #region Methods

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsClosed(Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
        {
            // F's native pointer is taken before E is checked, so a null F throws first even when
            // E is also null.
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;var _F_ = F.NativeInstance;
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.brwv(E.NativeInstance, _F_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsClosed(Occt.TopoDS_Shape S)
        {
            // This overload has no null check; it passes the shape through Module1._ToCPP to the
            // same routine name as the edge-and-face overload.
            return Module1.brwv(Module1._ToCPP(S));
        }

        public static Occt.Geom_Surface Surface(Occt.TopoDS_Face F, out TopLoc_Location L)
        {
        // The location object is created and assigned to L before F is checked; its native form is
        // what the routine receives as the location argument.
        TopLoc_Location outL; outL = new TopLoc_Location(); L = outL; var _outL_ = Module1._ToCPP(outL);
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;return Module1._ToNET(Module1.buke(F.NativeInstance, _outL_));
        }

        public static Occt.Poly_Triangulation Triangulation(Occt.TopoDS_Face F, out TopLoc_Location L)
        {
        TopLoc_Location outL; outL = new TopLoc_Location(); L = outL; var _outL_ = Module1._ToCPP(outL);
            // Passes 0 as the mesh purpose, the slot the next overload fills from theMeshPurpose
            // cast to uint.
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;return Module1._ToNET(Module1.bums(F.NativeInstance, _outL_, 0));
        }

        public static Occt.Poly_Triangulation Triangulation(Occt.TopoDS_Face F, out TopLoc_Location L, Occt.Poly_MeshPurpose theMeshPurpose)
        {
        TopLoc_Location outL; outL = new TopLoc_Location(); L = outL; var _outL_ = Module1._ToCPP(outL);
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;return Module1._ToNET(Module1.bums(F.NativeInstance, _outL_, ((uint) theMeshPurpose)));
        }

        public static Occt.Poly_ListOfTriangulation Triangulations(Occt.TopoDS_Face theFace, out TopLoc_Location theLocation)
        {
        TopLoc_Location outtheLocation; outtheLocation = new TopLoc_Location(); theLocation = outtheLocation; var _outtheLocation_ = Module1._ToCPP(outtheLocation);
            // Wraps the returned native list with the Poly_ListOfTriangulation one-argument
            // constructor, unlike the other queries, which use Module1._ToNET.
            if(ReferenceEquals(theFace, null)) { throw new NullReferenceException();} ;return new Poly_ListOfTriangulation(Module1.bumr(theFace.NativeInstance, _outtheLocation_));
        }

        /// <summary>
        /// All three Tolerance overloads call the routine name bumq; the vertex, edge or face
        /// pointer type selects the overload.
        /// </summary>
        public static double Tolerance(Occt.TopoDS_Vertex V)
        {
            if(ReferenceEquals(V, null)) { throw new NullReferenceException();} ;return Module1.bumq(V.NativeInstance);
        }

        public static double Tolerance(Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.bumq(E.NativeInstance);
        }

        public static double Tolerance(Occt.TopoDS_Face F)
        {
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;return Module1.bumq(F.NativeInstance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool NaturalRestriction(Occt.TopoDS_Face F)
        {
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;return Module1.btnj(F.NativeInstance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsGeometric(Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.bume(E.NativeInstance);
        }

        public static Occt.Poly_Polygon3D Polygon3D(Occt.TopoDS_Edge E, out TopLoc_Location L)
        {
        TopLoc_Location outL; outL = new TopLoc_Location(); L = outL; var _outL_ = Module1._ToCPP(outL);
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1._ToNET(Module1.bumc(E.NativeInstance, _outL_));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SameParameter(Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.bumm(E.NativeInstance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SameRange(Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.buml(E.NativeInstance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Degenerated(Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.bumk(E.NativeInstance);
        }

        public static void UVPoints(Occt.TopoDS_Edge E, Occt.TopoDS_Face F, out gp_Pnt2d PFirst, out gp_Pnt2d PLast)
        {
        // Both output points are created and assigned to the out parameters before any null check;
        // their native forms are passed as the third and fourth arguments.
        gp_Pnt2d outPFirst; outPFirst = new gp_Pnt2d(); PFirst = outPFirst; var _outPFirst_ = Module1._ToCPP(outPFirst);
        gp_Pnt2d outPLast; outPLast = new gp_Pnt2d(); PLast = outPLast; var _outPLast_ = Module1._ToCPP(outPLast);
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;var _F_ = F.NativeInstance;
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;Module1.bumi(E.NativeInstance, _F_, _outPFirst_, _outPLast_);
        }

        public static void SetUVPoints(Occt.TopoDS_Edge E, Occt.TopoDS_Face F, gp_Pnt2d PFirst, gp_Pnt2d PLast)
        {
        // The input points are converted without a null check; only F and E are checked.
        var _PFirst_ = Module1._ToCPP(PFirst);
        var _PLast_ = Module1._ToCPP(PLast);
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;var _F_ = F.NativeInstance;
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;Module1.bumh(E.NativeInstance, _F_, _PFirst_, _PLast_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasContinuity(Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.bumg(E.NativeInstance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasContinuity(Occt.TopoDS_Edge E, Occt.TopoDS_Face F1, Occt.TopoDS_Face F2)
        {
            // Checks F2, then F1, then E before passing all three native pointers to bumg, the
            // same name the one-edge overload uses.
            if(ReferenceEquals(F2, null)) { throw new NullReferenceException();} ;var _F2_ = F2.NativeInstance;
            if(ReferenceEquals(F1, null)) { throw new NullReferenceException();} ;var _F1_ = F1.NativeInstance;
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return Module1.bumg(E.NativeInstance, _F1_, _F2_);
        }

        public static Occt.GeomAbs_Shape Continuity(Occt.TopoDS_Edge E, Occt.TopoDS_Face F1, Occt.TopoDS_Face F2)
        {
            if(ReferenceEquals(F2, null)) { throw new NullReferenceException();} ;var _F2_ = F2.NativeInstance;
            if(ReferenceEquals(F1, null)) { throw new NullReferenceException();} ;var _F1_ = F1.NativeInstance;
            // The native result is cast straight to GeomAbs_Shape without any range check.
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;return ((Occt.GeomAbs_Shape) Module1.bumf(E.NativeInstance, _F1_, _F2_));
        }

        public static double Parameter(Occt.TopoDS_Vertex V, Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
        {
            if(ReferenceEquals(F, null)) { throw new NullReferenceException();} ;var _F_ = F.NativeInstance;
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;var _E_ = E.NativeInstance;
            // Vertex, edge and face are all checked before the call; the two-argument overload
            // below drops the face and calls the same routine name.
            if(ReferenceEquals(V, null)) { throw new NullReferenceException();} ;return Module1.bump(V.NativeInstance, _E_, _F_);
        }

        public static double Parameter(Occt.TopoDS_Vertex V, Occt.TopoDS_Edge E)
        {
            if(ReferenceEquals(E, null)) { throw new NullReferenceException();} ;var _E_ = E.NativeInstance;
            if(ReferenceEquals(V, null)) { throw new NullReferenceException();} ;return Module1.bump(V.NativeInstance, _E_);
        }

        public static double MaxTolerance(Occt.TopoDS_Shape theShape, Occt.TopAbs_ShapeEnum theSubShape)
        {
            // Casts the managed TopAbs_ShapeEnum to the native enum of the same name; theShape is
            // not null-checked here.
            return Module1.bumn(Module1._ToCPP(theShape), ((global::TopAbs_ShapeEnum) theSubShape));
        }
        #endregion 
    }
}
