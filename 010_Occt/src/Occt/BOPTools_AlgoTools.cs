using System;
using System.Runtime.InteropServices;
namespace Occt
{
    /// <summary>
    /// The auxiliary tool provides methods that are common
    /// for the Boolean Operations, in particular :
    /// - Compute default value for the fuzzy option;
    /// - Compute intersection parameter on an edge by given
    /// 3D point, which lie on it ;
    /// - Making Vertex, Edge ;
    /// - Groups objects in the connected blocks and builds
    /// the Connexity blocks;
    /// - Finds the hole wires in the set of wires;
    /// - Orientation edges on the wire and wires on the shells.
    /// </summary>
    public sealed unsafe class BOPTools_AlgoTools
    {
        /// <summary>
        /// The 3D tolerance for the edges;
        /// </summary>
        public static double DTolerance => 1E-12;
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.ComputeVV(vertex1, vertex2);
        /// </code></example>
        /// <summary>
        /// Returns 
        ///	- 0 if 
        ///		P1 and P2 are at a distance less than
        ///		the maximum of their tolerance max(tV1,tV2) 
        ///		and max(fuzz, resolutionfromtolv1, resolutionfromtolv2) ,
        /// - 1 if not.
        /// </summary>
        public static int ComputeVV(TopoDS_Vertex theV1, TopoDS_Vertex theV2)
        {
            // The arguments are checked from last to first, so theV2's native pointer is read
            // before theV1 is tested. Either null argument raises NullReferenceException before
            // any native work starts.
            if (System.Object.ReferenceEquals(theV2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_theV2 = theV2.NativeInstance;
            if (System.Object.ReferenceEquals(theV1, null))
            {
                throw new System.NullReferenceException();
            }
            // This overload passes a fixed fuzzy value of 1e-07 to the same native routine that
            // the three-argument overload uses. Calling ComputeVV(v1, v2) is therefore the same as
            // calling ComputeVV(v1, v2, 1e-07). The result is cast to int: 0 means the vertices
            // coincide within tolerance and 1 means they do not.
            var result =  Module1.bsdz(theV1.NativeInstance,
                                                            native_theV2,
                                                            1e-07);
            return (int)result;
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.ComputeVV(vertex1, vertex2, fuzzyValue);
        /// </code></example>
        /// <summary>
        /// Returns 
        ///	- 0 if 
        ///		P1 and P2 are at a distance less than
        ///		the maximum of their tolerance max(tV1,tV2) 
        ///		and max(fuzz, resolutionfromtolv1, resolutionfromtolv2) ,
        /// - 1 if not.
        /// </summary>
        public static int ComputeVV(TopoDS_Vertex theV1, TopoDS_Vertex theV2, double theFuzz)
        {
            // The null checks run in reverse parameter order, the same as in the two-argument
            // overload. A null in either vertex throws before the native call, so theFuzz is never
            // seen by native code in that case.
            if (System.Object.ReferenceEquals(theV2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_theV2 = theV2.NativeInstance;
            if (System.Object.ReferenceEquals(theV1, null))
            {
                throw new System.NullReferenceException();
            }
            // theFuzz goes through unchanged. It only matters when it exceeds both vertex
            // tolerances, because the comparison uses the maximum of the tolerances and the fuzzy
            // value. For example, with tolerances 1e-7 and 1e-6 and a fuzz of 1e-4, points up to
            // about 1e-4 apart count as coincident.
            var result =  Module1.bsdz(theV1.NativeInstance,
                                                            native_theV2,
                                                            theFuzz);
            return (int)result;
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.ComputeVV(vertex1, point, 1e-4);
        /// </code></example>
        /// <summary>
        /// Returns 
        ///	- 0 if 
        ///		PntV1 and PntP2 are at a distance less than
        ///		the maximum of their tolerance max(tV1,tV2) 
        ///		and max(fuzz, resolutionfromtolv1, resolutionfromtolv2) ,
        /// - 1 if not.
        /// </summary>
        public static int ComputeVV(TopoDS_Vertex theV, gp_Pnt theP, double theTolP)
        {
            // The point is converted to its native form before the vertex is checked. A null theV
            // therefore throws only after the conversion has been made.
            var native_theP =  Module1._ToCPP(theP);
            if (System.Object.ReferenceEquals(theV, null))
            {
                throw new System.NullReferenceException();
            }
            // theTolP acts as the tolerance of the point in the comparison against the vertex
            // tolerance. It is not a fuzzy value added on top of the vertex tolerances.
            var result =  Module1.bsdz(theV.NativeInstance,
                                                            native_theP,
                                                            theTolP);
            return (int)result;
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// theLV = new Occt.TopTools_ListOfShape();
        /// Occt.BOPTools_AlgoTools.MakeVertex(theLV, out theV);
        /// </code></example>
        /// <summary>
        /// Makes new vertex theV on the list of vertices.
        /// 1) Computes the maximal tolerance VertTol of vertices in <theLV>
        /// 2) Makes a point as a middle point(Execute() method)
        /// 3) Makes vertex and assigns the tolerance VertTol to it
        /// </summary>
        public static void MakeVertex(TopTools_ListOfShape theLV, out TopoDS_Vertex theV)
        {
            // The empty vertex is assigned to the out parameter before any validation. The caller
            // receives this object even when a later null check throws, and it is left empty in
            // that case.
            var temp_theV = new TopoDS_Vertex();
            theV = temp_theV;
            TopoDS_Vertex native_theV_out = temp_theV;
            if (System.Object.ReferenceEquals(native_theV_out, null))
            {
                throw new System.NullReferenceException();
            }
            // The native pointer of the new vertex is handed to the native routine. The routine
            // fills the vertex in place, so the managed object already held by theV sees the
            // result without being reassigned.
            global::TopoDS_Vertex * native_theV_out_ptr = native_theV_out.NativeInstance;
            if (System.Object.ReferenceEquals(theLV, null))
            {
                throw new System.NullReferenceException();
            }
            // The tolerance of the new vertex is the largest tolerance found among the vertices in
            // theLV. Its point is the middle point of those vertices.
            Module1.bsdy(theLV.NativeInstance,
                                            native_theV_out_ptr);
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeNewVertex(edge1, parameter, face2, out newVertex);
        /// </code></example>
        /// <summary>
        /// Makes a new vertex
        /// <aNewVertex> on the edge <aE1>, having the parameter <aP1>  and
        /// lying on the face <aF2>.
        /// </summary>
        public static void MakeNewVertex(TopoDS_Edge aE1, double aP1, TopoDS_Face aF2, out TopoDS_Vertex aNewVertex)
        {
            // The out vertex is created and published first, so every exit path leaves aNewVertex
            // non-null. It is still empty if aF2 or aE1 turns out to be null.
            var temp_aNewVertex = new TopoDS_Vertex();
            aNewVertex = temp_aNewVertex;
            TopoDS_Vertex native_aNewVertex_out = temp_aNewVertex;
            if (System.Object.ReferenceEquals(native_aNewVertex_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aNewVertex_out_ptr = native_aNewVertex_out.NativeInstance;
            if (System.Object.ReferenceEquals(aF2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_aF2 = aF2.NativeInstance;
            if (System.Object.ReferenceEquals(aE1, null))
            {
                throw new System.NullReferenceException();
            }
            // aP1 is a parameter on the curve of aE1 and is passed through unchanged. The vertex
            // is built at that parameter and is related to the face aF2.
            Module1.bsdx(aE1.NativeInstance,
                                            aP1,
                                            native_aF2,
                                            native_aNewVertex_out_ptr);
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeNewVertex(edge1, parameter1, edge2, parameter2, out newVertex);
        /// </code></example>
        /// <summary>
        /// Makes a new vertex
        /// <aNewVertex of the edges <aE1> and <aE2>.
        /// Parameters on the edges are <aP1> and <aP2>.
        /// </summary>
        public static void MakeNewVertex(TopoDS_Edge aE1, double aP1, TopoDS_Edge aE2, double aP2, out TopoDS_Vertex aNewVertex)
        {
            // As in the other MakeNewVertex overloads, the out vertex exists before validation. A
            // null edge leaves it empty rather than null.
            var temp_aNewVertex = new TopoDS_Vertex();
            aNewVertex = temp_aNewVertex;
            TopoDS_Vertex native_aNewVertex_out = temp_aNewVertex;
            if (System.Object.ReferenceEquals(native_aNewVertex_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aNewVertex_out_ptr = native_aNewVertex_out.NativeInstance;
            // aE2 is checked and its native pointer taken before aE1 is checked, following the
            // reverse-order pattern used throughout this class.
            if (System.Object.ReferenceEquals(aE2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_aE2 = aE2.NativeInstance;
            if (System.Object.ReferenceEquals(aE1, null))
            {
                throw new System.NullReferenceException();
            }
            // Each parameter belongs to the edge listed just before it in the call. Swapping aP1
            // and aP2 would evaluate each edge at the other edge's parameter.
            Module1.bsdx(aE1.NativeInstance,
                                            aP1,
                                            native_aE2,
                                            aP2,
                                            native_aNewVertex_out_ptr);
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeNewVertex(vertex1, vertex2, out newVertex);
        /// </code></example>
        /// <summary>
        /// Makes a new vertex
        /// <aNewVertex> by two given vertices<aV1>,<aV2>.
        /// </summary>
        public static void MakeNewVertex(TopoDS_Vertex aV1, TopoDS_Vertex aV2, out TopoDS_Vertex aNewVertex)
        {
            // The out vertex is assigned before the inputs are validated. A null aV1 or aV2 leaves
            // aNewVertex as an empty vertex.
            var temp_aNewVertex = new TopoDS_Vertex();
            aNewVertex = temp_aNewVertex;
            TopoDS_Vertex native_aNewVertex_out = temp_aNewVertex;
            if (System.Object.ReferenceEquals(native_aNewVertex_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aNewVertex_out_ptr = native_aNewVertex_out.NativeInstance;
            if (System.Object.ReferenceEquals(aV2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV2 = aV2.NativeInstance;
            if (System.Object.ReferenceEquals(aV1, null))
            {
                throw new System.NullReferenceException();
            }
            // The new vertex is built from the two given vertices. aV1 and aV2 themselves are
            // passed through to the native routine as inputs.
            Module1.bsdx(aV1.NativeInstance,
                                            native_aV2,
                                            native_aNewVertex_out_ptr);
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeNewVertex(point, tolerance, out newVertex);
        /// </code></example>
        /// <summary>
        /// Makes a new vertex
        /// <aNewVertex> by given points <aP1>, and <aTol>.
        /// </summary>
        public static void MakeNewVertex(gp_Pnt aP1, double aTol, out TopoDS_Vertex aNewVertex)
        {
            // The point is converted before the out vertex is created. No managed null check
            // guards aP1.
            var native_aP1 =  Module1._ToCPP(aP1);
            var temp_aNewVertex = new TopoDS_Vertex();
            aNewVertex = temp_aNewVertex;
            TopoDS_Vertex native_aNewVertex_out = temp_aNewVertex;
            if (System.Object.ReferenceEquals(native_aNewVertex_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aNewVertex_out_ptr = native_aNewVertex_out.NativeInstance;
            // aTol is passed through unchanged as the tolerance for the new vertex.
            Module1.bsdx(native_aP1,
                                            aTol,
                                            native_aNewVertex_out_ptr);
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.UpdateVertex(vertex1, vertex2);
        /// </code></example>
        /// <summary>
        /// Updates the vertex aVF by the vertex aVN:
        /// Makes the vertex aVF a shape Orientation of which is 
        /// one from theV[0] and theV[1] a value of
        /// which is closer to being 0xF = (REVERSED(8) + INTERNAL(4) + EXTERNAL(2) + FORWARD(0))
        /// updates the parameters of the vertex aVF by the parameters of
        /// the vertex aVN in the case when they are better for the vertex aVF.
        /// </summary>
        public static void UpdateVertex(TopoDS_Vertex aVF, TopoDS_Vertex aVN)
        {
            // aVN is checked before aVF. Both must be non-null because aVF is updated in place
            // from the data of aVN.
            if (System.Object.ReferenceEquals(aVN, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aVN = aVN.NativeInstance;
            if (System.Object.ReferenceEquals(aVF, null))
            {
                throw new System.NullReferenceException();
            }
            // The update happens on aVF's native instance. aVN is only read, and no new managed
            // object is produced.
            Module1.bsdw(aVF.NativeInstance,
                                            native_aVN);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.UpdateVertex(edge, lenght, vertex);
        /// </code></example>
        /// <summary>
        /// Updates the vertex aV at the edge aE:
        /// - insert tp in the list of sub-shapes of aE
        ///   having the orientation in aE equal to FORWARD or REVERSED;
        /// - assigned parameter at the edge as aT;
        /// - computes and sets tolerance of the vertex;
        /// - sets type of connexity.
        /// </summary>
        public static void UpdateVertex(TopoDS_Edge aE, double aT, TopoDS_Vertex aV)
        {
            // aV is checked first, then aE. A null in either raises NullReferenceException before
            // the edge is touched.
            if (System.Object.ReferenceEquals(aV, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV = aV.NativeInstance;
            if (System.Object.ReferenceEquals(aE, null))
            {
                throw new System.NullReferenceException();
            }
            // aT is the parameter of aV on aE. The vertex tolerance is recomputed from the edge at
            // this parameter, so a wrong aT enlarges the tolerance rather than failing.
            Module1.bsdw(aE.NativeInstance,
                                            aT,
                                            native_aV);
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.UpdateVertex(curve, parameter, vertex);
        /// </code></example>
        /// <summary>
        /// Updates the vertex aV on the curve <aIC>.
        /// 1. Insert tp in the list of subshapes of <aIC>
        /// having FORWARD or REVERSED orientations.
        /// 2. Sets parameter <aT> to the vertex <aV>.
        /// 3. Computes tolerance of the vertex <aV> on the curve
        /// <aIC>: if tolerance is calculated as less then
        /// a given vertex will have tolerance 1.e-7.
        /// 4. Sets connexity type of the vertex <aV>.
        /// </summary>
        public static void UpdateVertex(IntTools_Curve aIC, double aT, TopoDS_Vertex aV)
        {
            // The vertex is checked before the curve. Both are required because the vertex is
            // modified in place on the curve.
            if (System.Object.ReferenceEquals(aV, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV = aV.NativeInstance;
            if (System.Object.ReferenceEquals(aIC, null))
            {
                throw new System.NullReferenceException();
            }
            // If the tolerance computed at aT comes out smaller than 1.e-7, the vertex gets 1.e-7
            // instead. For example, a computed value of 1e-9 becomes 1e-7.
            Module1.bsdw(aIC.NativeInstance,
                                            aT,
                                            native_aV);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeEdge(curve, vertex1, parameter1, vertex2, parameter2, tolerance, out newEdge);
        /// </code></example>
        /// <summary>
        ///  Makes a new edge <theE>.
        ///  <theV1> and <theV2> are vertices of the edge with
        ///  the parameters <theT1> and <theT2>.
        ///  The 3D curve of the edge is <theC3D>.
        ///  Tolerance of the edge is computed  according to the parameter <theTolR3D>.
        ///  Also the pcurves for this edge are computed.
        /// 
        ///  It is supposed that for all vertices:
        ///        Orientation (Vi) = Reversed (Vj), i<>j
        ///  i.e.  <theV1> and <theV2> represent the same 3D-point,
        ///  but are different objects.
        /// </summary>
        public static void MakeEdge(IntTools_Curve theCurve, TopoDS_Vertex theV1, double theT1, TopoDS_Vertex theV2, double theT2, double theTolR3D, out TopoDS_Edge theE)
        {
            // The out edge is created and assigned before any argument is checked. It stays empty
            // if a later check throws.
            var temp_theE = new TopoDS_Edge();
            theE = temp_theE;
            TopoDS_Edge native_theE_out = temp_theE;
            if (System.Object.ReferenceEquals(native_theE_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_theE_out_ptr = native_theE_out.NativeInstance;
            // Vertices are validated from theV2 back to theV1, and the curve is checked last. A
            // null curve is reported only after both vertex pointers have been read.
            if (System.Object.ReferenceEquals(theV2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_theV2 = theV2.NativeInstance;
            if (System.Object.ReferenceEquals(theV1, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_theV1 = theV1.NativeInstance;
            if (System.Object.ReferenceEquals(theCurve, null))
            {
                throw new System.NullReferenceException();
            }
            // theT1 and theT2 must be parameters on theCurve that match theV1 and theV2
            // respectively. theTolR3D controls the tolerance given to the resulting edge.
            Module1.bsdv(theCurve.NativeInstance,
                                            native_theV1,
                                            theT1,
                                            native_theV2,
                                            theT2,
                                            theTolR3D,
                                            native_theE_out_ptr);
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeSplitEdge(edge1, vertex1, parameter1, vertex2, parameter2, out newEdge);
        /// </code></example>
        /// <summary>
        /// Makes new edge <aNewEdge> on base of
        /// splitted edge <aE1> between the vertices <aV1> and <aV2>
        /// having the parameters <aP1> and <aP2>.
        /// Consider here that the pcurves fo the egde can coinside.
        /// </summary>
        public static void MakeSplitEdge(TopoDS_Edge aE1, TopoDS_Vertex aV1, double aP1, TopoDS_Vertex aV2, double aP2, out TopoDS_Edge aNewEdge)
        {
            // aNewEdge is published as an empty edge before validation. A null aV1, aV2 or aE1
            // leaves it empty.
            var temp_aNewEdge = new TopoDS_Edge();
            aNewEdge = temp_aNewEdge;
            TopoDS_Edge native_aNewEdge_out = temp_aNewEdge;
            if (System.Object.ReferenceEquals(native_aNewEdge_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_aNewEdge_out_ptr = native_aNewEdge_out.NativeInstance;
            if (System.Object.ReferenceEquals(aV2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV2 = aV2.NativeInstance;
            if (System.Object.ReferenceEquals(aV1, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV1 = aV1.NativeInstance;
            if (System.Object.ReferenceEquals(aE1, null))
            {
                throw new System.NullReferenceException();
            }
            // The new edge reuses the geometry of aE1 between aP1 and aP2. The vertex-parameter
            // pairs must stay in this order: (aV1, aP1) and then (aV2, aP2).
            Module1.bsdt(aE1.NativeInstance,
                                            native_aV1,
                                            aP1,
                                            native_aV2,
                                            aP2,
                                            native_aNewEdge_out_ptr);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeSectEdge(curve, vertex1, parameter1, vertex2, parameter2, out newEdge);
        /// </code></example>
        /// <summary>
        /// Makes new edge <aNewEdge> by given curve <aIC>
        /// between the vertices <aV1> and <aV2>
        /// having the parameters <aP1> and <aP2>.
        /// As the curve has no 2D representation on TShapes on the faces
        /// this function doesn't make a SameParemerter option for the result.
        /// The result is flaged as SameRange.
        /// </summary>
        public static void MakeSectEdge(IntTools_Curve aIC, TopoDS_Vertex aV1, double aP1, TopoDS_Vertex aV2, double aP2, out TopoDS_Edge aNewEdge)
        {
            // The out edge exists before aIC, aV1 and aV2 are checked, so the caller always
            // receives a non-null edge object.
            var temp_aNewEdge = new TopoDS_Edge();
            aNewEdge = temp_aNewEdge;
            TopoDS_Edge native_aNewEdge_out = temp_aNewEdge;
            if (System.Object.ReferenceEquals(native_aNewEdge_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_aNewEdge_out_ptr = native_aNewEdge_out.NativeInstance;
            if (System.Object.ReferenceEquals(aV2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV2 = aV2.NativeInstance;
            if (System.Object.ReferenceEquals(aV1, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Vertex * native_aV1 = aV1.NativeInstance;
            if (System.Object.ReferenceEquals(aIC, null))
            {
                throw new System.NullReferenceException();
            }
            // The resulting edge is flagged SameRange, but SameParameter is not set. The curve
            // carries no 2D representation on the faces for that to be checked against.
            Module1.bsds(aIC.NativeInstance,
                                            native_aV1,
                                            aP1,
                                            native_aV2,
                                            aP2,
                                            native_aNewEdge_out_ptr);
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.IsHole(wire, face);
        /// </code></example>
        /// <summary>
        ///  Checks whether the wire is a hole in the face
        /// </summary>
        public static bool IsHole(TopoDS_Shape theW, TopoDS_Shape theF)
        {
            // Both shapes are converted without a managed null check, unlike the typed-vertex and
            // edge overloads in this class. theF is converted first.
            global::TopoDS_Shape * native_theF = Module1._ToCPP(theF);
            // The native result is cast straight to bool. True means the wire theW is a hole in
            // the face theF.
            var result =  Module1.bsdm(Module1._ToCPP(theW),
                                                            native_theF);
            return (bool)result;
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeConnexityBlocks(shapes, typeShape1, typeShape2, blocks);
        /// </code></example>
        /// <summary>
        /// Makes the Connexity block from the list of connected shapes.
        /// </summary>
        public static void MakeConnexityBlocks(TopTools_ListOfShape theLS, TopAbs_ShapeEnum theConnectionType, TopAbs_ShapeEnum theElementType, BOPTools_ListOfConnexityBlock theLCB)
        {
            // The output block list is checked before the input list. Neither may be null, because
            // blocks are written into theLCB.
            if (System.Object.ReferenceEquals(theLCB, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeConnexityBlockList * native_theLCB = theLCB.NativeInstance;
            if (System.Object.ReferenceEquals(theLS, null))
            {
                throw new System.NullReferenceException();
            }
            // The two enum values are cast to the native enumeration one to one. The managed and
            // native TopAbs_ShapeEnum values must keep the same numbering for this to work.
            Module1.bsdh(theLS.NativeInstance,
                                            (global::TopAbs_ShapeEnum)theConnectionType,
                                            (global::TopAbs_ShapeEnum)theElementType,
                                            native_theLCB);
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeConnexityBlocks(shape, typeShape1, typeShape2, list, connectedListMap1);
        /// </code></example>
        /// <summary>
        /// Makes the Connexity blocks for the given shape <theS>.
        /// <theM> contains Shapes, Connected Shapes Map
        /// to be returned(refilled)
        /// </summary>
        public static void MakeConnexityBlocks(TopoDS_Shape theS, TopAbs_ShapeEnum theConnectionType, TopAbs_ShapeEnum theElementType, TopTools_ListOfListOfShape theLCB, TopTools_IndexedDataMapOfShapeListOfShape theConnectionMap)
        {
            // Only the map and the output list are null-checked here. theS is converted directly
            // in the call below.
            if (System.Object.ReferenceEquals(theConnectionMap, null))
            {
                throw new System.NullReferenceException();
            }
            global::IndexedShapeMapNative * native_theConnectionMap = theConnectionMap.NativeInstance;
            if (System.Object.ReferenceEquals(theLCB, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeListOfListOfShape * native_theLCB = theLCB.NativeInstance;
            // theLCB receives one list of shapes per connexity block. theConnectionMap is refilled
            // with the shape-to-connected-shapes relation that the grouping used.
            Module1.bsdh(Module1._ToCPP(theS),
                                            (global::TopAbs_ShapeEnum)theConnectionType,
                                            (global::TopAbs_ShapeEnum)theElementType,
                                            native_theLCB,
                                            native_theConnectionMap);
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.MakeConnexityBlocks(shape, typeShape1, typeShape2, list);
        /// </code></example>
        /// <summary>
        /// Makes the Connexity blocks for the given shape <theS>.
        /// </summary>
        public static void MakeConnexityBlocks(TopoDS_Shape theS, TopAbs_ShapeEnum theConnectionType, TopAbs_ShapeEnum theElementType, TopTools_ListOfShape theLCB)
        {
            // theLCB must be non-null because the blocks are written into it. theS has no managed
            // null check.
            if (System.Object.ReferenceEquals(theLCB, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeListOfShape * native_theLCB = theLCB.NativeInstance;
            // This overload fills a flat TopTools_ListOfShape rather than a list of lists, so the
            // call resolves to a different native overload than the one above.
            Module1.bsdh(Module1._ToCPP(theS),
                                            (global::TopAbs_ShapeEnum)theConnectionType,
                                            (global::TopAbs_ShapeEnum)theElementType,
                                            native_theLCB);
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.OrientEdgesOnWire(ref newWire);
        /// </code></example>
        /// <summary>
        /// Orient edges on the wire.
        /// </summary>
        public static void OrientEdgesOnWire(ref TopoDS_Shape theWire)
        {
            // The wire is reoriented through its native pointer. The ref parameter itself is never
            // reassigned, so the caller's variable keeps referring to the same managed object.
            Module1.bsdg(Module1._ToCPP(theWire));
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.OrientFacesOnShell(ref newShell);
        /// </code></example>
        /// <summary>
        /// Orient faces on the shell.
        /// </summary>
        public static void OrientFacesOnShell(ref TopoDS_Shape theShell)
        {
            // Faces are reoriented in place on the native shell. The managed reference passed by
            // ref is left unchanged.
            Module1.bsdf(Module1._ToCPP(theShell));
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectTolerances(shape, ExceptionShapeMap);
        /// </code></example>
        /// <summary>
        ///  Updates tolerances of sub-shapes of <theS>.
        ///  The map <theMapThatAvoided contains the indexes of sub-shapes
        ///  <theS> which the updating operation does not applay on.
        ///  Computes tolerance TolFace of the Face, as maximum of TolProj
        ///  projection of the bounding points of all edges on surface of the face, sets
        ///  computed TolProj for edges-
        /// </summary>
        public static void CorrectTolerances(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid)
        {
            // theMapToAvoid is required even when nothing is excluded. Pass an empty map rather
            // than null.
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // The defaults are a maximal tolerance of 0.0001 and sequential processing. This
            // overload is the same as CorrectTolerances(theS, theMapToAvoid, 0.0001, false).
            Module1.bsde(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            0.0001,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectTolerances(shape, ExceptionShapeMap, tolerance);
        /// </code></example>
        /// <summary>
        ///  Updates tolerances of sub-shapes of <theS>.
        ///  The map <theMapThatAvoided contains the indexes of sub-shapes
        ///  <theS> which the updating operation does not applay on.
        ///  <theTolMax> is the maximal tolerance allowed.
        ///  Computes tolerance TolFace of the Face, as maximum of TolProj
        ///  projection of the bounding points of all edges on surface of the face, sets
        ///  computed TolProj for edges.
        /// </summary>
        public static void CorrectTolerances(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, double theTolMax)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // theTolMax caps any tolerance the correction can assign. This overload still runs
            // sequentially.
            Module1.bsde(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theTolMax,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectTolerances(shape, ExceptionShapeMap, tolerance, runParallel);
        /// </code></example>
        /// <summary>
        /// Updates tolerances of sub-shapes of <theS> using parallel processing.
        /// The map <theMapThatAvoided contains the indexes of sub-shapes
        /// <theS> which the updating operation does not applay on.
        /// <theTolMax> is the maximal tolerance allowed.
        /// <theRunParallel> allows running the algorithm in parallel.
        /// Computes tolerance TolFace of the Face, as maximum of TolProj
        /// projection of the bounding points of all edges on surface of the face, sets
        /// computed TolProj for edges.
        /// </summary>
        public static void CorrectTolerances(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, double theTolMax, bool theRunParallel)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // All four CorrectTolerances overloads converge on this one native call. Only
            // theTolMax and theRunParallel differ between them.
            Module1.bsde(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theTolMax,
                                            theRunParallel);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectCurveOnSurface(shape, ExceptionShapeMap);
        /// </code></example>
        /// <summary>
        /// Computes real tolerance of curves on surface (as described
        /// in the OCCT technical standard) and updates tolerances of
        /// the <theS> sub-shapes, the indexes of which are not in the map
        /// <theMapToAvoid>.
        /// Set 0.0001 as a maximal value of the tolerance
        /// </summary>
        public static void CorrectCurveOnSurface(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid)
        {
            // An empty map is needed when no sub-shapes are excluded, because null throws here.
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // The fixed values are 0.0001 for the maximal tolerance and false for parallel
            // execution, the same defaults that CorrectTolerances uses.
            Module1.bsdd(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            0.0001,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectCurveOnSurface(shape, ExceptionShapeMap, tolerance);
        /// </code></example>
        /// <summary>
        /// Computes real tolerance of curves on surface (as described
        /// in the OCCT technical standard) and updates tolerances of
        /// the <theS> sub-shapes, the indexes of which are not in the map
        /// <theMapToAvoid>.
        /// <theTolMax> is the maximal tolerance allowed.
        /// </summary>
        public static void CorrectCurveOnSurface(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, double theTolMax)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // This overload is sequential. The result depends only on theS, the excluded shapes
            // and theTolMax.
            Module1.bsdd(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theTolMax,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectCurveOnSurface(shape, ExceptionShapeMap, tolerance, runParallel);
        /// </code></example>
        /// <summary>
        /// Computes real tolerance of curves on surface (as described
        /// in the OCCT technical standard) and updates tolerances of
        /// the <theS> sub-shapes, the indexes of which are not in the map
        /// <theMapToAvoid> using parallel processing.
        /// <theTolMax> is the maximal tolerance allowed.
        /// <theRunParallel> allows running the algorithm in parallel.
        /// </summary>
        public static void CorrectCurveOnSurface(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, double theTolMax, bool theRunParallel)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // theRunParallel only selects how the work is scheduled. The other arguments have the
            // same meaning as in the sequential overloads.
            Module1.bsdd(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theTolMax,
                                            theRunParallel);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectPointOnCurve(shape, ExceptionShapeMap);
        /// </code></example>
        /// <summary>
        /// Updates tolerances of vertices on the edges and
        /// vertices on the faces of the <theS>.
        /// Set 0.0001 as a maximal value of the tolerance
        /// </summary>
        public static void CorrectPointOnCurve(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid)
        {
            // A null map throws NullReferenceException. Pass an empty map to exclude nothing.
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // The defaults are a maximal tolerance of 0.0001 and sequential execution.
            Module1.bsdc(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            0.0001,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectPointOnCurve(shape, ExceptionShapeMap, tolerance);
        /// </code></example>
        /// <summary>
        /// Updates tolerances of vertices on the edges and
        /// vertices on the faces of the <theS>
        /// <theMapThatAvoided contains the indexes of the vertices which the
        /// algorithm should not apply on.
        /// <theTolMax> is the maximal tolerance accepted.
        /// </summary>
        public static void CorrectPointOnCurve(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, double theTolMax)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // Vertices found in theMapToAvoid keep their current tolerance. Vertex tolerances that
            // are raised are capped at theTolMax.
            Module1.bsdc(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theTolMax,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectPointOnCurve(shape, ExceptionShapeMap, tolerance, runParallel);
        /// </code></example>
        /// <summary>
        /// Updates tolerances of vertices on the edges and
        /// vertices on the faces of the <theS> using parallel processing.
        /// <theMapThatAvoided contains the indexes of the vertices which the
        /// algorithm should not apply on.
        /// <theTolMax> is the maximal tolerance accepted.
        /// <theRunParallel> allows running the algorithm in parallel.
        /// </summary>
        public static void CorrectPointOnCurve(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, double theTolMax, bool theRunParallel)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // This is the common native entry point for all CorrectPointOnCurve overloads.
            Module1.bsdc(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theTolMax,
                                            theRunParallel);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectShapeTolerances(shape, ExceptionShapeMap);
        /// </code></example>
        /// <summary>
        /// Updates tolerances of sub-shapes of <theS> (vertices and edges only).
        /// The map <theMapThatAvoided> contains the indexes of sub-shapes
        /// <theS> which the updating operation should not applay on.
        /// </summary>
        public static void CorrectShapeTolerances(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid)
        {
            // The map must be non-null. Only vertices and edges of theS are affected by this
            // correction.
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // Unlike the other Correct methods, there is no maximal-tolerance argument here. The
            // second overload only adds the parallel flag.
            Module1.bsdb(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            false);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectShapeTolerances(shape, ExceptionShapeMap, runParallel);
        /// </code></example>
        /// <summary>
        /// Updates tolerances of sub-shapes of <theS> (vertices and edges only) using parallel processing.
        /// The map <theMapThatAvoided> contains the indexes of sub-shapes
        /// <theS> which the updating operation should not applay on.
        /// <theRunParallel> allows running algorithm in parallel.
        /// </summary>
        public static void CorrectShapeTolerances(TopoDS_Shape theS, TopTools_IndexedMapOfShape theMapToAvoid, bool theRunParallel)
        {
            if (System.Object.ReferenceEquals(theMapToAvoid, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeIndexedMapOfShape * native_theMapToAvoid = theMapToAvoid.NativeInstance;
            // theRunParallel is the only difference from the two-argument overload.
            Module1.bsdb(Module1._ToCPP(theS),
                                            native_theMapToAvoid,
                                            theRunParallel);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// sameEdge = Occt.BOPTools_AlgoTools.GetEdgeOff(edge, face, out newEdge);
        /// </code></example>
        /// <summary>
        /// Makes a copy of <theEdge> to access the Forward face orientation.
        /// </summary>
        public static bool GetEdgeOff(TopoDS_Edge theEdge, TopoDS_Face theFace, out TopoDS_Edge theEdgeOff)
        {
            // theEdgeOff is assigned an empty edge before validation. When the method returns
            // false or throws, the caller still holds a non-null but unfilled edge.
            var temp_theEdgeOff = new TopoDS_Edge();
            theEdgeOff = temp_theEdgeOff;
            TopoDS_Edge native_theEdgeOff_out = temp_theEdgeOff;
            if (System.Object.ReferenceEquals(native_theEdgeOff_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_theEdgeOff_out_ptr = native_theEdgeOff_out.NativeInstance;
            if (System.Object.ReferenceEquals(theFace, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_theFace = theFace.NativeInstance;
            if (System.Object.ReferenceEquals(theEdge, null))
            {
                throw new System.NullReferenceException();
            }
            // The returned bool reports whether the native call found the edge on theFace. The out
            // edge is meaningful only when the result is true.
            var result =  Module1.bscz(theEdge.NativeInstance,
                                                            native_theFace,
                                                            native_theEdgeOff_out_ptr);
            return (bool)result;
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.GetEdgeOnFace(edge, face, out faceEdge);
        /// </code></example>
        /// <summary>
        ///  Makes a copy of <theEdge> to access the Forward face orientation.
        /// </summary>
        public static bool GetEdgeOnFace(TopoDS_Edge theEdge, TopoDS_Face theFace, out TopoDS_Edge theEdgeOnF)
        {
            // The out edge is published before the face and edge are checked, the same pattern as
            // in GetEdgeOff.
            var temp_theEdgeOnF = new TopoDS_Edge();
            theEdgeOnF = temp_theEdgeOnF;
            TopoDS_Edge native_theEdgeOnF_out = temp_theEdgeOnF;
            if (System.Object.ReferenceEquals(native_theEdgeOnF_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_theEdgeOnF_out_ptr = native_theEdgeOnF_out.NativeInstance;
            if (System.Object.ReferenceEquals(theFace, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_theFace = theFace.NativeInstance;
            if (System.Object.ReferenceEquals(theEdge, null))
            {
                throw new System.NullReferenceException();
            }
            // The out edge should be used only when the method returns true. Otherwise it stays as
            // the empty edge created above.
            var result =  Module1.bscy(theEdge.NativeInstance,
                                                            native_theFace,
                                                            native_theEdgeOnF_out_ptr);
            return (bool)result;
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectRange(edge, face, range, out newRange);
        /// </code></example>
        /// <summary>
        /// Corrects the spatial range <theSR> of the <theE> on the face <theF>
        /// to the state of its pcurve on the face. The result <theNewSR>
        /// is always whithin the range <theSR>.
        /// </summary>
        public static void CorrectRange(TopoDS_Edge aE, TopoDS_Face aF, IntTools_Range aSR, out IntTools_Range aNewSR)
        {
            // aNewSR is created and returned to the caller before the inputs are validated.
            var temp_aNewSR = new IntTools_Range();
            aNewSR = temp_aNewSR;
            IntTools_Range native_aNewSR_out = temp_aNewSR;
            if (System.Object.ReferenceEquals(native_aNewSR_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::IntTools_Range * native_aNewSR_out_ptr = native_aNewSR_out.NativeInstance;
            // The input range is checked before the face and then the edge, following the
            // reverse-order checking used in this class.
            if (System.Object.ReferenceEquals(aSR, null))
            {
                throw new System.NullReferenceException();
            }
            global::IntTools_Range * native_aSR = aSR.NativeInstance;
            if (System.Object.ReferenceEquals(aF, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_aF = aF.NativeInstance;
            if (System.Object.ReferenceEquals(aE, null))
            {
                throw new System.NullReferenceException();
            }
            // The corrected range lies within aSR. For example, an input of [0, 10] can come back
            // as [0.5, 9.5] but never wider than [0, 10].
            Module1.bscx(aE.NativeInstance,
                                            native_aF,
                                            native_aSR,
                                            native_aNewSR_out_ptr);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.CorrectRange(edge1, edge2, range, out newRange);
        /// </code></example>
        /// <summary>
        /// Corrects the spatial range <theSR> of the edge <aE1> to the state of the edge <aE2>
        /// </summary>
        public static void CorrectRange(TopoDS_Edge aE1, TopoDS_Edge aE2, IntTools_Range aSR, out IntTools_Range aNewSR)
        {
            // The same out-before-validate pattern applies here. aNewSR is empty if any input is
            // null.
            var temp_aNewSR = new IntTools_Range();
            aNewSR = temp_aNewSR;
            IntTools_Range native_aNewSR_out = temp_aNewSR;
            if (System.Object.ReferenceEquals(native_aNewSR_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::IntTools_Range * native_aNewSR_out_ptr = native_aNewSR_out.NativeInstance;
            if (System.Object.ReferenceEquals(aSR, null))
            {
                throw new System.NullReferenceException();
            }
            global::IntTools_Range * native_aSR = aSR.NativeInstance;
            if (System.Object.ReferenceEquals(aE2, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_aE2 = aE2.NativeInstance;
            if (System.Object.ReferenceEquals(aE1, null))
            {
                throw new System.NullReferenceException();
            }
            // Here the range of aE1 is adjusted against aE2 rather than against a face. Swapping
            // the edges changes which edge the range is measured on.
            Module1.bscx(aE1.NativeInstance,
                                            native_aE2,
                                            native_aSR,
                                            native_aNewSR_out_ptr);
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.IsInvertedSolid(solid);
        /// </code></example>
        /// <summary>
        /// Returns True if the signed volume of the Solid is negative.
        /// </summary>
        public static bool IsInvertedSolid(TopoDS_Solid theSolid)
        {
            // A null solid throws before the native volume computation.
            if (System.Object.ReferenceEquals(theSolid, null))
            {
                throw new System.NullReferenceException();
            }
            // True means the signed volume of theSolid is negative. An inverted solid, whose
            // material lies outside its shells, reports true.
            var result =  Module1.bscv(theSolid.NativeInstance);
            return (bool)result;
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.PointOnEdge(edge, parameterOnCurve, out pointOnEdge);
        /// </code></example>
        /// <summary>
        ///  Computation of the point on the edge by a parameter
        /// </summary>
        public static void PointOnEdge(TopoDS_Edge aEdge, double aPrm, out gp_Pnt aP)
        {
            // The managed point is created and assigned to aP before conversion. The native call
            // writes to the converted point, not directly to the managed object.
            gp_Pnt temp_aP = new gp_Pnt();
            aP = temp_aP;
            global::gp_Pnt * native_aP = Module1._ToCPP(temp_aP);
            if (System.Object.ReferenceEquals(aEdge, null))
            {
                throw new System.NullReferenceException();
            }
            // aPrm is a parameter on the edge's curve, not a length along the edge.
            Module1.bscs(aEdge.NativeInstance,
                                            aPrm,
                                            native_aP);
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.Dimension(shape);
        /// </code></example>
        /// <summary>
        /// Finds the maximal dimension of the given shape.
        /// </summary>
        public static int Dimension(TopoDS_Shape theS)
        {
            // The result is cast to int and gives the highest dimension among the sub-shapes of
            // theS: 0 for vertices, 1 for edges, 2 for faces and 3 for solids.
            var result =  Module1.bscp(Module1._ToCPP(theS));
            return (int)result;
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.TreatCompound(shape, list);
        /// </code></example>
        /// <summary>
        /// Treatment of compounds with the same orientation as <theS> in theList.
        /// In this treatment, every shape from theList is put into a separate
        /// compound.
        /// Each compound is put as a new shape into theList.
        /// </summary>
        public static void TreatCompound(TopoDS_Shape theS, TopTools_ListOfShape theList)
        {
            // Only the list is null-checked. theS goes through the conversion helper without a
            // check.
            if (System.Object.ReferenceEquals(theList, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeListOfShape * native_theList = theList.NativeInstance;
            // null is passed for the native map, so no shapes are excluded. Results are appended
            // to theList.
            Module1.bsco(Module1._ToCPP(theS),
                                            native_theList,
                                            null);
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools.TreatCompound(shape, list, map);
        /// </code></example>
        /// <summary>
        /// Treatment of compounds with the same orientation as <theS> in <theList>
        /// using <theMap> of shapes to avoid.
        /// In this treatment, every shape from <theList> is put into a separate
        /// compound.
        /// Each compound is put as a new shape into <theList>.
        /// </summary>
        public static void TreatCompound(TopoDS_Shape theS, TopTools_ListOfShape theList, TopTools_MapOfShape theMap)
        {
            // The map is checked first and then the list. Both are required in this overload.
            if (System.Object.ReferenceEquals(theMap, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeMapOfShape * native_theMap = theMap.NativeInstance;
            if (System.Object.ReferenceEquals(theList, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeListOfShape * native_theList = theList.NativeInstance;
            // Shapes already present in theMap are skipped by the treatment, so this overload can
            // be run repeatedly without adding the same shape twice.
            Module1.bsco(Module1._ToCPP(theS),
                                            native_theList,
                                            native_theMap);
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools.IsOpenShell(shell)
        /// </code></example>
        /// <summary>
        /// Returns true if the Shell is Open.
        /// </summary>
        public static bool IsOpenShell(TopoDS_Shell theShell)
        {
            // A null shell throws before the native check runs.
            if (System.Object.ReferenceEquals(theShell, null))
            {
                throw new System.NullReferenceException();
            }
            // The result is true when the shell is open, meaning it does not close a volume.
            var result =  Module1.bscn(theShell.NativeInstance);
            return (bool)result;
        }
    }
    /// <summary>
    /// The auxiliary tool provides methods
    /// to work with the 2d intersection.
    /// </summary>
    public sealed unsafe class BOPTools_AlgoTools2D
    {
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools2D.EdgeTangent(edge, parameter, out tangent);
        /// </code></example>
        /// <summary>
        /// Finds tangent <theTau>  on <theE> edge by parameter <theT>
        /// along increasing of parameter
        /// </summary>
        public static bool EdgeTangent(TopoDS_Edge anE, double aT, out gp_Vec Tau)
        {
            // Tau is created and handed to the caller before the edge is checked. On a null edge
            // it keeps its default value.
            gp_Vec temp_Tau = new gp_Vec();
            Tau = temp_Tau;
            global::gp_Vec * native_Tau = Module1._ToCPP(temp_Tau);
            if (System.Object.ReferenceEquals(anE, null))
            {
                throw new System.NullReferenceException();
            }
            // The tangent follows increasing parameter, independent of how the edge is oriented in
            // any wire. Tau is valid only when the method returns true.
            var result =  Module1.bsel(anE.NativeInstance,
                                                            aT,
                                                            native_Tau);
            return (bool)result;
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools2D.HasCurveOnSurface(edge, face);
        /// </code></example>
        /// <summary>
        /// Checks if the edge <aE> has the pcurve on the face <aF>
        /// </summary>
        public static bool HasCurveOnSurface(TopoDS_Edge aE, TopoDS_Face aF)
        {
            // The face is checked before the edge. Both must be non-null.
            if (System.Object.ReferenceEquals(aF, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_aF = aF.NativeInstance;
            if (System.Object.ReferenceEquals(aE, null))
            {
                throw new System.NullReferenceException();
            }
            // True means aE carries a pcurve on aF. No pcurve is built by this call.
            var result =  Module1.bsei(aE.NativeInstance,
                                                            native_aF);
            return (bool)result;
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools2D.IntermediatePoint(edge);
        /// </code></example>
        /// <summary>
        ///  Returns intermediate parameter inside the edge <theE>
        ///  or Precision::Infinite().
        /// </summary>
        public static double IntermediatePoint(TopoDS_Edge anE)
        {
            // A null edge throws before the native call.
            if (System.Object.ReferenceEquals(anE, null))
            {
                throw new System.NullReferenceException();
            }
            // The returned parameter lies inside the edge's range. When no such value is
            // available, Precision::Infinite() is returned instead, so callers should test the
            // result before using it as a parameter.
            var result =  Module1.bsef(anE.NativeInstance);
            return (double)result;
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools2D.IntermediatePoint(first, last);
        /// </code></example>
        /// <summary>
        ///  Returns intermediate parameter between the first <theFirst> and the last <theLast> one.
        /// </summary>
        public static double IntermediatePoint(double aFirst, double aLast)
        {
            // This overload works on plain numbers with no edge. For example, with aFirst = 0 and
            // aLast = 10 the value lies strictly between 0 and 10.
            var result =  Module1.bsef(aFirst,
                                                            aLast);
            return (double)result;
        }
    }
    /// <summary>
    /// The auxiliary tool provides methods
    /// to work with the 3d intersection.
    /// </summary>
    public sealed unsafe class BOPTools_AlgoTools3D
    {
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// isSplitted = Occt.BOPTools_AlgoTools3D.DoSplitSEAMOnFace(edge1, edge2, face);
        /// </code></example>
        /// <summary>
        /// Splits the SEAM <theESplit> on the face <theFace>
        /// </summary>
        public static bool DoSplitSEAMOnFace(TopoDS_Edge theEOrigin, TopoDS_Edge theESplit, TopoDS_Face theFace)
        {
            // The face is checked first, then the split edge, then the original edge. All three
            // are required.
            if (System.Object.ReferenceEquals(theFace, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_theFace = theFace.NativeInstance;
            if (System.Object.ReferenceEquals(theESplit, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_theESplit = theESplit.NativeInstance;
            if (System.Object.ReferenceEquals(theEOrigin, null))
            {
                throw new System.NullReferenceException();
            }
            // The result reports whether the seam theESplit was split on theFace. theEOrigin is
            // the edge it came from.
            var result =  Module1.bsev(theEOrigin.NativeInstance,
                                                            native_theESplit,
                                                            native_theFace);
            return (bool)result;
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools3D.DoSplitSEAMOnFace(edge, face);
        /// </code></example>
        /// <summary>
        /// Checks if the provided edge is a seam edge on the given face.
        /// Splits the seam edge on the face.
        /// </summary>
        public static bool DoSplitSEAMOnFace(TopoDS_Edge theESplit, TopoDS_Face theFace)
        {
            // The face and the edge are both required. The face is checked first.
            if (System.Object.ReferenceEquals(theFace, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_theFace = theFace.NativeInstance;
            if (System.Object.ReferenceEquals(theESplit, null))
            {
                throw new System.NullReferenceException();
            }
            // This two-argument form has no origin edge and works from theESplit and theFace
            // alone.
            var result =  Module1.bsev(theESplit.NativeInstance,
                                                            native_theFace);
            return (bool)result;
        }
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools3D.SenseFlag(normal1, normal2);
        /// </code></example>
        /// <summary>
        /// Returns flag between the normal <theNF1> and the normal <theNF2>
        /// </summary>
        public static int SenseFlag(gp_Dir aNF1, gp_Dir aNF2)
        {
            // The two directions are converted without null checks. aNF2 is converted before aNF1.
            var native_aNF2 =  Module1._ToCPP(aNF2);
            // The int result compares the orientation of the two normals, distinguishing same
            // direction from opposite direction.
            var result =  Module1.bset(Module1._ToCPP(aNF1),
                                                            native_aNF2);
            return (int)result;
        }

        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools3D.GetApproxNormalToFaceOnEdge(edge, face, parameter, out pointOnEdge, out normalOnFace, tolerance);
        /// </code></example>
        /// <summary>
        ///  Calculates the following data:
        ///  - aP is point on the edge theE,
        ///  - aDNF is the normalized normal on the face theF in point aP,
        ///  - returns false if the calculation failed.
        ///  aDt2D defines on how close the normal is calculated along Normalize(D1U of pcurve)
        ///  Typical value of aDt2D is 0.0001.
        /// </summary>
        public static bool GetApproxNormalToFaceOnEdge(TopoDS_Edge theE, TopoDS_Face theF, double aT, out gp_Pnt aP, out gp_Dir aDNF, double aDt2D)
        {
            // Both out values are created before any validation. On a null input the caller
            // receives default-constructed objects.
            aP = new gp_Pnt();
            var temp_aDNF = new gp_Dir();
            aDNF = temp_aDNF;
            global::gp_Dir * native_aDNF_out = Module1._ToCPP(temp_aDNF);
            var native_aP_out =  Module1._ToCPP(aP);
            if (System.Object.ReferenceEquals(theF, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_theF = theF.NativeInstance;
            if (System.Object.ReferenceEquals(theE, null))
            {
                throw new System.NullReferenceException();
            }
            // aDt2D is the step along the pcurve's normalized first derivative that is used to
            // approach the edge. 0.0001 is the typical value. aP and aDNF are meaningful only when
            // the result is true.
            var result =  Module1.bser(theE.NativeInstance,
                                                            native_theF,
                                                            aT,
                                                            native_aP_out,
                                                            native_aDNF_out,
                                                            aDt2D);
            return (bool)result;
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// result = Occt.BOPTools_AlgoTools3D.PointNearEdge(edge, face, parameter, tolerance, out p2d, out p);
        /// </code></example>
        /// <summary>
        /// Returns value
        ///	- 0 if the corresponding point <theP2D> on the <theF> for the point
        ///		<theP> on the <theE> in the point <theT> can be computed.
        /// - -1 if the parameter of the corresponging point <theP2DI> on the
        ///		pcurve of the edge is out of bounds.
        /// - 1 if the point  <theP2DF> on the face can't be computed
        /// - 2 if the point <theP2DF> has parameter out of the face bounds
        /// </summary>
        public static int PointNearEdge(TopoDS_Edge aE, TopoDS_Face aF, double aT, double aDt2D, out gp_Pnt2d aP2D, out gp_Pnt aPx)
        {
            // The out points are created before validation, so they exist even when this method
            // throws.
            aP2D = new gp_Pnt2d();
            gp_Pnt temp_aPx = new gp_Pnt();
            aPx = temp_aPx;
            global::gp_Pnt * native_aPx_out = Module1._ToCPP(temp_aPx);
            global::gp_Pnt2d * native_aP2D_out = Module1._ToCPP(aP2D);
            if (System.Object.ReferenceEquals(aF, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_aF = aF.NativeInstance;
            if (System.Object.ReferenceEquals(aE, null))
            {
                throw new System.NullReferenceException();
            }
            // Return codes: 0 means success, -1 means the parameter on the pcurve is out of
            // bounds, 1 means the point could not be computed, and 2 means the point lies outside
            // the face bounds. Only a result of 0 gives usable aP2D and aPx.
            var result =  Module1.bseq(aE.NativeInstance,
                                                            native_aF,
                                                            aT,
                                                            aDt2D,
                                                            native_aP2D_out,
                                                            native_aPx_out);
            return (int)result;
        }

        /// <example> This sample shows how to call the method.
        /// <code>
        /// var minimal2DStepSize = Occt.BOPTools_AlgoTools3D.MinStepIn2d;
        /// </code></example>
        /// <summary>
        /// Returns minimal step in the parametric space of face to
        /// guarantee different points with regards 3D space and spatial resolution.
        /// </summary>
        public static double MinStepIn2d => Module1.bsew();
        /// <example> This sample shows how to call the method.
        /// <code>
        /// empty = Occt.BOPTools_AlgoTools3D.IsEmptyShape(shape);
        /// </code></example>
        /// <summary>
        /// Returns true if the shape <theS> has no subshapes but has the flag IsClosedEmpty().
        /// </summary>
        public static bool IsEmptyShape(TopoDS_Shape aS)
        {
            var result =  Module1.bsep(Module1._ToCPP(aS));
            return (bool)result;
        }
        ///<exception cref="System.NullReferenceException"> theA is(are) null. </exception>
        /// <example> This sample shows how to call the method.
        /// <code>
        /// Occt.BOPTools_AlgoTools3D.OrientEdgeOnFace(edge, face, out newEdge);
        /// </code></example>
        /// <summary>
        /// Orients <theER> to have orientation of internal edge to face <theF>
        /// </summary>
        public static void OrientEdgeOnFace(TopoDS_Edge aE, TopoDS_Face aF, out TopoDS_Edge aER)
        {
            var temp_aER = new TopoDS_Edge();
            aER = temp_aER;
            TopoDS_Edge native_aER_out = temp_aER;
            if (System.Object.ReferenceEquals(native_aER_out, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge * native_aER_out_ptr = native_aER_out.NativeInstance;
            if (System.Object.ReferenceEquals(aF, null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face * native_aF = aF.NativeInstance;
            if (System.Object.ReferenceEquals(aE, null))
            {
                throw new System.NullReferenceException();
            }
            Module1.bseo(aE.NativeInstance,
                                            native_aF,
                                            native_aER_out_ptr);
        }
    }
}
