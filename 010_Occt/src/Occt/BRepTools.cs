namespace Occt
{
    public class BRepTools
    {

        /// <summary>
        /// Adds the 2d bounding box of edge <br />
        ///E to the box B. <br />
        ///It is computed on 2d curve on surface (pcurve). <br />
        ///If there is no PCurve on the surface. This method <br />
        ///compute a temporary projection of <br />
        ///the 3D curve on the surface.<br />
        ///and returns the 2d bounding box <br />
        ///and the max parameter on the edge of the distance sqrt(<br />
        ///between the extremities of the 2d curve and the first <br />
        ///point of the 3d curve projection.
        /// </summary>
        public static unsafe void AddUVBounds(Occt.TopoDS_Face F, Occt.TopoDS_Edge E, Occt.Bnd_Box2d B)
        {
            Occt.Bnd_Box2d B_;
            // If B is null a new box is created and filled, but the caller cannot see it because
            // it is a value parameter.
            var tmp_value_n = object.ReferenceEquals(B, null) ? new Occt.Bnd_Box2d() : B;
            B_ = tmp_value_n;
            if (object.ReferenceEquals(B_, null))
                throw new System.NullReferenceException();
            var B_native = B_.NativeInstance;
            // The null checks run in reverse argument order, so when several arguments are null
            // the exception comes from the last one.
            if (object.ReferenceEquals(E, null))
                throw new System.NullReferenceException();
            var E_native = E.NativeInstance;
            if (object.ReferenceEquals(F, null))
                throw new System.NullReferenceException();
            
            Module1.buhg(F.NativeInstance, E_native, B_native);
        }

        /// <summary>
        /// adds to <br />
        ///the wire of face The 2d bounding box are <br />
        ///computed for the representation on the surface.<br />
        ///and the max parameter on the wire of the distance sqrt(<br />
        ///between the extremities of the 2d curve and the first <br />
        ///point of the 3d curve projection.
        /// </summary>
        public static unsafe void AddUVBounds(Occt.TopoDS_Face F, Occt.TopoDS_Wire W, out Occt.Bnd_Box2d B)
        {
            Occt.Bnd_Box2d B_;
            // Whatever B held before, a new empty box is created and filled, so the out result
            // holds only this wire's bounds.
            var tmp_value_n = new Occt.Bnd_Box2d();
            B = tmp_value_n;
            B_ = tmp_value_n;
            if (object.ReferenceEquals(B_, null))
                throw new System.NullReferenceException();
            var B_native = B_.NativeInstance;
            if (object.ReferenceEquals(W, null))
                throw new System.NullReferenceException();
            var W_native = W.NativeInstance;
            if (object.ReferenceEquals(F, null))
                throw new System.NullReferenceException();
            
            Module1.buhg(F.NativeInstance, W_native, B_native);
        }

        /// <summary>
        /// adds to The <br />
        ///bounding box is computed on the real 2d <br />
        ///curves in the parametric space of the surface if any. A <br />
        ///triangulation can also provide this 2d bounding box. But <br />
        ///it is not computed by this method.and the max parameter on the the distance sqrt(<br />
        ///between the extremities of the 2d curve and the first <br />
        ///point of the 3d curve projection.
        /// </summary>
        public static unsafe void AddUVBounds(Occt.TopoDS_Face F, out Occt.Bnd_Box2d B)
        {
            Occt.Bnd_Box2d B_;
            var tmp_value_n = new Occt.Bnd_Box2d();
            B = tmp_value_n;
            B_ = tmp_value_n;
            if (object.ReferenceEquals(B_, null))
                throw new System.NullReferenceException();
            var B_native = B_.NativeInstance;
            if (object.ReferenceEquals(F, null))
                throw new System.NullReferenceException();
            
            Module1.buhg(F.NativeInstance, B_native);
        }

        /// <summary>
        /// Update the shape. For example, it can build <br />
        ///some associations between the triangulation of a face and its <br />
        ///3d and pcurves on some edges. The current version do nothing <br />
        ///but it could be after.<br />
        ///Update all Faces of the shape
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Shape S)
        {
            
            // Unlike the typed overloads below, this one does no managed null check and sends S
            // straight through _ToCPP.
            Module1.buhf(Module1._ToCPP(S));
        }

        /// <summary>
        /// Update the shape. For example, it can build <br />
        ///some associations between the triangulation of a face and its <br />
        ///3d and pcurves on some edges. The current version do nothing <br />
        ///but it could be after.<br />
        ///Update all the faces of the compound.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Compound C)
        {
            if (object.ReferenceEquals(C, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(C.NativeInstance);
        }

        /// <summary>
        /// Update the shape. For example, it can build <br />
        ///some associations between the triangulation of a face and its <br />
        ///3d and pcurves on some edges. The current version do nothing <br />
        ///but it could be after.<br />
        ///Update all the faces of the CompSolid.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_CompSolid C)
        {
            if (object.ReferenceEquals(C, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(C.NativeInstance);
        }

        /// <summary>
        /// Update the shape. For example, it can build <br />
        ///some associations between the triangulation of a face and its <br />
        ///3d and pcurves on some edges. The current version do nothing <br />
        ///but it could be after.<br />
        ///Update all the faces of the Solid.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Solid S)
        {
            if (object.ReferenceEquals(S, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(S.NativeInstance);
        }

        /// <summary>
        /// Update the shape. For example, it can build <br />
        ///some associations between the triangulation of a face and its <br />
        ///3d and pcurves on some edges. The current version do nothing <br />
        ///but it could be after.<br />
        ///Update all the faces of the Shell.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Shell S)
        {
            if (object.ReferenceEquals(S, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(S.NativeInstance);
        }

        /// <summary>
        /// Update the face.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Face F)
        {
            if (object.ReferenceEquals(F, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(F.NativeInstance);
        }

        /// <summary>
        /// Update the edges of the wire.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Wire W)
        {
            if (object.ReferenceEquals(W, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(W.NativeInstance);
        }

        /// <summary>
        /// Update the edge.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Edge E)
        {
            if (object.ReferenceEquals(E, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(E.NativeInstance);
        }

        /// <summary>
        /// Update the vertex.
        /// </summary>
        public static unsafe void Update(Occt.TopoDS_Vertex V)
        {
            if (object.ReferenceEquals(V, null))
                throw new System.NullReferenceException();
            
            Module1.buhf(V.NativeInstance);
        }

        /// <summary>
        /// Update the triangulation on the face.
        /// </summary>
        public static unsafe void UpdateFaceUVPoints(Occt.TopoDS_Face theF)
        {
            if (object.ReferenceEquals(theF, null))
                throw new System.NullReferenceException();
            
            Module1.buhe(theF.NativeInstance);
        }

        /// <summary>
        /// Removes the representations of the shape that are not used. <br />
        ///For example the triangulations of the faces and the polygons <br />
        ///on triangulations.<br />
        ///Remove unused information in the whole shape.
        /// </summary>
        public static unsafe void Clean(Occt.TopoDS_Shape S)
        {
            
            // The false argument is a fixed native option for Clean; callers cannot change it.
            Module1.buhd(Module1._ToCPP(S), false);
        }

        /// <summary>
        /// Remove the pcurves of edges on faces of the shape. <br />
        /// does all the work when <br />
        ///the shape is a Face removing <br />
        ///the PCurves attached to the edges of the face.
        /// </summary>
        public static unsafe void RemoveUnusedPCurves(Occt.TopoDS_Shape S)
        {
            
            Module1.buhc(Module1._ToCPP(S));
        }

        /// <summary>
        /// Incremental meshing of all edges and faces of shape <br />
        ///<br />
        ///Returns  True if all edges have 3d points <br />
        ///Useful to determine if an algorithm needing <br />
        ///3d points can be applied on this shape.<br />
        ///Makes a  <br />
        ///triangulation of the shape  <br />
        ///to deflection deflec.<br />
        ///Uses the algorithm existing in BRepMesh_Mesh.
        /// </summary>
        public static unsafe bool Triangulation(Occt.TopoDS_Shape S, double deflec)
        {
            
            // The false argument is a fixed native option for the triangulation call; the result
            // reports what the summary describes.
            var r = Module1.buhb(Module1._ToCPP(S), deflec, false);
            return r;
        }

        /// <summary>
        /// Returns true if <br />
        ///edges have either the same but <br />
        ///opposite or the same but non opposite pcurve. <br />
        ///Caution: the pcurves are considered only <br />
        ///if the edges are on the same surface with the <br />
        ///same orientation.
        /// </summary>
        public static unsafe bool Compare(Occt.TopoDS_Edge E1, Occt.TopoDS_Edge E2)
        {
            if (object.ReferenceEquals(E2, null))
                throw new System.NullReferenceException();
            var E2_native = E2.NativeInstance;
            if (object.ReferenceEquals(E1, null))
                throw new System.NullReferenceException();
            
            var r = Module1.buha(E1.NativeInstance, E2_native);
            return r;
        }

        /// <summary>
        /// Returns True if vertex's location is the same # Tolerance
        /// </summary>
        public static unsafe bool Compare(Occt.TopoDS_Vertex V1, Occt.TopoDS_Vertex V2)
        {
            if (object.ReferenceEquals(V2, null))
                throw new System.NullReferenceException();
            var V2_native = V2.NativeInstance;
            if (object.ReferenceEquals(V1, null))
                throw new System.NullReferenceException();
            
            var r = Module1.buha(V1.NativeInstance, V2_native);
            return r;
        }

        /// <summary>
        /// Find all 3D edges of <br />
        ///S and add them to M if they are not <br />
        ///already contained in M.
        /// </summary>
        public static unsafe void Map3DEdges(Occt.TopoDS_Shape S, out Occt.TopTools_IndexedMapOfShape M)
        {
            Occt.TopTools_IndexedMapOfShape M_;
            // M always starts as a new empty map, so "not already contained" only counts edges met
            // during this call.
            var tmp_value_n = new Occt.TopTools_IndexedMapOfShape();
            M = tmp_value_n;
            M_ = tmp_value_n;
            if (object.ReferenceEquals(M_, null))
                throw new System.NullReferenceException();
            var M_native = M_.NativeInstance;
            
            Module1.bugy(Module1._ToCPP(S), M_native);
        }

        /// <summary>
        /// Returns if the vertices of an edge are the same <br />
        ///without regarding the orientation.
        /// </summary>
        public static unsafe bool IsReallyClosed(Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
        {
            if (object.ReferenceEquals(F, null))
                throw new System.NullReferenceException();
            var F_native = F.NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new System.NullReferenceException();
            
            var r = Module1.bugx(E.NativeInstance, F_native);
            return r;
        }
    }
}
