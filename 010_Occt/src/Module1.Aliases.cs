// The wrappers reach the native entry points of Module1 under other names as well: each name
// below is Module1 itself, so Module1's functions are found under it.
internal partial class OcctDLL : Module1 { }
internal partial class SelectMgrModule : Module1 { }
internal partial class NativeModule : Module1 { }
internal partial class NativeMethods : Module1 { }
internal partial class ExternalMethods : Module1 { }
internal partial class Modules : Module1 { }
internal partial class UnsafeNativeMethods : Module1 { }
internal partial class __Internal : Module1 { }
internal partial class MethGroupModule : Module1 { }

namespace Occt
{
	internal partial class Module1 : global::Module1 { }
	internal partial class CSharpForCPlusPlusHelper : global::Module1 { }
}

namespace _Occt
{
	internal partial class _Module : global::Module1 { }
}

namespace SwigCLR
{
	internal partial class _Module : global::Module1 { }
}

namespace Occt
{
	internal partial class UnsafeNativeMethods : global::Module1 { }
	internal partial class Modules : global::Module1 { }
}

namespace Occt.Global
{
	internal partial class API : global::Module1 { }
}

namespace NativeHandles.OCC.FormatManager
{
	internal partial class Module1 : global::Module1 { }
}

namespace OCCTK
{
	internal partial class Dynamic : global::Module1 { }
}

namespace OCCTK.Draft
{
	internal partial class Draft_Modification : global::Module1 { }
	internal partial class Draft_VertexInfo : global::Module1 { }
}

namespace OCCTK.DrawDim
{
	internal partial class DrawDim_Angle : global::Module1 { }
	internal partial class DrawDim_Dimension : global::Module1 { }
	internal partial class DrawDim_Distance : global::Module1 { }
	internal partial class DrawDim_PlanarAngle : global::Module1 { }
	internal partial class DrawDim_PlanarDiameter : global::Module1 { }
	internal partial class DrawDim_PlanarDimension : global::Module1 { }
	internal partial class DrawDim_PlanarDistance : global::Module1 { }
	internal partial class DrawDim_PlanarRadius : global::Module1 { }
	internal partial class DrawDim_Radius : global::Module1 { }
}

namespace OCCTK.DrawTrSurf
{
	internal partial class DrawTrSurf_Curve2d : global::Module1 { }
	internal partial class DrawTrSurf_Drawable : global::Module1 { }
}

internal partial class cpp_exports : Module1 { }
internal partial class occt : Module1 { }
