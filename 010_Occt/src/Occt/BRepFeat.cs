namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides  functions   for  calculating  and
    /// generating features on a shape.
    /// </summary>
    public sealed class BRepFeat
    {
        /// <summary>
        /// computes  a  sequence of  points <br>Pt</br>
        /// on a shape <br>S</br> which  gives a  good idea of the
        /// geometry of this shape for example in a  direction
        /// given by an observer: the  vector S.Location().Transformation().Vectz(). The  complete
        /// geometry of <br>S</br> is  not  represented:  only characteristic
        /// points of edges are considered as elements of
        /// the  sequence.
        /// The edges should be  restrictions of curves
        /// taken  by  value by the  constructor of
        /// SampleProperties (e.g. parameter range of a  Geom_Curve).
        /// The vertices are also  given  in Pt only if
        /// the edge is  reduced to a  point; otherwise,
        /// only considering the parameter range  of
        /// a  curve  is very relevant, even with a  vertex
        /// at  the end.
        /// </summary>
        public static unsafe void SampleEdges(TopoDS_Shape S, out TColgp_SequenceOfPnt Pt)
        {
            // SampleEdges fills a new, empty sequence; anything the caller already held in Pt is
            // replaced, not added to.
            TColgp_SequenceOfPnt _Pt;
            TColgp_SequenceOfPnt _Pt_ = new global::Occt.TColgp_SequenceOfPnt();
            Pt = _Pt_;
            _Pt = _Pt_;
            if (global::System.Object.ReferenceEquals(_Pt, null))
            {
                throw new global::System.NullReferenceException();
            }
            NativePointSequence* _Ptout = _Pt.NativeInstance;
            // Points are appended through the native pointer of the sequence that was just
            // assigned to Pt.
            global::Occt.Module1.SampleEdges(Module1._ToCPP(S), _Ptout);
        }
        
        /// <summary>
        /// computes  the  barycenter  <br>Pt</br> of all the points
        /// characteristic of the shape <br>S</br>, using the TColgp_SequenceOfPnt
        /// sequence computed by the function SampleEdges in
        /// the  direction <br>Dir</br> of an observer recovered
        /// from the  location of  <br>S</br>
        /// </summary>
        public static unsafe void Barycenter(TopoDS_Shape S, out gp_Pnt Pt)
        {
            // Pt is assigned before the native call, so the result reaches the caller only if
            // _ToCPP(_Pt) refers to the same storage as the managed point.
            gp_Pnt _Pt = new global::Occt.gp_Pnt();
            Pt = _Pt;
            global::gp_Pnt* _Ptout = Module1._ToCPP(_Pt);
            global::Occt.Module1.Barycenter(Module1._ToCPP(S), _Ptout);
        }
        
        /// <summary>
        /// returns true if <br>F1</br>'s normal is pointing the interior of <br>F2</br>
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static unsafe bool IsInside(TopoDS_Face F1, TopoDS_Face F2)
        {
            // Both faces are checked before the call, and F2 is checked first, so a null in either
            // one throws NullReferenceException.
            if (global::System.Object.ReferenceEquals(F2, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _F2 = F2.NativeInstance;
            if (global::System.Object.ReferenceEquals(F1, null))
            {
                throw new global::System.NullReferenceException();
            }
            return global::Occt.Module1.IsInside(F1.NativeInstance, _F2);
        }
        
        /// <summary>
        /// finds   the   first    face of   the    shape
        /// <br>until</br>    traversed  in  the   direction  <br>sens</br>
        /// </summary>
        public static unsafe void FaceUntil(TopoDS_Shape S, out TopoDS_Face F)
        {
            // F is always a new face; the native call writes the found face into it.
            TopoDS_Face _F;
            TopoDS_Face _F_ = new global::Occt.TopoDS_Face();
            F = _F_;
            _F = _F_;
            if (global::System.Object.ReferenceEquals(_F, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _Fout = _F.NativeInstance;
            global::Occt.Module1.FaceUntil(Module1._ToCPP(S), _Fout);
        }
    }
}
