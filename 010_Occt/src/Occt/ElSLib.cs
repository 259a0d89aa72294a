using System;

namespace Occt
{

/// <summary>
///  Defines analytic functions and data types for surfaces of elementary analytical geometry (EGA).
/// The  geometric descriptions are: 
///  - cones 
///  - cylinders 
///  - planes 
///  - spheres 
///  - tori.
/// A constant U- or V- coordinate is a direction tangential to  the surface.
/// Such  a  direction  must  not be confused with  an  outward normal to the surface.
/// The  geometric descriptions of surfaces mentioned above refer to a right-handed local Cartesian coordinate system  called the <i>local coordinate system</i> of the surface.
/// The local coordinate systems are represented by an instance of the class gp_Ax3 .
/// Remember that in an instance of this class the local  definition of the local coordinate system is defined by  the right-handed Cartesian coordinate system.
/// </summary>
public sealed class ElSLib
{

    /// <summary>
    ///  Computes the point P of parameters (U, V) on the torus T.
    /// </summary>
    public static unsafe void PointOnTorus(double U, double V, Occt.gp_Torus T, out Occt.gp_Pnt P)
    {
        // The out point is created before its native pointer is taken, so the native routine has a
        // target to write into. C# also requires every out parameter to be assigned before the
        // method returns.
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Torus* local_T = global::Module1._ToCPP(T);
        // The torus is passed to the native routine as its axis placement: the cast to gp_Ax3*
        // reads the placement from the start of the native object. The two doubles at offsets 96
        // and 104 sit next to each other, 104 - 96 = 8 bytes, the size of one double. They go in
        // the same argument slots where TorusD0 passes MajorRadius and MinorRadius, so these
        // offsets must match the native gp_Torus layout exactly.
        global::Module1.cebx(U, V, (global::gp_Ax3*)local_T, *(double*)((IntPtr)local_T + 96), *(double*)((IntPtr)local_T + 104), local_P);
    }

    public static unsafe void PointOnSphere(double U, double V, Occt.gp_Sphere S, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Sphere* local_S = global::Module1._ToCPP(S);
        // The double at offset 96 of the native sphere goes into the slot that SphereD0 fills with
        // Radius. The sphere's placement is read from the start of the object through the gp_Ax3*
        // cast.
        global::Module1.ceby(U, V, (global::gp_Ax3*)local_S, *(double*)((IntPtr)local_S + 96), local_P);
    }

    public static unsafe void PointOnCylinder(double U, double V, Occt.gp_Cylinder C, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Cylinder* local_C = global::Module1._ToCPP(C);
        // The double at offset 96 of the native cylinder goes into the slot that CylinderD0 fills
        // with Radius. This routine is the same one CylinderD0 calls, so both paths give the same
        // point for equal inputs.
        global::Module1.cebz(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), local_P);
    }

    public static unsafe void PointOnCone(double U, double V, Occt.gp_Cone C, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Cone* local_C = global::Module1._ToCPP(C);
        // Same layout rule as the torus: the placement is at the start of the native cone, and the
        // doubles at 96 and 104 take the slots that ConeD0 fills with Radius and SAngle, in that
        // order. Swapping them would silently change the surface.
        global::Module1.ceca(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), *(double*)((IntPtr)local_C + 104), local_P);
    }

    public static unsafe void PointOnPlane(double U, double V, Occt.gp_Pln Pl, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        // A plane carries no radius, so only its placement is handed over: the native plane
        // pointer is reinterpreted as gp_Ax3*, which relies on the placement being stored at the
        // start of the object. This is the same routine that PlaneD0 calls.
        global::gp_Ax3* local_Pos = (global::gp_Ax3*)global::Module1._ToCPP(Pl);
        global::Module1.cecb(U, V, local_Pos, local_P);
    }

    /// <summary>
    ///  Computes the point P of parameters (U, V) on the torus T and the first derivatives Vu, Vv in the directions U and V.
    /// </summary>
    public static unsafe void PointAndTangentsOnTorus(double U, double V, Occt.gp_Torus T, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        // Every out value is allocated before any pointer is taken, so each native pointer refers
        // to an object the caller will receive. The native routine writes its results through
        // these pointers rather than returning them.
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Torus* local_T = global::Module1._ToCPP(T);
        // Same offsets as PointOnTorus. The routine is the one TorusD1 calls, so the two give the
        // same P, Vu and Vv for matching placement and radii.
        global::Module1.cebs(U, V, (global::gp_Ax3*)local_T, *(double*)((IntPtr)local_T + 96), *(double*)((IntPtr)local_T + 104), local_P, local_Vu, local_Vv);
    }

    public static unsafe void PointAndTangentsOnSphere(double U, double V, Occt.gp_Sphere S, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Sphere* local_S = global::Module1._ToCPP(S);
        // The double at offset 96 fills the Radius slot of SphereD1's routine.
        global::Module1.cebt(U, V, (global::gp_Ax3*)local_S, *(double*)((IntPtr)local_S + 96), local_P, local_Vu, local_Vv);
    }

    public static unsafe void PointAndTangentsOnCylinder(double U, double V, Occt.gp_Cylinder C, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Cylinder* local_C = global::Module1._ToCPP(C);
        // The double at offset 96 fills the Radius slot of CylinderD1's routine.
        global::Module1.cebu(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), local_P, local_Vu, local_Vv);
    }

    public static unsafe void PointAndTangentsOnCone(double U, double V, Occt.gp_Cone C, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Cone* local_C = global::Module1._ToCPP(C);
        // Offsets 96 and 104 fill the Radius and SAngle slots of ConeD1's routine, in that order.
        global::Module1.cebv(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), *(double*)((IntPtr)local_C + 104), local_P, local_Vu, local_Vv);
    }

    public static unsafe void PointAndTangentsOnPlane(double U, double V, Occt.gp_Pln Pl, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        // Only the placement at the start of the native plane is passed; there is no size
        // parameter for a plane.
        global::gp_Ax3* local_Pos = (global::gp_Ax3*)global::Module1._ToCPP(Pl);
        global::Module1.cebw(U, V, local_Pos, local_P, local_Vu, local_Vv);
    }

    /// <summary>
    ///  Computes the point P of parameters (U, V) on the torus T and its first and second  derivatives in the directions U and V.
    /// </summary>
    public static unsafe void PointAndCurvaturesOnTorus(double U, double V, Occt.gp_Torus T, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        // All six outputs are allocated first. The native call fills P, then the first derivatives
        // Vu and Vv, then the second derivatives Vuu, Vvv and Vuv, in the argument order used
        // below.
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Torus* local_T = global::Module1._ToCPP(T);
        // Same offsets as PointOnTorus. The routine is the one TorusD2 calls.
        global::Module1.cebo(U, V, (global::gp_Ax3*)local_T, *(double*)((IntPtr)local_T + 96), *(double*)((IntPtr)local_T + 104), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    public static unsafe void PointAndCurvaturesOnSphere(double U, double V, Occt.gp_Sphere S, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Sphere* local_S = global::Module1._ToCPP(S);
        // The double at offset 96 fills the Radius slot of SphereD2's routine.
        global::Module1.cebp(U, V, (global::gp_Ax3*)local_S, *(double*)((IntPtr)local_S + 96), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    public static unsafe void PointAndCurvaturesOnCylinder(double U, double V, Occt.gp_Cylinder C, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Cylinder* local_C = global::Module1._ToCPP(C);
        // The double at offset 96 fills the Radius slot of CylinderD2's routine.
        global::Module1.cebq(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    public static unsafe void PointAndCurvaturesOnCone(double U, double V, Occt.gp_Cone C, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Cone* local_C = global::Module1._ToCPP(C);
        // Offsets 96 and 104 fill the Radius and SAngle slots of ConeD2's routine.
        global::Module1.cebr(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), *(double*)((IntPtr)local_C + 104), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    /// <summary>
    ///  Computes the point P of parameters (U, V) on the torus T and its first, second   and third derivatives in the directions U and V.
    /// </summary>
    public static unsafe void PointAndThirdDerivativesOnTorus(double U, double V, Occt.gp_Torus T, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        // All ten outputs are allocated before the call. The native argument order is P, Vu, Vv,
        // Vuu, Vvv, Vuv, Vuuu, Vvvv, Vuuv, Vuvv, and reordering the pointers would swap the
        // returned derivatives.
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Torus* local_T = global::Module1._ToCPP(T);
        // Same offsets as PointOnTorus. The routine is the one TorusD3 calls; its comment states
        // that a negative radius raises ConstructionError.
        global::Module1.cebk(U, V, (global::gp_Ax3*)local_T, *(double*)((IntPtr)local_T + 96), *(double*)((IntPtr)local_T + 104), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    public static unsafe void PointAndThirdDerivativesOnSphere(double U, double V, Occt.gp_Sphere S, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Sphere* local_S = global::Module1._ToCPP(S);
        // The double at offset 96 fills the Radius slot of SphereD3's routine.
        global::Module1.cebl(U, V, (global::gp_Ax3*)local_S, *(double*)((IntPtr)local_S + 96), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    public static unsafe void PointAndThirdDerivativesOnCylinder(double U, double V, Occt.gp_Cylinder C, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Cylinder* local_C = global::Module1._ToCPP(C);
        // The double at offset 96 fills the Radius slot of CylinderD3's routine.
        global::Module1.cebm(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    public static unsafe void PointAndThirdDerivativesOnCone(double U, double V, Occt.gp_Cone C, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Cone* local_C = global::Module1._ToCPP(C);
        // Offsets 96 and 104 fill the Radius and SAngle slots of ConeD3's routine. ConeD3's
        // comment also lists SAngle = 0.0 as raising ConstructionError, so a cone whose stored
        // angle is zero takes the same path.
        global::Module1.cebn(U, V, (global::gp_Ax3*)local_C, *(double*)((IntPtr)local_C + 96), *(double*)((IntPtr)local_C + 104), local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    /// <summary>
    ///  Computes the point of parameter (U, V) on the plane défined
    /// by the position Pos.
    ///  	The U parameter is meaningless.
    /// </summary>
    public static unsafe void PlaneD0(double U, double V, Occt.gp_Ax3 Pos, out Occt.gp_Pnt P)
    {
        // U and V are passed through unchanged together with the placement; the plane is fully
        // described by Pos.
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        global::Module1.cecb(U, V, local_Pos, local_P);
    }

    /// <summary>
    ///  Computes the point of parameter (U, V) on the cone defined by the cone semi-angle SAngle, its apex Pos.Location  its radius Radius and its main Axis.
    /// Warnings
    /// 1) V    is the coordinate along  the cone axis (N,Vx,Vy)
    /// where	N  = Pos.Direction ^ Pos.XDirection
    /// Vx = Pos.XDirection
    /// Vy = N    ^ Pos.XDirection
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void ConeD0(double U, double V, Occt.gp_Ax3 Pos, double Radius, double SAngle, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // Radius and SAngle are passed straight through with no check here. Any validation, such
        // as ConstructionError for a negative radius, happens in the native routine.
        global::Module1.ceca(U, V, local_Pos, Radius, SAngle, local_P);
    }

    /// <summary>
    ///  Computes the  point of parameter (U, V) on the cylinder defined by the radius Radius and  it's axis Pos.
    ///  : U  = Ang    V  = Length on the axis (Dir,Vx,Vy)
    ///  where	Dir = Pos.Direction ^ Pos.XDirection
    /// Vx  = Pos.Direction,
    /// Vy  = Dir ^ Pos.Direction.
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void CylinderD0(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // Radius is passed without a check; a negative radius is reported by the native routine.
        global::Module1.cebz(U, V, local_Pos, Radius, local_P);
    }

    /// <summary>
    ///  Computes the point of parameter (U, V) on the sphere `Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void SphereD0(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // Radius is passed without a check; a negative radius is reported by the native routine.
        global::Module1.ceby(U, V, local_Pos, Radius, local_P);
    }

    /// <summary>
    ///  Computes the point of parameter (U, V) on the torus defined by the MajorRadius, MinorRadius and  position Pos.
    ///  : U and V are the angles of rotation     U = (0, 2.PI) and V = (0, 2.PI).
    /// </summary>
    public static unsafe void TorusD0(double U, double V, Occt.gp_Ax3 Pos, double MajorRadius, double MinorRadius, out Occt.gp_Pnt P)
    {
        global::gp_Pnt* local_P = global::Module1._ToCPP(P = new Occt.gp_Pnt());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // MajorRadius comes before MinorRadius. The PointOnTorus family passes offsets 96 and 104
        // in these same two slots.
        global::Module1.cebx(U, V, local_Pos, MajorRadius, MinorRadius, local_P);
    }

    /// <summary>
    ///  Computes the point P and the derivatives Vu, Vv in the directions U and V at this point  of parameter U,V on the plane defined by the position Pos.
    /// 	The U parameter is meaningless.
    /// </summary>
    public static unsafe void PlaneD1(double U, double V, Occt.gp_Ax3 Pos, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        // Outputs are allocated before their pointers are taken, so the native routine writes into
        // objects the caller receives.
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndTangentsOnPlane.
        global::Module1.cebw(U, V, local_Pos, local_P, local_Vu, local_Vv);
    }

    /// <summary>
    ///  Computes the point P  and the derivatives Vu,  Vv in the direction U and  Vv of the point of parameters (U,  V) on  the cone defined by the cone angle SAngle, its apex Pos.Location, its radius Radius and main Axis.
    /// Warnings
    /// 1) V    is the coordinate along  the cone axis (N,Vx,Vy)
    /// where	N  = Pos.Direction ^ Pos.XDirection
    /// Vx = Pos.XDirection
    /// Vy = N    ^ Pos.XDirection
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void ConeD1(double U, double V, Occt.gp_Ax3 Pos, double Radius, double SAngle, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // Radius comes before SAngle, matching the order the gp_Cone-based overloads read from
        // offsets 96 and 104.
        global::Module1.cebv(U, V, local_Pos, Radius, SAngle, local_P, local_Vu, local_Vv);
    }

    /// <summary>
    ///  Computes the point P and the derivatives Vu, Vv in the direction U and  Vv of the  point of parameters (U, V) on the cylinder defined by its radius Radius and it's axis Pos.
    /// where	V is the coordinate along  the cone axis (N,Vx,Vy)
    /// Dir = Pos.Direction ^ Pos.XDirection
    /// Vx  = Pos.Direction,
    /// Vy  = Dir ^ Pos.Direction.
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void CylinderD1(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndTangentsOnCylinder.
        global::Module1.cebu(U, V, local_Pos, Radius, local_P, local_Vu, local_Vv);
    }

    /// <summary>
    ///  Computes the point P and the derivatives Vu, Vv in the direction U and  Vv of the  point of parameters (U, V) on the sphere defined by the radius Radius and its center `Location of the position Pos.
    /// The V  parameter is the angle with the plane (Pos.XDirection,
    /// Pos.YDirection), positif toward Pos.Direction and negatif
    /// on the otherside.
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void SphereD1(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndTangentsOnSphere.
        global::Module1.cebt(U, V, local_Pos, Radius, local_P, local_Vu, local_Vv);
    }

    /// <summary>
    ///  Computes the point P and the derivatives Vu, Vv in the direction U and  Vv of the  point of parameters (U, V) on the torus defined by the major radius `MajorRadius, the  minor radius MinorRadius and position Pos.
    ///  : U and V are the angles of rotation     U = (0, 2.PI) and V = (0, 2.PI).
    /// </summary>
    public static unsafe void TorusD1(double U, double V, Occt.gp_Ax3 Pos, double MajorRadius, double MinorRadius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndTangentsOnTorus.
        global::Module1.cebs(U, V, local_Pos, MajorRadius, MinorRadius, local_P, local_Vu, local_Vv);
    }

    /// <summary>
    ///  Computes the point P  first and second derivatives Vu, Vv, Vuu, Vvv, Vuv  of the point of parameter u, v on the cone defined by the cone semi angle, its apex Pos.Location  radius and main Axis.
    /// Warnings
    /// 1) V    is the coordinate along  the cone axis (N,Vx,Vy)
    /// where	N  = Pos.Direction ^ Pos.XDirection
    /// Vx = Pos.XDirection
    /// Vy = N    ^ Pos.XDirection
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void ConeD2(double U, double V, Occt.gp_Ax3 Pos, double Radius, double SAngle, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        // The five outputs assigned here plus Vuv below make up the full set the native routine
        // fills.
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // The argument order is P, Vu, Vv, Vuu, Vvv, Vuv. Vuv is the mixed second derivative.
        global::Module1.cebr(U, V, local_Pos, Radius, SAngle, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    /// <summary>
    ///  Computes the point P  first and second derivatives Vu,  Vv, Vuu, Vvv, Vuv   of the point of parameter u, v  on the cylinder defined by the radius and it's axis Pos.
    /// where	V is the coordinate along  the cone axis (N,Vx,Vy)
    /// Dir = Pos.Direction ^ Pos.XDirection
    /// Vx  = Pos.Direction,
    /// Vy  = Dir ^ Pos.Direction.
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void CylinderD2(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndCurvaturesOnCylinder.
        global::Module1.cebq(U, V, local_Pos, Radius, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    /// <summary>
    ///  Computes the point P  first and second derivatives Vu,  Vv, Vuu, Vvv, Vuv   of the point of parameter u, v   on the sphere defined by the radius Radius and its center `Location of the position Pos.
    /// V parameter is the angle with the plane (Pos.XDirection,
    /// Pos.YDirection), positive toward Pos.Direction and negative
    /// on the otherside.
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void SphereD2(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndCurvaturesOnSphere.
        global::Module1.cebp(U, V, local_Pos, Radius, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    /// <summary>
    ///  Computes the point P  first and second derivatives Vu,  Vv, Vuu, Vvv, Vuv   of the point of parameter u, v  on the torus defined by the major radius `MajorRadius, the  minor radius MinorRadius and position Pos.
    ///  : U and V are the angles of rotation     U = (0, 2.PI) and V = (0, 2.PI).
    /// </summary>
    public static unsafe void TorusD2(double U, double V, Occt.gp_Ax3 Pos, double MajorRadius, double MinorRadius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndCurvaturesOnTorus.
        global::Module1.cebo(U, V, local_Pos, MajorRadius, MinorRadius, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv);
    }

    /// <summary>
    ///  Computes the point bP, first, second and third derivatives  of the point of parameter u, v on the cone defined by the cone semi-angle, its apex Pos.Location   radius and main Axis.
    /// Warnings
    /// 1) V    is the coordinate along  the cone axis (N,Vx,Vy)
    /// where	N  = Pos.Direction ^ Pos.XDirection
    /// Vx = Pos.XDirection
    /// Vy = N    ^ Pos.XDirection
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0 or SAngle=0.0.
    /// </summary>
    public static unsafe void ConeD3(double U, double V, Occt.gp_Ax3 Pos, double Radius, double SAngle, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        // Every out value is allocated before any pointer is taken. Vuvv is assigned inline on its
        // pointer line.
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // The third-derivative order is Vuuu, Vvvv, Vuuv, Vuvv, after the point and the first and
        // second derivatives.
        global::Module1.cebn(U, V, local_Pos, Radius, SAngle, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    /// <summary>
    ///  Computes the point bP, first, second and third derivatives  of the point of parameter u, v    on the cylinder defined by the radius and it's axis Pos.
    /// where	V is the coordinate along  the cone axis (N,Vx,Vy)
    /// Dir = Pos.Direction ^ Pos.XDirection
    /// Vx  = Pos.Direction,
    /// Vy  = Dir ^ Pos.Direction.
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V ] -infinite +infinite [
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void CylinderD3(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndThirdDerivativesOnCylinder.
        global::Module1.cebm(U, V, local_Pos, Radius, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    /// <summary>
    ///  Computes the point P  first, second and third derivatives   of the point of parameter u, v on the sphere of center  Pos.Location and radius Radius.
    /// The V parametrization is the angle with respect to the plane
    /// which pass through Pos.Location and whose normal is Pos.Direction.
    /// The V value is positive toward and negative on the otherside
    /// of Pos.Direction.
    /// The parametrization range is :
    ///  U [0, 2.PI]
    ///  V [-PI/2, +PI/2]
    /// Raises ConstructionError if Radius < 0.0
    /// </summary>
    public static unsafe void SphereD3(double U, double V, Occt.gp_Ax3 Pos, double Radius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndThirdDerivativesOnSphere.
        global::Module1.cebl(U, V, local_Pos, Radius, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

    /// <summary>
    ///  Computes the point P  first, second and third derivatives   of the point of parameter u, v on the Torus defined by the radii MajorRadius and MinorRadius centered on Pos.Location.
    /// Raises ConstructionError if MinorRadius < 0.0  or MajorRadius < 0.0
    /// </summary>
    public static unsafe void TorusD3(double U, double V, Occt.gp_Ax3 Pos, double MajorRadius, double MinorRadius, out Occt.gp_Pnt P, out Occt.gp_Vec Vu, out Occt.gp_Vec Vv, out Occt.gp_Vec Vuu, out Occt.gp_Vec Vvv, out Occt.gp_Vec Vuv, out Occt.gp_Vec Vuuu, out Occt.gp_Vec Vvvv, out Occt.gp_Vec Vuuv, out Occt.gp_Vec Vuvv)
    {
        P = new Occt.gp_Pnt();
        Vu = new Occt.gp_Vec();
        Vv = new Occt.gp_Vec();
        Vuu = new Occt.gp_Vec();
        Vvv = new Occt.gp_Vec();
        Vuv = new Occt.gp_Vec();
        Vuuu = new Occt.gp_Vec();
        Vvvv = new Occt.gp_Vec();
        Vuuv = new Occt.gp_Vec();
        global::gp_Pnt* local_P = global::Module1._ToCPP(P);
        global::gp_Vec* local_Vu = global::Module1._ToCPP(Vu);
        global::gp_Vec* local_Vv = global::Module1._ToCPP(Vv);
        global::gp_Vec* local_Vuu = global::Module1._ToCPP(Vuu);
        global::gp_Vec* local_Vvv = global::Module1._ToCPP(Vvv);
        global::gp_Vec* local_Vuv = global::Module1._ToCPP(Vuv);
        global::gp_Vec* local_Vuuu = global::Module1._ToCPP(Vuuu);
        global::gp_Vec* local_Vvvv = global::Module1._ToCPP(Vvvv);
        global::gp_Vec* local_Vuuv = global::Module1._ToCPP(Vuuv);
        global::gp_Vec* local_Vuvv = global::Module1._ToCPP(Vuvv = new Occt.gp_Vec());
        global::gp_Ax3* local_Pos = global::Module1._ToCPP(Pos);
        // This is the same routine used by PointAndThirdDerivativesOnTorus.
        global::Module1.cebk(U, V, local_Pos, MajorRadius, MinorRadius, local_P, local_Vu, local_Vv, local_Vuu, local_Vvv, local_Vuv, local_Vuuu, local_Vvvv, local_Vuuv, local_Vuvv);
    }

}


}
