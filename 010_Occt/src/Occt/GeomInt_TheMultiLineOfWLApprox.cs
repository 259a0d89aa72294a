/*
 * Wraps a native multi-line and exposes its queries: point range, counts of 2D and 3D points,
 * status, per-point values and tangents, an extra-point split and a dump. Every property and query
 * method passes NativeInstance to a Module1 export and then calls GC.KeepAlive(this). The same
 * exports back the static members of GeomInt_TheMultiLineToolOfWLApprox, so both paths read the
 * same native object. Release goes through MultiLineDeleter.DeleteInstance.
 */
using System;
using System.Runtime.InteropServices;
using opencascade;
namespace Occt
{
    public partial class GeomInt_TheMultiLineOfWLApprox : NativeHandles.MultiLineDeleter
    {
        /// <summary>
        /// Only casts the address; a zero IntPtr returns null, and no wrapper or finalizer is
        /// attached.
        /// </summary>
        public new unsafe static global::GeomInt_TheMultiLineOfWLApprox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GeomInt_TheMultiLineOfWLApprox*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero instance returns null without using deleteOnFinalize; otherwise the flag goes
        /// unchanged to the constructor.
        /// </summary>
        public new unsafe static GeomInt_TheMultiLineOfWLApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GeomInt_TheMultiLineOfWLApprox result;
            if (instance == IntPtr.Zero)
                result = null;
            else
                result = new GeomInt_TheMultiLineOfWLApprox((global::GeomInt_TheMultiLineOfWLApprox*)instance.ToPointer(), deleteOnFinalize);

            return result;
        }
        /// <summary>
        /// Relies on the single-argument constructor's default ownership instead of a
        /// caller-supplied flag.
        /// </summary>
        public new unsafe static GeomInt_TheMultiLineOfWLApprox Cast(IntPtr instance)
        {
            GeomInt_TheMultiLineOfWLApprox result;
            if (instance == IntPtr.Zero)
                result = null;
            else
                result = new GeomInt_TheMultiLineOfWLApprox((global::GeomInt_TheMultiLineOfWLApprox*)instance.ToPointer());

            return result;
        }
        /// <summary>
        /// Shares the native pointer instead of copying the multi-line. The clone does not own it.
        /// </summary>
        public override unsafe object Clone() { return new GeomInt_TheMultiLineOfWLApprox(NativeInstance, false); }

        /// <summary>
        /// GC.KeepAlive keeps this wrapper reachable until the native call returns, so finalization
        /// cannot run while the native call still uses the pointer.
        /// </summary>
        public unsafe int FirstPoint {get{int result;result= Module1.bwnp(NativeInstance);GC.KeepAlive(this);return result;}}

        /// <summary>
        /// Uses bwno; the static LastPoint calls the same export.
        /// </summary>
        public unsafe int LastPoint {get{int result;result= Module1.bwno(NativeInstance);GC.KeepAlive(this);return result;}}

        /// <summary>
        /// NbP2d and NbP3d come from bwnn and bwnm respectively, the same exports their static
        /// counterparts call.
        /// </summary>
        public unsafe int NbP2d {get{int result;result= Module1.bwnn(NativeInstance);GC.KeepAlive(this);return result;}}

        public unsafe int NbP3d {get{int result;result= Module1.bwnm(NativeInstance);GC.KeepAlive(this);return result;}}

        /// <summary>
        /// The native enum is converted by a plain cast, so the two Approx_Status enums must share
        /// underlying values.
        /// </summary>
        public unsafe Occt.Approx_Status WhatStatus {get{global::Approx_Status result;result= Module1.bwnl(NativeInstance);GC.KeepAlive(this);return (Occt.Approx_Status)result;}}

        /// <summary>
        /// Both out arrays are fresh default-constructed wrappers, and bwnk receives their native
        /// pointers with the 3D array first and the 2D array second. Results therefore go into new
        /// storage on each call, never into an array the caller already had.
        /// </summary>
        public unsafe void Value(int MPointIndex, out TColgp_Array1OfPnt tabPt, out TColgp_Array1OfPnt2d tabPt2d)
        {tabPt = new TColgp_Array1OfPnt();tabPt2d = new TColgp_Array1OfPnt2d();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;TColgp_Array1OfPnt2d __nativetabPt2d = tabPt2d; if (object.ReferenceEquals(__nativetabPt2d, null)) { throw new NullReferenceException(); }NativeArray1Header* _nativetabPt2d = __nativetabPt2d.NativeInstance;TColgp_Array1OfPnt arg0 = tabPt;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArrayElement* ptabPt = arg0.NativeInstance;Module1.bwnk(__nativeMe, MPointIndex, ptabPt, _nativetabPt2d);GC.KeepAlive(this);}

        /// <summary>
        /// Overload that hands bwnk only a new 2D array; no 3D array is created.
        /// </summary>
        public unsafe void Value(int MPointIndex, out TColgp_Array1OfPnt2d tabPt2d)
        {tabPt2d = new TColgp_Array1OfPnt2d();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;TColgp_Array1OfPnt2d arg0 = tabPt2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArray1Header* ptabPt2d = arg0.NativeInstance;Module1.bwnk(__nativeMe, MPointIndex, ptabPt2d);GC.KeepAlive(this);}
        /// <summary>
        /// Counterpart passing only a new 3D array to bwnk.
        /// </summary>
        public unsafe void Value(int MPointIndex, out TColgp_Array1OfPnt tabPt)
        {tabPt = new TColgp_Array1OfPnt();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;TColgp_Array1OfPnt arg0 = tabPt;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArrayElement* ptabPt = arg0.NativeInstance;Module1.bwnk(__nativeMe, MPointIndex, ptabPt);GC.KeepAlive(this);}

        /// <summary>
        /// Returns bwnj's result directly; tabV and tabV2d are always new arrays whose native
        /// pointers are passed in 3D, 2D order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Tangency(int MPointIndex, out TColgp_Array1OfVec tabV, out TColgp_Array1OfVec2d tabV2d)
        {tabV = new TColgp_Array1OfVec();tabV2d = new TColgp_Array1OfVec2d();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;TColgp_Array1OfVec2d __nativetabV2d = tabV2d; if (object.ReferenceEquals(__nativetabV2d, null)) { throw new NullReferenceException(); }NativeCollectionData* _nativetabV2d = __nativetabV2d.NativeInstance;TColgp_Array1OfVec arg0 = tabV;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArray1VecPtr* ptabV = arg0.NativeInstance;bool __result0 = Module1.bwnj(__nativeMe, MPointIndex, ptabV, _nativetabV2d);GC.KeepAlive(this);return __result0;}

        /// <summary>
        /// Only a new 2D vector array is created and passed to bwnj; its bool result is returned
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Tangency(int MPointIndex, out TColgp_Array1OfVec2d tabV2d)
        {tabV2d = new TColgp_Array1OfVec2d();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;TColgp_Array1OfVec2d arg0 = tabV2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeCollectionData* ptabV2d = arg0.NativeInstance;bool __result0 = Module1.bwnj(__nativeMe, MPointIndex, ptabV2d);GC.KeepAlive(this);return __result0;}
        /// <summary>
        /// 3D-only counterpart with the same handling of the bwnj result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Tangency(int MPointIndex, out TColgp_Array1OfVec tabV)
        {tabV = new TColgp_Array1OfVec();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;TColgp_Array1OfVec arg0 = tabV;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArray1VecPtr* ptabV = arg0.NativeInstance;bool __result0 = Module1.bwnj(__nativeMe, MPointIndex, ptabV);GC.KeepAlive(this);return __result0;}

        /// <summary>
        /// OtherLine is always a new default wrapper, and bwnh receives its native pointer after
        /// Low, High and indbad. The caller gets bwnh's bool unchanged and receives OtherLine in
        /// either case.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool MakeMLOneMorePoint(int Low, int High, int indbad, out GeomInt_TheMultiLineOfWLApprox OtherLine)
        {OtherLine = new GeomInt_TheMultiLineOfWLApprox();global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;GeomInt_TheMultiLineOfWLApprox arg0 = OtherLine;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }global::GeomInt_TheMultiLineOfWLApprox* pOtherLine = arg0.NativeInstance;bool __result0 = Module1.bwnh(__nativeMe, Low, High, indbad, pOtherLine);GC.KeepAlive(this);return __result0;}

        /// <summary>
        /// Forwards to bwng with no result; the static Dump calls the same export.
        /// </summary>
        public unsafe void Dump(){global::GeomInt_TheMultiLineOfWLApprox* __nativeMe = this.NativeInstance;Module1.bwng(__nativeMe);GC.KeepAlive(this);}
    }
}
