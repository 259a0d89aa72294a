/*
 * Static access to a multi-line: each member takes the line as ML and checks it for null, and most
 * forward ML.NativeInstance to the same Module1 exports that the instance members of
 * GeomInt_TheMultiLineOfWLApprox use. A null ML raises NullReferenceException rather than an
 * argument exception. In methods with out arrays, the arrays are created and assigned before ML is
 * checked, so a caller that catches the exception already holds the new arrays.
 */
using System;
using System.Runtime.InteropServices;
using opencascade;
namespace Occt
{
    /// <summary>
    /// Holds no state; all members are static and take the line explicitly.
    /// </summary>
    public class GeomInt_TheMultiLineToolOfWLApprox
    {

        /// <summary>
        /// Calls bwnp, the export behind the FirstPoint property, so both return the same value for
        /// one native line.
        /// </summary>
        public unsafe static int FirstPoint(GeomInt_TheMultiLineOfWLApprox ML) { if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnp(ML.NativeInstance); }

        /// <summary>
        /// Backed by bwno, matching the LastPoint property.
        /// </summary>
        public unsafe static int LastPoint(GeomInt_TheMultiLineOfWLApprox ML) { if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwno(ML.NativeInstance); }

        /// <summary>
        /// Backed by bwnn, matching the NbP2d property.
        /// </summary>
        public unsafe static int NbP2d(GeomInt_TheMultiLineOfWLApprox ML) { if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnn(ML.NativeInstance); }

        /// <summary>
        /// Backed by bwnm, matching the NbP3d property.
        /// </summary>
        public unsafe static int NbP3d(GeomInt_TheMultiLineOfWLApprox ML) { if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnm(ML.NativeInstance); }

        /// <summary>
        /// Pointers for the new 2D and then 3D arrays are fetched before ML is checked. bwnk then
        /// receives them in 3D, 2D order after ML's native pointer.
        /// </summary>
        public unsafe static void Value(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfPnt tabPt, out TColgp_Array1OfPnt2d tabPt2d)
        {tabPt = new TColgp_Array1OfPnt();tabPt2d = new TColgp_Array1OfPnt2d();TColgp_Array1OfPnt2d __nativetabPt2d = tabPt2d; if (object.ReferenceEquals(__nativetabPt2d, null)) { throw new NullReferenceException(); } NativeArray1Header* _nativetabPt2d = __nativetabPt2d.NativeInstance;TColgp_Array1OfPnt arg0 = tabPt;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArrayElement* ptabPt = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } Module1.bwnk(ML.NativeInstance, MPointIndex, ptabPt, _nativetabPt2d);}

        /// <summary>
        /// 2D-only overload: creates one new array and passes its pointer to bwnk.
        /// </summary>
        public unsafe static void Value(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfPnt2d tabPt2d)
        {tabPt2d = new TColgp_Array1OfPnt2d();TColgp_Array1OfPnt2d arg0 = tabPt2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArray1Header* ptabPt2d = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } Module1.bwnk(ML.NativeInstance, MPointIndex, ptabPt2d);}
        /// <summary>
        /// 3D-only overload, following the same pattern as the 2D one.
        /// </summary>
        public unsafe static void Value(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfPnt tabPt)
        {tabPt = new TColgp_Array1OfPnt();TColgp_Array1OfPnt arg0 = tabPt;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArrayElement* ptabPt = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } Module1.bwnk(ML.NativeInstance, MPointIndex, ptabPt);}

        /// <summary>
        /// Returns bwnj's bool unchanged; the new tabV and tabV2d arrays are passed in 3D, 2D order
        /// after ML's pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Tangency(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfVec tabV, out TColgp_Array1OfVec2d tabV2d)
        {tabV = new TColgp_Array1OfVec();tabV2d = new TColgp_Array1OfVec2d();TColgp_Array1OfVec2d arg0 = tabV2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeCollectionData* ptabV2d = arg0.NativeInstance;TColgp_Array1OfVec arg1 = tabV;if (object.ReferenceEquals(arg1, null)) { throw new NullReferenceException(); }NativeArray1VecPtr* ptabV = arg1.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnj(ML.NativeInstance, MPointIndex, ptabV, ptabV2d);}

        /// <summary>
        /// 2D-only Tangency: one new vector array, with the bwnj result returned as is.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Tangency(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfVec2d tabV2d)
        {tabV2d = new TColgp_Array1OfVec2d();TColgp_Array1OfVec2d arg0 = tabV2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeCollectionData* ptabV2d = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnj(ML.NativeInstance, MPointIndex, ptabV2d);}
        /// <summary>
        /// 3D-only Tangency with the same flow.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Tangency(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfVec tabV)
        {tabV = new TColgp_Array1OfVec();TColgp_Array1OfVec arg0 = tabV;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArray1VecPtr* ptabV = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnj(ML.NativeInstance, MPointIndex, ptabV);}

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Curvature(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfVec tabV, out TColgp_Array1OfVec2d tabV2d)
        {tabV = new TColgp_Array1OfVec();tabV2d = new TColgp_Array1OfVec2d();TColgp_Array1OfVec2d arg0 = tabV2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeCollectionData* ptabV2d = arg0.NativeInstance;TColgp_Array1OfVec arg1 = tabV;if (object.ReferenceEquals(arg1, null)) { throw new NullReferenceException(); }NativeArray1VecPtr* ptabV = arg1.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return false;}

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Curvature(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfVec2d tabV2d)
        {tabV2d = new TColgp_Array1OfVec2d();TColgp_Array1OfVec2d arg0 = tabV2d;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeCollectionData* ptabV2d = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return false;}
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Curvature(GeomInt_TheMultiLineOfWLApprox ML, int MPointIndex, out TColgp_Array1OfVec tabV)
        {tabV = new TColgp_Array1OfVec();TColgp_Array1OfVec arg0 = tabV;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }NativeArray1VecPtr* ptabV = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return false;}

        /// <summary>
        /// OtherLine is always a new default wrapper assigned before ML is checked. bwnh gets ML's
        /// pointer, I1, I2, indbad and OtherLine's pointer, and its bool is returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool MakeMLOneMorePoint(GeomInt_TheMultiLineOfWLApprox ML, int I1, int I2, int indbad, out GeomInt_TheMultiLineOfWLApprox OtherLine)
        {OtherLine = new GeomInt_TheMultiLineOfWLApprox();GeomInt_TheMultiLineOfWLApprox arg0 = OtherLine;if (object.ReferenceEquals(arg0, null)) { throw new NullReferenceException(); }global::GeomInt_TheMultiLineOfWLApprox* pOtherLine = arg0.NativeInstance;if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } return Module1.bwnh(ML.NativeInstance, I1, I2, indbad, pOtherLine);}

        /// <summary>
        /// Reads status with bwnl, the export behind the WhatStatus property, and converts it by a
        /// plain enum cast, so both enums must share underlying values.
        /// </summary>
        public unsafe static Occt.Approx_Status WhatStatus(GeomInt_TheMultiLineOfWLApprox ML, int I1, int I2) { if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } global::Approx_Status result = Module1.bwnl(ML.NativeInstance); return (Occt.Approx_Status)result; }

        /// <summary>
        /// Forwards to bwng; there is no return value.
        /// </summary>
        public unsafe static void Dump(GeomInt_TheMultiLineOfWLApprox ML){if (object.ReferenceEquals(ML, null)) { throw new NullReferenceException(); } Module1.bwng(ML.NativeInstance);}
    }
}
