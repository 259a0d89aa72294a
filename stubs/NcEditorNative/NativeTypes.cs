// Stand-in for the native C++ types that Module1.cs (the C++ library code compiled into the
// NcEditor bridge) names: the MSVC standard library (std), OpenCASCADE, ATL/MFC, Clipper and the
// engine's own short-named classes. They live in native memory, which Module1 reads by offset, so
// each is an opaque struct here; no managed code creates or lays them out.

namespace std
{
	internal struct _One_then_variadic_args_t { }
	internal struct _Ref_count_base { }
	internal struct _Zero_then_variadic_args_t { }
	internal struct ack { }
	internal struct acn { }
	internal struct acu { }
	internal struct ada { }
	internal struct adb { }
	internal struct ade { }
	internal struct adr { }
	internal struct aej { }
	internal struct dz { }
	internal struct jk { }
	internal struct jz { }
	internal struct ky { }
	internal struct kz { }
	internal struct lf { }
	internal struct lg { }
	internal struct li { }
	internal struct mh { }
	internal struct px { }
	internal struct qb { }
	internal struct ql { }
	internal struct rc { }
	internal struct sj { }
	internal struct uq { }
	internal struct ur { }
	internal struct uu { }
	internal struct uv { }
	internal struct uy { internal struct _Bxty { } }
	internal struct uz { internal struct _Bxty { } }
	internal struct vh { }
	internal struct vi { }
	internal struct vn { }
	internal struct wo { }
	internal struct wr { }
	internal struct ws { }
	internal struct wt { }
	internal struct ww { }
	internal struct xb { }
	internal struct xc { }
	internal struct xv { }
	internal struct yc { }
	internal struct ys { }
	internal struct yv { }
	internal struct yz { }
	internal struct ze { }
	internal struct zx { }
}

namespace opencascade
{
	internal struct jy { }
	internal struct ka { }
}

namespace ATL
{
	internal struct ha { }
	internal struct ua { }
}

namespace ClipperLib
{
	internal struct IntPoint { }
}

namespace nce
{
	internal struct CCadPolyline { }
	internal struct LoadCadBase { }
}

internal struct abj { internal struct CNode { } }
internal struct ow { internal struct Node { } }
internal struct my { internal struct Node { } }
internal struct mz { internal struct Node { } }
internal struct __POSITION { }
internal struct ko { }
internal struct kp { }
internal struct kq { }
internal struct lv { }
internal struct lx { }
internal struct ny { }
internal struct oe { }
internal struct op { }
internal struct oq { }
internal struct vs { }
internal struct vt { }
internal struct vv { }
internal struct vw { }
internal struct vx { }
internal struct vy { }
internal struct vz { }
internal struct wa { }
internal struct CMFCRestoredTabInfo { }
internal struct CutSubModelParam { }
internal struct IntRes2d_IntersectionPoint { }
internal struct IntRes2d_IntersectionSegment { }
internal struct Poly_Triangle { }
internal struct Standard_Failure { }
internal struct Standard_OutOfMemory { }
internal struct gp_Pnt { }
internal struct gp_Pnt2d { }
internal struct gp_Vec { }
