// Stand-in for the native glue library's entry points, which can't be had: extern declarations
// only: the copy constructors (New_X(X*), in the form of Module1.Constructors.cs) and the other
// constructors that the wrappers' value-returning members call, and the Geom2d_VectorWithMagnitude,
// TopLoc_Location and Bnd_Box operations named Class_Method. Names are assigned here, as nothing
// names them. Compiled into Occt.
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.CallingConvention;
unsafe partial class Module1
{
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Vec* New_gp_Vec(global::gp_Vec* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Vec2d* New_gp_Vec2d(global::gp_Vec2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_XYZ* New_gp_XYZ(global::gp_XYZ* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_XY* New_gp_XY(global::gp_XY* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Dir* New_gp_Dir(global::gp_Dir* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Mat* New_gp_Mat(global::gp_Mat* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Mat2d* New_gp_Mat2d(global::gp_Mat2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_GTrsf* New_gp_GTrsf(global::gp_GTrsf* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_GTrsf2d* New_gp_GTrsf2d(global::gp_GTrsf2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Trsf2d* New_gp_Trsf2d(global::gp_Trsf2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax1* New_gp_Ax1(global::gp_Ax1* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax2* New_gp_Ax2(global::gp_Ax2* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax3* New_gp_Ax3(global::gp_Ax3* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax3* New_gp_Ax3(global::gp_Ax2* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax22d* New_gp_Ax22d(global::gp_Ax22d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax2d* New_gp_Ax2d(global::gp_Ax2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Pln* New_gp_Pln(global::gp_Pln* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Pln* New_gp_Pln(global::gp_Ax3* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Pnt* New_gp_Pnt(global::gp_Pnt* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Pnt2d* New_gp_Pnt2d(global::gp_Pnt2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::math_Vector* New_math_Vector(global::math_Vector* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void Geom2d_VectorWithMagnitude_Add(global::Geom2d_VectorWithMagnitude* p0, global::Geom2d_Vector* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void Geom2d_VectorWithMagnitude_Subtract(global::Geom2d_VectorWithMagnitude* p0, global::Geom2d_Vector* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern double Geom2d_VectorWithMagnitude_Crossed(global::Geom2d_VectorWithMagnitude* p0, global::Geom2d_Vector* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::Geom2d_VectorWithMagnitude* Geom2d_VectorWithMagnitude_Added(global::Geom2d_VectorWithMagnitude* p0, global::Geom2d_Vector* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::Geom2d_VectorWithMagnitude* Geom2d_VectorWithMagnitude_Subtracted(global::Geom2d_VectorWithMagnitude* p0, global::Geom2d_Vector* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::Geom2d_VectorWithMagnitude* Geom2d_VectorWithMagnitude_Divided(global::Geom2d_VectorWithMagnitude* p0, double theScalar);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::TopLoc_Location* TopLoc_Location_Multiplied(global::TopLoc_Location* p0, global::TopLoc_Location* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::TopLoc_Location* TopLoc_Location_Divided(global::TopLoc_Location* p0, global::TopLoc_Location* theOther);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Pnt* Bnd_Box_CornerMin(global::Bnd_Box* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Pnt* Bnd_Box_CornerMax(global::Bnd_Box* p0);
}
