// Stand-in for the native glue library's entry points, which can't be had: extern declarations
// only, overloads for call sites whose argument type the generated declarations don't take.
// Compiled into Occt.
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.CallingConvention;
unsafe partial class Module1
{
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void Destroy(global::BRepTopAdaptor_FClass2d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void delete(void* p0, nuint p1);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void btoa(global::BRepIntCurveSurface_Inter* p0, global::TopoDS_Shape* p1, global::GeomAdaptor_Curve* p2, double p3);
}
