/*
 * Converts native handles from a 32-bit wrapper library into managed objects, and provides the
 * small pointer helpers those objects rely on. Each _ToNET overload reads a handle's first 4
 * bytes, maps zero to null and passes any other value to the managed type's DownCast. The
 * HSequence and HArray2 overloads first step back a fixed offset to reach the object's start.
 * One-line forwarders pass typed handles or raw addresses on to other routines. Accessors return
 * member addresses at fixed byte offsets inside sequence nodes, map nodes and array records.
 * Groups of four setters fill shared static fields with pi and its multiples, and within each
 * group the Atan setter must run first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 
{
	/// <summary>
	/// Native reallocation entry point, called by bklz with a byte count it has already scaled from
	/// an element count. Because SetLastError is true, a managed caller can read the native error
	/// code through Marshal.GetLastWin32Error straight after the call.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[DllImport("OcctWrapper.Win32.dll", 
		SetLastError = true, 
		CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* ReallocMemory(void* p0, uint p1);
	/// <summary>
	/// Every void* wrapper below forwards to this import unchanged. A change to its signature or
	/// calling convention therefore reaches all of them at once.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[DllImport("OcctWrapper.Win32.dll", 
		SetLastError = true, 
		CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void bpiv(void* p0);
	/// <summary>
	/// Returns the address of a surface handle slot in an array record for a flat index. bklq
	/// computes that index from a row and column, then writes through the returned pointer.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe opencascade.NativeGeomSurface* cakh(NativeArrayRecord* p0, uint p1);
    /// <summary>
    /// Each _ToNET overload reads the first 4 bytes of the native handle as the object pointer. A
    /// zero pointer maps to a null managed object; any other value is wrapped through the type's
    /// DownCast.
    /// </summary>
    internal static unsafe Occt.ShapeExtend_BasicMsgRegistrator _ToNET(opencascade.NativeShapeExtendBasicMsgRegistratorHandle* val)
	{
		Occt.ShapeExtend_BasicMsgRegistrator ret;
		uint val2;
		// The read is only 32 bits wide, so this code relies on 4-byte native pointers.
		val2 = (uint)(*((int*)val));
		// The comparison yields a byte flag, which is then tested against zero. The net effect is
		// a plain val2 == 0 test.
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			// The pointer goes to DownCast unchanged, with no offset correction, unlike the
			// HSequence and HArray2 overloads further down.
			ret = Occt.ShapeExtend_BasicMsgRegistrator.DownCast((global::ShapeExtend_BasicMsgRegistrator*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// Same null-or-DownCast conversion for bounded 3D curves. pd is also the type that bjzo and
    /// bkaq return when they point into curve sequence nodes, so their results can be passed
    /// straight in here.
    /// </summary>
    internal static unsafe Occt.Geom_BoundedCurve _ToNET(opencascade.pd* val)
	{
		Occt.Geom_BoundedCurve ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.Geom_BoundedCurve.DownCast((global::Geom_BoundedCurve*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// The surface adaptor handle converts the same way. Only a zero first word yields null, and
    /// every nonzero value is trusted as an object pointer.
    /// </summary>
    internal static unsafe Occt.GeomAdaptor_Surface _ToNET(opencascade.NativeAdaptorSurface* val)
	{
		Occt.GeomAdaptor_Surface ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.GeomAdaptor_Surface.DownCast((global::GeomAdaptor_Surface*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeAnalysis_Surface _ToNET(opencascade.NativeShapeAnalysisSurfaceHandle* val)
	{
		Occt.ShapeAnalysis_Surface ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeAnalysis_Surface.DownCast((global::ShapeAnalysis_Surface*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeExtend_WireData _ToNET(opencascade.NativeShapeExtendWireDataHandle* val)
	{
		Occt.ShapeExtend_WireData ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeExtend_WireData.DownCast((global::ShapeExtend_WireData*)(val2));
		}
		return ret;
	}
	/// <summary>
	/// This and the other single-argument wrappers around bpiv pass the address straight to the
	/// native routine that frees it. The pointer must not be used after the call.
	/// </summary>
	internal static unsafe void bjwr(void* theAddress)
	{
		bpiv(theAddress);
	}
    /// <summary>
    /// Follows the same pattern as the overloads above. The result depends only on the first 4
    /// bytes of the handle, so other fields of the handle struct are never read.
    /// </summary>
    internal static unsafe Occt.ShapeAnalysis_Wire _ToNET(opencascade.NativeShapeAnalysisWireHandle* val)
	{
		Occt.ShapeAnalysis_Wire ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeAnalysis_Wire.DownCast((global::ShapeAnalysis_Wire*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeConstruct_ProjectCurveOnSurface _ToNET(opencascade.NativeShapeConstructProjectCurveOnSurfaceHandle* val)
	{
		Occt.ShapeConstruct_ProjectCurveOnSurface ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeConstruct_ProjectCurveOnSurface.DownCast((global::ShapeConstruct_ProjectCurveOnSurface*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeFix_Edge _ToNET(opencascade.NativeShapeFixEdgeHandle* val)
	{
		Occt.ShapeFix_Edge ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_Edge.DownCast((global::ShapeFix_Edge*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// Wire fixing handles convert in the same way. The returned managed object refers to the
    /// native pointer that DownCast received.
    /// </summary>
    internal static unsafe Occt.ShapeFix_Wire _ToNET(opencascade.NativeShapeFixWireHandle* val)
	{
		Occt.ShapeFix_Wire ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_Wire.DownCast((global::ShapeFix_Wire*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeFix_Face _ToNET(opencascade.NativeShapeFixFaceHandle* val)
	{
		Occt.ShapeFix_Face ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_Face.DownCast((global::ShapeFix_Face*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeFix_Shell _ToNET(opencascade.NativeShapeFixShellHandle* val)
	{
		Occt.ShapeFix_Shell ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_Shell.DownCast((global::ShapeFix_Shell*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeFix_Solid _ToNET(opencascade.NativeShapeFixSolidHandle* val)
	{
		Occt.ShapeFix_Solid ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_Solid.DownCast((global::ShapeFix_Solid*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// Top-level shape fixer handle; a zero word yields null just as it does for the face, shell
    /// and solid variants above.
    /// </summary>
    internal static unsafe Occt.ShapeFix_Shape _ToNET(opencascade.NativeShapeFixShapeHandle* val)
	{
		Occt.ShapeFix_Shape ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_Shape.DownCast((global::ShapeFix_Shape*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeFix_EdgeProjAux _ToNET(opencascade.NativeShapeFixEdgeProjAuxHandle* val)
	{
		Occt.ShapeFix_EdgeProjAux ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeFix_EdgeProjAux.DownCast((global::ShapeFix_EdgeProjAux*)(val2));
		}
		return ret;
	}
    internal static unsafe Occt.ShapeAlgo_ToolContainer _ToNET(opencascade.NativeShapeAlgoToolContainerHandle* val)
	{
		Occt.ShapeAlgo_ToolContainer ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeAlgo_ToolContainer.DownCast((global::ShapeAlgo_ToolContainer*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// Pairs with bjzq and bkar. Those accessors return handles of this type stored inside 2D curve
    /// sequence nodes, and this overload turns such a handle into a managed curve.
    /// </summary>
    internal static unsafe Occt.Geom2d_BoundedCurve _ToNET(opencascade.NativeGeom2dBoundedCurveHandle* val)
	{
		Occt.Geom2d_BoundedCurve ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.Geom2d_BoundedCurve.DownCast((global::Geom2d_BoundedCurve*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// Unlike the plain overloads, this one needs a second variable, because the stored pointer is
    /// adjusted before DownCast.
    /// </summary>
    internal static unsafe Occt.TColGeom_HSequenceOfBoundedCurve _ToNET(opencascade.NativeTColGeomHSequenceOfBoundedCurveHandle* val)
	{
		Occt.TColGeom_HSequenceOfBoundedCurve ret;
		uint val2;
		uint val3;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			// The handle points 28 bytes past the start of the object, so the start is recovered
			// before DownCast. The inner zero test can never fail here, because the outer branch
			// has already excluded zero.
			val3 = val2 != 0U ? val2 - 28U : 0U;
			ret = Occt.TColGeom_HSequenceOfBoundedCurve.DownCast((global::TColGeom_HSequenceOfBoundedCurve*)(val3));
		}
		return ret;
	}
    internal static unsafe Occt.TColGeom2d_HSequenceOfBoundedCurve _ToNET(opencascade.NativeTColGeom2dHSequenceOfBoundedCurveHandle* val)
	{
		Occt.TColGeom2d_HSequenceOfBoundedCurve ret;
		uint val2;
		uint val3;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			// Uses the same 28-byte correction as the 3D curve sequence. Example: a stored pointer
			// of 4124 gives 4124 - 28 = 4096 as the object start passed to DownCast.
			val3 = val2 != 0U ? val2 - 28U : 0U;
			ret = Occt.TColGeom2d_HSequenceOfBoundedCurve.DownCast((global::TColGeom2d_HSequenceOfBoundedCurve*)(val3));
		}
		return ret;
	}
	/// <summary>
	/// Passes the typed handle unchanged to bjzs. This one-line wrapper and those that follow, down
	/// to bjzk, do nothing besides forwarding. They add no null check of their own.
	/// </summary>
	internal static unsafe void bjxs(opencascade.NativeShapeFixEdgeProjAuxHandle* a)
	{
		bjzs(a);
	}
	internal static unsafe void bjxt(opencascade.NativeShapeConstructProjectCurveOnSurfaceHandle* a)
	{
		bjzt(a);
	}
	internal static unsafe void bjxy(opencascade.ejg* a)
	{
		bjzu(a);
	}
	internal static unsafe void bjyb(opencascade.NativeShapeExtendWireDataHandle* a)
	{
		bjzv(a);
	}
	internal static unsafe void bjyd(opencascade.NativeShapeAnalysisWireHandle* a)
	{
		bjzw(a);
	}
	internal static unsafe void bjyf(opencascade.NativeShapeFixEdgeHandle* a)
	{
		bjzx(a);
	}
	internal static unsafe void bjyh(opencascade.NativeShapeFixWireHandle* a)
	{
		bjzy(a);
	}
	internal static unsafe void bjyj(opencascade.NativeShapeAnalysisSurfaceHandle* a)
	{
		bjzz(a);
	}
	internal static unsafe void bjyl(opencascade.NativeShapeFixFaceHandle* a)
	{
		bkaa(a);
	}
	internal static unsafe void bjyn(opencascade.NativeShapeFixShellHandle* a)
	{
		bkab(a);
	}
	internal static unsafe void bjyp(opencascade.NativeShapeFixSolidHandle* a)
	{
		bkac(a);
	}
	internal static unsafe void bjyr(opencascade.NativeShapeFixShapeHandle* a)
	{
		bkad(a);
	}
	internal static unsafe void bjys(opencascade.NativeShapeExtendBasicMsgRegistratorHandle* a)
	{
		bkae(a);
	}
	internal static unsafe void bjyu(opencascade.NativeShapeAlgoToolContainerHandle* a)
	{
		bkaf(a);
	}
	internal static unsafe void bjyw(opencascade.NativeTColGeom2dHSequenceOfBoundedCurveHandle* a)
	{
		bkag(a);
	}
	internal static unsafe void bjzd(opencascade.NativeTColGeomHSequenceOfBoundedCurveHandle* a)
	{
		bkaj(a);
	}
	/// <summary>
	/// Forwards a bounded 3D curve handle, the same pd type read out of sequence nodes by bjzo and
	/// bkaq.
	/// </summary>
	internal static unsafe void bjzk(opencascade.pd* a)
	{
		bkam(a);
	}
	/// <summary>
	/// Every sequence node stores its payload 8 bytes after the node start. These accessors return
	/// a pointer to that payload, which stays valid only as long as the node exists.
	/// </summary>
	internal static unsafe opencascade.pd* bjzo(NativeBoundedCurveSequence.Node* a)
	{
		return (opencascade.pd*)((byte*)a + 8);
	}
	internal static unsafe opencascade.NativeGeom2dBoundedCurveHandle* bjzq(NativeBoundedCurve2dSequence.Node* a)
	{
		return (opencascade.NativeGeom2dBoundedCurveHandle*)((byte*)a + 8);
	}
	/// <summary>
	/// Here the payload is a 2D point stored inline rather than a handle. The returned pointer
	/// addresses the point value itself inside the node.
	/// </summary>
	internal static unsafe gp_Pnt2d* bkan(NativeSequenceHandle.Node* a)
	{
		return (gp_Pnt2d*)((byte*)a + 8);
	}
	/// <summary>
	/// Intersection points are also stored inline, at the same 8-byte offset as the other node
	/// payloads.
	/// </summary>
	internal static unsafe IntRes2d_IntersectionPoint* bkao(NativeSequenceOfIntersectionPoint.Node* a)
	{
		return (IntRes2d_IntersectionPoint*)((byte*)a + 8);
	}
	internal static unsafe opencascade.OcctWrapper* bkap(NativeCurveSequence.Node* a)
	{
		return (opencascade.OcctWrapper*)((byte*)a + 8);
	}
	/// <summary>
	/// Returns the same address as bjzo for the same node.
	/// </summary>
	internal static unsafe opencascade.pd* bkaq(NativeBoundedCurveSequence.Node* a)
	{
		return (opencascade.pd*)((byte*)a + 8);
	}
	/// <summary>
	/// Returns the same address as bjzq for the same node.
	/// </summary>
	internal static unsafe opencascade.NativeGeom2dBoundedCurveHandle* bkar(NativeBoundedCurve2dSequence.Node* a)
	{
		return (opencascade.NativeGeom2dBoundedCurveHandle*)((byte*)a + 8);
	}
	/// <summary>
	/// Exchanges the raw pointers held by the two handles and returns a. Reference counts are left
	/// unchanged, so each handle keeps exactly one owner after the swap.
	/// </summary>
	internal static unsafe opencascade.OcctWrapper* chsn(opencascade.OcctWrapper* a, opencascade.OcctWrapper* theHandle)
	{
		void* tmp_val;
		tmp_val = *((void**)a);
		*((void**)a) = *((void**)theHandle);
		*((void**)theHandle) = tmp_val;
		// Returns the first handle, which now holds the pointer theHandle held before the call.
		return a;
	}
	/// <summary>
	/// Returns its argument unchanged. No copy is made and no reference count changes.
	/// </summary>
	internal static unsafe opencascade.OcctWrapper* bkas(opencascade.OcctWrapper* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Sets pi, since atan(1) is pi/4. The companion setters that follow derive 2*pi, pi/2 and pi/4
	/// from it, so this one must run before them or they will multiply an unset zero.
	/// </summary>
	internal static void bkav()
	{
		ahhy = Math.Atan(1.0) * 4.0;
	}
	/// <summary>
	/// Example: once ahhy holds 3.14159..., ahhw becomes 6.28318.... If bkav has not run yet, ahhw
	/// is computed from whatever ahhy holds at that moment.
	/// </summary>
	internal static void bkaw()
	{
		ahhw = ahhy * 2.0;
	}
	internal static void bkax()
	{
		ahhu = ahhy * 0.50;
	}
	internal static void bkay()
	{
		ahhs = ahhy * 0.25;
	}
	/// <summary>
	/// Another forwarder to bpiv. It behaves exactly like bjwr.
	/// </summary>
	internal static unsafe void bkaz(void* theAddress)
	{
		bpiv(theAddress);
	}
	/// <summary>
	/// Starts a second, independent group of four constants. Each group below has its own pi field,
	/// so the ordering rule applies only within a group: the Atan setter first, then the doubling,
	/// halving and quartering setters.
	/// </summary>
	internal static void bkba()
	{
		ahim = Math.Atan(1.0) * 4.0;
	}
	internal static void bkbb()
	{
		ahik = ahim * 2.0;
	}
	internal static void bkbc()
	{
		ahii = ahim * 0.50;
	}
	internal static void bkbd()
	{
		ahig = ahim * 0.25;
	}
	internal static unsafe void bkbp(NativeListOfRealMapNode* a)
	{
		// The list member sits 4 bytes into the object, after a 4-byte leading field. bkbu and
		// bkbv return this same address.
		azcj((NativeListOfReal*)((byte*)a + 4));
	}
	/// <summary>
	/// U1 marshalling makes the bool cross the native boundary as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bkbq(NativeDataMapOfShapeListOfReal.Iterator* a)
	{
		int ret;
		// Reports whether the iterator has a current node by testing the int at offset 12 for
		// nonzero. A false result means the map is empty or iteration has finished.
		ret = (*((int*)((byte*)a + 12)) == 0 ? (byte)0U : (byte)1U) != (byte)0U ? (byte)1U : (byte)0U;
		return ret != (byte)0U;
	}
	internal static unsafe TopoDS_Shape* bkbs(NativeDataMapOfShapeListOfReal.DataMapNode* a)
	{
		// The key shape is stored 24 bytes into a map node.
		return (TopoDS_Shape*)((byte*)a + 24);
	}
	/// <summary>
	/// Exposes the embedded list by address, so any change made through the result alters the map
	/// node in place.
	/// </summary>
	internal static unsafe NativeListOfReal* bkbu(NativeListOfRealMapNode* a)
	{
		return (NativeListOfReal*)((byte*)a + 4);
	}
	internal static unsafe NativeListOfReal* bkbv(NativeListOfRealMapNode* a)
	{
		return (NativeListOfReal*)((byte*)a + 4);
	}
	internal static unsafe void bkby(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkbz()
	{
		ahiv = Math.Atan(1.0) * 4.0;
	}
	internal static void bkca()
	{
		ahit = ahiv * 2.0;
	}
	internal static void bkcb()
	{
		ahir = ahiv * 0.50;
	}
	internal static void bkcc()
	{
		ahip = ahiv * 0.25;
	}
	internal static unsafe void bkcd(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkce()
	{
		ahjd = Math.Atan(1.0) * 4.0;
	}
	internal static void bkcf()
	{
		ahjb = ahjd * 2.0;
	}
	internal static void bkcg()
	{
		ahiz = ahjd * 0.50;
	}
	internal static void bkch()
	{
		ahix = ahjd * 0.25;
	}
	internal static void bkck()
	{
		ahjs = Math.Atan(1.0) * 4.0;
	}
	internal static void bkcl()
	{
		ahjq = ahjs * 2.0;
	}
	internal static void bkcm()
	{
		ahjo = ahjs * 0.50;
	}
	internal static void bkcn()
	{
		ahjm = ahjs * 0.25;
	}
	internal static unsafe void bkcq(void* theAddress)
	{
		bpiv(theAddress);
	}
    /// <summary>
    /// Ignores a and returns whatever bkcr yields, so the result is the same for every sequence
    /// passed in.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* bkcs(TopTools_HSequenceOfShape* a)
	{
		return bkcr();
	}
	internal static unsafe void bkcw(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkcx()
	{
		ahkg = Math.Atan(1.0) * 4.0;
	}
	internal static void bkcy()
	{
		ahke = ahkg * 2.0;
	}
	internal static void bkcz()
	{
		ahkc = ahkg * 0.50;
	}
	internal static void bkda()
	{
		ahka = ahkg * 0.25;
	}
    /// <summary>
    /// Shape sequences use the same 28-byte step back to the object start as the curve sequences.
    /// </summary>
    internal static unsafe Occt.TopTools_HSequenceOfShape _ToNET(opencascade.ShapeSequenceBuffer* val)
	{
		Occt.TopTools_HSequenceOfShape ret;
		uint val2;
		uint val3;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			val3 = val2 != 0U ? val2 - 28U : 0U;
			ret = Occt.TopTools_HSequenceOfShape.DownCast((global::TopTools_HSequenceOfShape*)(val3));
		}
		return ret;
	}
	internal static unsafe void bkde(void* theAddress)
	{
		bpiv(theAddress);
	}
    /// <summary>
    /// Like bkcs, the argument is not read; the result comes entirely from bkdf.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* bkdg(ShapeAnalysis_HSequenceOfFreeBounds* a)
	{
		return bkdf();
	}
	internal static unsafe void bkdk(void* theAddress)
	{
		bpiv(theAddress);
	}
	/// <summary>
	/// U1 marshalling returns the result to native callers as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ShapeAnalysis_FreeBoundsProperties_IsLoaded(ShapeAnalysis_FreeBoundsProperties* a)
	{
		// Returns true when the first int, the held pointer, is nonzero, so a null handle reads as
		// false.
		return (*((int*)a) == 0 ? (byte)1U : (byte)0U) == 0;
	}
	internal static void bkds()
	{
		ahlf = Math.Atan(1.0) * 4.0;
	}
	internal static void bkdt()
	{
		ahld = ahlf * 2.0;
	}
	internal static void bkdu()
	{
		ahlb = ahlf * 0.50;
	}
	internal static void bkdv()
	{
		ahkz = ahlf * 0.25;
	}
    internal static unsafe Occt.ShapeAnalysis_FreeBoundData _ToNET(opencascade.NativeShapeAnalysisFreeBoundDataHandle* val)
	{
		Occt.ShapeAnalysis_FreeBoundData ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeAnalysis_FreeBoundData.DownCast((global::ShapeAnalysis_FreeBoundData*)(val2));
		}
		return ret;
	}
    /// <summary>
    /// Free-bound sequences use the 28-byte correction, while the single free-bound data overload
    /// above passes its pointer unchanged.
    /// </summary>
    internal static unsafe Occt.ShapeAnalysis_HSequenceOfFreeBounds _ToNET(opencascade.NativeShapeAnalysisHSequenceOfFreeBoundsHandle* val)
	{
		Occt.ShapeAnalysis_HSequenceOfFreeBounds ret;
		uint val2;
		uint val3;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			val3 = val2 != 0U ? val2 - 28U : 0U;
			ret = Occt.ShapeAnalysis_HSequenceOfFreeBounds.DownCast((global::ShapeAnalysis_HSequenceOfFreeBounds*)(val3));
		}
		return ret;
	}
	internal static unsafe void bkdx(opencascade.NativeShapeAnalysisHSequenceOfFreeBoundsHandle* a)
	{
		bkej(a);
	}
	internal static unsafe void bkee(opencascade.NativeShapeAnalysisFreeBoundDataHandle* a)
	{
		bkem(a);
	}
    /// <summary>
    /// Returns the address of the free-bound data handle held 8 bytes into a node. bken computes
    /// the identical address.
    /// </summary>
    internal static unsafe opencascade.NativeShapeAnalysisFreeBoundDataHandle* bkeh(ejv.Node* a)
	{
		return (opencascade.NativeShapeAnalysisFreeBoundDataHandle*)((byte*)a + 8);
	}
    internal static unsafe opencascade.NativeShapeAnalysisFreeBoundDataHandle* bken(ejv.Node* a)
	{
		return (opencascade.NativeShapeAnalysisFreeBoundDataHandle*)((byte*)a + 8);
	}
	internal static void bkep()
	{
		ahlt = Math.Atan(1.0) * 4.0;
	}
	internal static void bkeq()
	{
		ahlr = ahlt * 2.0;
	}
	internal static void bker()
	{
		ahlp = ahlt * 0.50;
	}
	internal static void bkes()
	{
		ahln = ahlt * 0.25;
	}
	internal static unsafe void bket(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkeu()
	{
		ahmb = Math.Atan(1.0) * 4.0;
	}
	internal static void bkev()
	{
		ahlz = ahmb * 2.0;
	}
	internal static void bkew()
	{
		ahlx = ahmb * 0.50;
	}
	internal static void bkex()
	{
		ahlv = ahmb * 0.25;
	}
	internal static unsafe void bkfa(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkfb()
	{
		ahmj = Math.Atan(1.0) * 4.0;
	}
	internal static void bkfc()
	{
		ahmh = ahmj * 2.0;
	}
	internal static void bkfd()
	{
		ahmf = ahmj * 0.50;
	}
	internal static void bkfe()
	{
		ahmd = ahmj * 0.25;
	}
	internal static unsafe void bkff(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkfg()
	{
		ahmr = Math.Atan(1.0) * 4.0;
	}
	internal static void bkfh()
	{
		ahmp = ahmr * 2.0;
	}
	internal static void bkfi()
	{
		ahmn = ahmr * 0.50;
	}
	internal static void bkfj()
	{
		ahml = ahmr * 0.25;
	}
	internal static void bkfn()
	{
		ahmz = Math.Atan(1.0) * 4.0;
	}
	internal static void bkfo()
	{
		ahmx = ahmz * 2.0;
	}
	internal static void bkfp()
	{
		ahmv = ahmz * 0.50;
	}
	internal static void bkfq()
	{
		ahmt = ahmz * 0.25;
	}
	internal static unsafe void bkfr(void* theAddress)
	{
		bpiv(theAddress);
	}
    /// <summary>
    /// Ignores a and returns whatever bkfs yields.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* bkft(TColStd_HSequenceOfReal* a)
	{
		return bkfs();
	}
	internal static void bkfx()
	{
		ahnu = Math.Atan(1.0) * 4.0;
	}
	internal static void bkfy()
	{
		ahns = ahnu * 2.0;
	}
	internal static void bkfz()
	{
		ahnq = ahnu * 0.50;
	}
	internal static void bkga()
	{
		ahno = ahnu * 0.25;
	}
    /// <summary>
    /// Real-number sequences also use the 28-byte step back before DownCast.
    /// </summary>
    internal static unsafe Occt.TColStd_HSequenceOfReal _ToNET(opencascade.qh* val)
	{
		Occt.TColStd_HSequenceOfReal ret;
		uint val2;
		uint val3;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			val3 = val2 != 0U ? val2 - 28U : 0U;
			ret = Occt.TColStd_HSequenceOfReal.DownCast((global::TColStd_HSequenceOfReal*)(val3));
		}
		return ret;
	}
	internal static void bkgf()
	{
		ahoo = Math.Atan(1.0) * 4.0;
	}
	internal static void bkgg()
	{
		ahom = ahoo * 2.0;
	}
	internal static void bkgh()
	{
		ahok = ahoo * 0.50;
	}
	internal static void bkgi()
	{
		ahoi = ahoo * 0.25;
	}
	internal static void bkgl()
	{
		ahow = Math.Atan(1.0) * 4.0;
	}
	internal static void bkgm()
	{
		ahou = ahow * 2.0;
	}
	internal static void bkgn()
	{
		ahos = ahow * 0.50;
	}
	internal static void bkgo()
	{
		ahoq = ahow * 0.25;
	}
	internal static void bkgp()
	{
		ahpe = Math.Atan(1.0) * 4.0;
	}
	internal static void bkgq()
	{
		ahpc = ahpe * 2.0;
	}
	internal static void bkgr()
	{
		ahpa = ahpe * 0.50;
	}
	internal static void bkgs()
	{
		ahoy = ahpe * 0.25;
	}
	internal static unsafe void bkgt(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkgu()
	{
		ahpm = Math.Atan(1.0) * 4.0;
	}
	internal static void bkgv()
	{
		ahpk = ahpm * 2.0;
	}
	internal static void bkgw()
	{
		ahpi = ahpm * 0.50;
	}
	internal static void bkgx()
	{
		ahpg = ahpm * 0.25;
	}
	/// <summary>
	/// Forwards the handle unchanged to bkhb.
	/// </summary>
	internal static unsafe void bkgz(opencascade.dck* a)
	{
		bkhb(a);
	}
	internal static unsafe void bkhc(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkhd()
	{
		ahpu = Math.Atan(1.0) * 4.0;
	}
	internal static void bkhe()
	{
		ahps = ahpu * 2.0;
	}
	internal static void bkhf()
	{
		ahpq = ahpu * 0.50;
	}
	internal static void bkhg()
	{
		ahpo = ahpu * 0.25;
	}
	internal static void bkhh()
	{
		ahqc = Math.Atan(1.0) * 4.0;
	}
	internal static void bkhi()
	{
		ahqa = ahqc * 2.0;
	}
	internal static void bkhj()
	{
		ahpy = ahqc * 0.50;
	}
	internal static void bkhk()
	{
		ahpw = ahqc * 0.25;
	}
	internal static unsafe void bkhl(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkhm()
	{
		ahqk = Math.Atan(1.0) * 4.0;
	}
	internal static void bkhn()
	{
		ahqi = ahqk * 2.0;
	}
	internal static void bkho()
	{
		ahqg = ahqk * 0.50;
	}
	internal static void bkhp()
	{
		ahqe = ahqk * 0.25;
	}
	internal static unsafe void bkhq(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkhr()
	{
		ahqs = Math.Atan(1.0) * 4.0;
	}
	internal static void bkhs()
	{
		ahqq = ahqs * 2.0;
	}
	internal static void bkht()
	{
		ahqo = ahqs * 0.50;
	}
	internal static void bkhu()
	{
		ahqm = ahqs * 0.25;
	}
	internal static unsafe void bkhv(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkhw()
	{
		ahrg = Math.Atan(1.0) * 4.0;
	}
	internal static void bkhx()
	{
		ahre = ahrg * 2.0;
	}
	internal static void bkhy()
	{
		ahrc = ahrg * 0.50;
	}
	internal static void bkhz()
	{
		ahra = ahrg * 0.25;
	}
	internal static void bkid()
	{
		ahro = Math.Atan(1.0) * 4.0;
	}
	internal static void bkie()
	{
		ahrm = ahro * 2.0;
	}
	internal static void bkif()
	{
		ahrk = ahro * 0.50;
	}
	internal static void bkig()
	{
		ahri = ahro * 0.25;
	}
	internal static void bkij()
	{
		ahsr = Math.Atan(1.0) * 4.0;
	}
	internal static void bkik()
	{
		ahsp = ahsr * 2.0;
	}
	internal static void bkil()
	{
		ahsn = ahsr * 0.50;
	}
	internal static void bkim()
	{
		ahsl = ahsr * 0.25;
	}
    /// <summary>
    /// Restriction parameter handles are converted without any offset correction.
    /// </summary>
    internal static unsafe Occt.ShapeCustom_RestrictionParameters _ToNET(opencascade.NativeShapeCustomRestrictionParametersHandle* val)
	{
		Occt.ShapeCustom_RestrictionParameters ret;
		uint val2;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			ret = Occt.ShapeCustom_RestrictionParameters.DownCast((global::ShapeCustom_RestrictionParameters*)(val2));
		}
		return ret;
	}
	internal static unsafe void bkit(opencascade.NativeShapeCustomRestrictionParametersHandle* a)
	{
		bkiv(a);
	}
	internal static void bkiw()
	{
		ahtg = Math.Atan(1.0) * 4.0;
	}
	internal static void bkix()
	{
		ahte = ahtg * 2.0;
	}
	internal static void bkiy()
	{
		ahtc = ahtg * 0.50;
	}
	internal static void bkiz()
	{
		ahta = ahtg * 0.25;
	}
	internal static void bkjc()
	{
		ahtv = Math.Atan(1.0) * 4.0;
	}
	internal static void bkjd()
	{
		ahtt = ahtv * 2.0;
	}
	internal static void bkje()
	{
		ahtr = ahtv * 0.50;
	}
	internal static void bkjf()
	{
		ahtp = ahtv * 0.25;
	}
	internal static unsafe void bkji(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkjj()
	{
		ahud = Math.Atan(1.0) * 4.0;
	}
	internal static void bkjk()
	{
		ahub = ahud * 2.0;
	}
	internal static void bkjl()
	{
		ahtz = ahud * 0.50;
	}
	internal static void bkjm()
	{
		ahtx = ahud * 0.25;
	}
	internal static void bkjn()
	{
		ahul = Math.Atan(1.0) * 4.0;
	}
	internal static void bkjo()
	{
		ahuj = ahul * 2.0;
	}
	internal static void bkjp()
	{
		ahuh = ahul * 0.50;
	}
	internal static void bkjq()
	{
		ahuf = ahul * 0.25;
	}
	internal static void bkjr()
	{
		ahva = Math.Atan(1.0) * 4.0;
	}
	internal static void bkjs()
	{
		ahuy = ahva * 2.0;
	}
	internal static void bkjt()
	{
		ahuw = ahva * 0.50;
	}
	internal static void bkju()
	{
		ahuu = ahva * 0.25;
	}
	internal static void bkjx()
	{
		ahvi = Math.Atan(1.0) * 4.0;
	}
	internal static void bkjy()
	{
		ahvg = ahvi * 2.0;
	}
	internal static void bkjz()
	{
		ahve = ahvi * 0.50;
	}
	internal static void bkka()
	{
		ahvc = ahvi * 0.25;
	}
	internal static unsafe void bkkb(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static void bkkc()
	{
		ahvq = Math.Atan(1.0) * 4.0;
	}
	internal static void bkkd()
	{
		ahvo = ahvq * 2.0;
	}
	internal static void bkke()
	{
		ahvm = ahvq * 0.50;
	}
	internal static void bkkf()
	{
		ahvk = ahvq * 0.25;
	}
	internal static void bkkg()
	{
		ahwf = Math.Atan(1.0) * 4.0;
	}
	internal static void bkkh()
	{
		ahwd = ahwf * 2.0;
	}
	internal static void bkki()
	{
		ahwb = ahwf * 0.50;
	}
	internal static void bkkj()
	{
		ahvz = ahwf * 0.25;
	}
	internal static void bkkm()
	{
		ahwu = Math.Atan(1.0) * 4.0;
	}
	internal static void bkkn()
	{
		ahws = ahwu * 2.0;
	}
	internal static void bkko()
	{
		ahwq = ahwu * 0.50;
	}
	internal static void bkkp()
	{
		ahwo = ahwu * 0.25;
	}
	internal static void bkks()
	{
		ahxc = Math.Atan(1.0) * 4.0;
	}
	internal static void bkkt()
	{
		ahxa = ahxc * 2.0;
	}
	internal static void bkku()
	{
		ahwy = ahxc * 0.50;
	}
	internal static void bkkv()
	{
		ahww = ahxc * 0.25;
	}
	internal static void bkkw()
	{
		ahxm = Math.Atan(1.0) * 4.0;
	}
	internal static void bkkx()
	{
		ahxk = ahxm * 2.0;
	}
	internal static void bkky()
	{
		ahxi = ahxm * 0.50;
	}
	internal static void bkkz()
	{
		ahxg = ahxm * 0.25;
	}
	internal static unsafe void bkla(void* theAddress)
	{
		bpiv(theAddress);
	}
    /// <summary>
    /// Ignores a and returns whatever bklb yields.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* bklc(TColGeom_HArray2OfSurface* a)
	{
		return bklb();
	}
	internal static unsafe void bklg(NativeArray2Data* a)
	{
		// The two-dimensional array data starts with the record layout that aozb works on, so the
		// pointer is passed through unchanged.
		aozb((NativeArrayRecord*)a);
	}
	internal static void bklh()
	{
		ahyn = Math.Atan(1.0) * 4.0;
	}
	internal static void bkli()
	{
		ahyl = ahyn * 2.0;
	}
	internal static void bklj()
	{
		ahyj = ahyn * 0.50;
	}
	internal static void bklk()
	{
		ahyh = ahyn * 0.25;
	}
    /// <summary>
    /// Two-dimensional surface arrays are converted through the 36-byte correction described
    /// inside.
    /// </summary>
    internal static unsafe Occt.TColGeom_HArray2OfSurface _ToNET(opencascade.NativeTColGeomHArray2OfSurfaceHandle* val)
	{
		Occt.TColGeom_HArray2OfSurface ret;
		uint val2;
		uint val3;
		val2 = (uint)(*((int*)val));
		if ((val2 == 0U ? (byte)1U : (byte)0U) != (byte)0U)
		{
			ret = null;
		}
		else
		{
			// The native pointer points 36 bytes into the object. Stepping back 36 bytes gives the
			// object's start, which DownCast expects. The offset differs from the 28 used by the
			// sequence wrappers, so it must follow this type's layout.
			val3 = val2 != 0U ? val2 - 36U : 0U;
			ret = Occt.TColGeom_HArray2OfSurface.DownCast((global::TColGeom_HArray2OfSurface*)(val3));
		}
		return ret;
	}
	internal static unsafe void bklo(opencascade.NativeTColGeomHArray2OfSurfaceHandle* a)
	{
		bklv(a);
	}
	/// <summary>
	/// Writes theItem into the slot at (theRow, theCol) of the array data a.
	/// </summary>
	internal static unsafe void bklq(NativeArray2Data* a, int theRow, int theCol, opencascade.NativeGeomSurface* theItem)
	{
		opencascade.NativeGeomSurface* tmpv;
		void* tmp;
		uint uVar1;
		
		// Converts a (row, col) pair to a flat element index. It reads the int fields at offsets
		// 20, 28 and 32 as the lower row, the lower column and the row length. Example: lower row
		// 1, row length 4, lower column 1, (row 2, col 3) gives (2-1)*4 - 1 + 3 = 6. Indexes below
		// the lower bounds give a negative int, which the uint cast turns into a very large value.
		uVar1 = (uint)((theRow - *((int*)((byte*)a + 20))) * *((int*)((byte*)a + 32)) - *((int*)((byte*)a + 28)) + theCol);
		// cakh turns the flat index into the address of the slot that the next lines swap into.
		tmpv = cakh((NativeArrayRecord*)a, uVar1);
		// Stores the new handle by swapping pointers rather than copying it. theItem gets back the
		// handle that was in the slot before, so no reference count changes here, and the caller
		// owns the old handle afterwards.
		tmp = *((void**)tmpv);
		*((void**)tmpv) = *((void**)theItem);
		*((void**)theItem) = tmp;
	}
	internal static unsafe void bkls(void* theAddress)
	{
		bpiv(theAddress);
	}
	internal static int bklw(int theRowLower, int theRowUpper, int theColLower, int theColUpper)
	{
		int ret;
		// Computes the flat index of the last element, (theRowUpper, theColUpper), under the same
		// row-major layout. Example: columns 1..3 with theRowUpper 2 gives 1 + 3*3 - 1 = 9.
		// theRowLower is not used.
		ret = theColLower + (theColUpper - theColLower + 1) * (theRowUpper + 1) - 1;
		return ret;
	}
	/// <summary>
	/// The second parameter sits where bklw takes the upper row bound. This formula never reads it.
	/// </summary>
	internal static int bklx(int theRowLower, int __unnamed001, int theColLower, int theColUpper)
	{
		int ret;
		// Computes the flat index of the first element, (theRowLower, theColLower). Example:
		// columns 1..3 with theRowLower 1 gives 3*1 + 1 = 4. This matches bklw, so the pair spans
		// 4..9 for rows 1..2.
		ret = (theColUpper - theColLower + 1) * theRowLower + theColLower;
		return ret;
	}
	internal static unsafe opencascade.NativeGeomSurface* bkly(NativeArrayRecord* a)
	{
		// The element storage pointer is stored at offset 12 of the array record.
		return *((opencascade.NativeGeomSurface**)((byte*)a + 12));
	}
	/// <summary>
	/// Same pointer exchange as chsn, applied to surface handles.
	/// </summary>
	internal static unsafe opencascade.NativeGeomSurface* chsm(opencascade.NativeGeomSurface* a, opencascade.NativeGeomSurface* theHandle)
	{
		void* tmp_val;
		tmp_val = *((void**)a);
		*((void**)a) = *((void**)theHandle);
		*((void**)theHandle) = tmp_val;
		return a;
	}
	internal static unsafe opencascade.NativeGeomSurface* bklz(SurfaceHandleArrayAllocator* a, opencascade.NativeGeomSurface* thePnt, uint theSize)
	{
		// theSize counts elements, and each element is a 4-byte handle on this 32-bit layout.
		// Example: 10 handles need 10 << 2 = 40 bytes. Sizes of 2^30 or more overflow the shift
		// and wrap to a smaller byte count.
		return (opencascade.NativeGeomSurface*)ReallocMemory(thePnt, theSize << 2);
	}
	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeArray2Data* bkma(NativeArray2Data* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Returns its argument unchanged, without touching the handle's pointer or reference count.
	/// </summary>
	internal static unsafe opencascade.NativeGeomSurface* bkmb(opencascade.NativeGeomSurface* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Walks a range of handle slots in theWhat. The record a is not read.
	/// </summary>
	internal static unsafe void apao(NativeArrayRecord* a, opencascade.NativeGeomSurface* theWhat, uint theFrom, uint theTo)
	{
		opencascade.NativeGeomSurface* ptr;
		uint lenToCopy;
		if (theFrom < theTo)
		{
			// Visits the 4-byte slots theFrom up to theTo - 1 and passes each one to aovg. The
			// do/while body runs at least once, so the outer theFrom < theTo check is what keeps
			// an empty or reversed range from running it.
			ptr = (opencascade.NativeGeomSurface*)(((int)theFrom * 4) + (byte*)theWhat);
			// Example: theFrom 2 and theTo 5 start at theWhat + 8 and visit slots 2, 3 and 4,
			// making three aovg calls.
			lenToCopy = theTo - theFrom;
			do
			{
				// Each slot is passed to aovg by address, so aovg works on the stored handle in
				// place.
				aovg(ptr);
				// Steps 4 bytes, one handle on this 32-bit layout.
				ptr = (opencascade.NativeGeomSurface*)((byte*)ptr + 4);
				lenToCopy--;
			} while (lenToCopy > 0);
		}
	}
	internal static unsafe void bkme(void* theAddress)
	{
		bpiv(theAddress);
	}
	/// <summary>
	/// Another group of four constants. bkmf must run before bkmg, bkmh and bkmi, which read ahza.
	/// </summary>
	internal static void bkmf()
	{
		ahza = Math.Atan(1.0) * 4.0;
	}
	internal static void bkmg()
	{
		ahyy = ahza * 2.0;
	}
	internal static void bkmh()
	{
		ahyw = ahza * 0.50;
	}
	internal static void bkmi()
	{
		ahyu = ahza * 0.25;
	}
	/// <summary>
	/// Final constant group. aiah must be set by bkmj before the three multiples are derived from
	/// it.
	/// </summary>
	internal static void bkmj()
	{
		aiah = Math.Atan(1.0) * 4.0;
	}
	internal static void bkmk()
	{
		aiaf = aiah * 2.0;
	}
	internal static void bkml()
	{
		aiad = aiah * 0.50;
	}
	internal static void bkmm()
	{
		aiab = aiah * 0.25;
	}
	internal static unsafe void bknl(eld* a)
	{
		// The message list lives 4 bytes into the object.
		bknc((NativeMessageList*)((byte*)a + 4));
	}
}
