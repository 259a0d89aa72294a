namespace Occt
{
    using System;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    using static Module1;

    /// <summary>
    /// A framework to add geometric shapes to boxes with the help of BRep tools:
    /// - Add -  allows to create normal box for shape<br></br>- AddClose - allows to create axes-aligned bounding box (AABB) for shape with minimal volume<br></br>- AddOBB - allows to create oriented bounding box (OBB) for shape with minimal volume
    /// </summary>
    public sealed unsafe class BRepBndLib 
    {
		#region Static Methods

        #region Add method

        /// <summary>
        /// Adds the shape to the box. The shape should not be infinite.
        /// </summary>
        public static unsafe void Add(TopoDS_Shape S, Bnd_Box B)
        {
            var native1 = _ToCPP(B);            
            // This overload passes true for useTriangulation to the native call.
            ccnr(_ToCPP(S), native1, true);
        }

        /// <summary>
        /// Adds the shape to the box. The shape should not be infinite.
        /// </summary>
        public static unsafe void Add(TopoDS_Shape S, Bnd_Box B, [MarshalAs(UnmanagedType.I1)] bool useTriangulation)
        {
            var native1 = _ToCPP(B);
            ccnr(_ToCPP(S), native1, useTriangulation);
        }
        #endregion

        #region AddClose method

        /// <summary>
        /// Takes into account each face of the shape if this shape does not contain faces. <br></br>To have the best result, it is necessary to call BRepMesh_IncrementalMesh for the shape S with required parameters, after that the box B will contain the most appropriate bounds of the shape S.
        /// </summary>
        public static unsafe void AddClose(TopoDS_Shape S, Bnd_Box B)
        {
            var native1 = _ToCPP(B);
            cdzq(_ToCPP(S), native1);
        }
        #endregion

        #region AddOptimal method

        /// <summary>
        /// Adds to the bounding box B a gap equal to the shape tolerance for each face.
        /// </summary>
        public static unsafe void AddOptimal(TopoDS_Shape S, Bnd_Box B)
        {
            var native1 = _ToCPP(B);
            // This overload passes useTriangulation true and useShapeTolerance false to the native
            // call.
            cdzp(_ToCPP(S), native1, true, false);
        }

        /// <summary>
        /// Adds to the bounding box B a gap equal to the shape tolerance for each face. <br></br>Adds to box B only surface of faces only whole shape has been meshed.
        /// </summary>
        public static unsafe void AddOptimal(TopoDS_Shape S, Bnd_Box B, [MarshalAs(UnmanagedType.I1)] bool useTriangulation)
        {
            var native1 = _ToCPP(B);            
            // useShapeTolerance is passed as false here.
            cdzp(_ToCPP(S), native1, useTriangulation, false);
        }

        /// <summary>
        /// Adds to the bounding box B a gap equal to the shape tolerance for each face or mesh deflection depending on useShapeTolerance parameter. <br></br>Adds to box B only surface of faces only whole shape has been meshed. Takes into account each face of the shape if this shape does not contain faces. <br></br>To have the best result, it is necessary to call BRepMesh_IncrementalMesh for the shape S with required parameters, after that the box B will contain the most appropriate bounds of the shape S.
        /// </summary>
        public static unsafe void AddOptimal(TopoDS_Shape S, Bnd_Box B, [MarshalAs(UnmanagedType.I1)] bool useTriangulation, [MarshalAs(UnmanagedType.I1)] bool useShapeTolerance)
        {
            var native1 = _ToCPP(B);
            cdzp(_ToCPP(S), native1, useTriangulation, useShapeTolerance);
        }
        #endregion

        #region AddOBB method

        /// <summary>
        /// Add oriented bounding box OBB for shape theS. The shape should not be infinite. <br></br>OBB is created in coordinate system defined by shape location, meaning that <br></br>it is calculated torelatively to shape location and takes shape location into account.
        /// </summary>
        public static unsafe void AddOBB(TopoDS_Shape theS, Bnd_OBB theOBB)
        {
            // The OBB's native pointer is read directly, so a null box fails here with a managed
            // exception before any native call. The shape is converted with _ToCPP instead.
            if(object.ReferenceEquals(null, theOBB))
            {
                throw new NullReferenceException();
            }
            var native1 = theOBB.NativeInstance;
            // The native call receives these fixed values: triangulation true, optimal false,
            // shape tolerance true.
            cdzo(_ToCPP(theS), native1, true, false, true);
        }

        /// <summary>
        /// Add oriented bounding box OBB for shape theS. The shape should not be infinite. <br></br>OBB is created in coordinate system defined by shape location, meaning that <br></br>it is calculated torelatively to shape location and takes shape location into account. <br></br>-   <br></br>If the triangulation theIsTriangulationUsed is available, it will be used to calculate <br></br>the box, otherwise, the box will be calculated basing on shape's geometry. <br></br>If theIsTriangulationUsed is equal to Standard_True and the triangulation is not found, <br></br>an exception will be thrown.
        /// </summary>
        public static unsafe void AddOBB(TopoDS_Shape theS, Bnd_OBB theOBB, [MarshalAs(UnmanagedType.I1)] bool theIsTriangulationUsed)
        {
            if (object.ReferenceEquals(null, theOBB))
            {
                throw new NullReferenceException();
            }
            var native1 = theOBB.NativeInstance;
            // Optimal is fixed to false and shape tolerance to true. Only the triangulation flag
            // comes from the caller.
            cdzo(_ToCPP(theS), native1, theIsTriangulationUsed, false, true);
        }

        /// <summary>
        /// Add oriented bounding box OBB for shape theS. The shape should not be infinite. <br></br>OBB is created in coordinate system defined by shape location, meaning that <br></br>it is calculated torelatively to shape location and takes shape location into account. <br></br>-   <br></br>If the triangulation theIsTriangulationUsed is available, it will be used to calculate <br></br>the box, otherwise, the box will be calculated basing on shape's geometry. <br></br>If theIsTriangulationUsed is equal to Standard_True and the triangulation is not found, <br></br>an exception will be thrown.<br></br>- <br></br>If theIsOptimal is equal to Standard_False, calculations are faster, but the result <br></br>may not be Optimal. The default value is Standard_False.
        /// </summary>
        public static unsafe void AddOBB(TopoDS_Shape theS, Bnd_OBB theOBB, [MarshalAs(UnmanagedType.I1)] bool theIsTriangulationUsed, [MarshalAs(UnmanagedType.I1)] bool theIsOptimal)
        {
            if (object.ReferenceEquals(null, theOBB))
            {
                throw new NullReferenceException();
            }
            var native1 = theOBB.NativeInstance;
            // Shape tolerance is always passed as true here, even though the summary above gives
            // false as the default.
            cdzo(_ToCPP(theS), native1, theIsTriangulationUsed, theIsOptimal, true);
        }

        /// <summary>
        /// Add oriented bounding box OBB for shape theS. The shape should not be infinite. <br></br>OBB is created in coordinate system defined by shape location, meaning that <br></br>it is calculated torelatively to shape location and takes shape location into account. <br></br>-   <br></br>If the triangulation theIsTriangulationUsed is available, it will be used to calculate <br></br>the box, otherwise, the box will be calculated basing on shape's geometry. <br></br>If theIsTriangulationUsed is equal to Standard_True and the triangulation is not found, <br></br>an exception will be thrown.<br></br>- <br></br>If theIsOptimal is equal to Standard_True, each face of the shape is taken into account. <br></br>If this shape does not contain faces and the triangulation is not available <br></br>an exception will be thrown. By default theIsOptimal is equal to Standard_False. The best result calculation time depends on the number of Faces in Shape.<br></br>- <br></br>If theIsShapeToleranceUsed is equal to Standard_False, tolerance for Face in theS shape <br></br>is set to the box faces bound. The default value is Standard_False.
        /// </summary>
        public static unsafe void AddOBB(TopoDS_Shape theS, Bnd_OBB theOBB, [MarshalAs(UnmanagedType.I1)] bool theIsTriangulationUsed, [MarshalAs(UnmanagedType.I1)] bool theIsOptimal, [MarshalAs(UnmanagedType.I1)] bool theIsShapeToleranceUsed)
        {
            if (object.ReferenceEquals(null, theOBB))
            {
                throw new NullReferenceException();
            }
            var native1 = theOBB.NativeInstance;
            // All three flags are forwarded as given. This is the only overload that can pass
            // false for shape tolerance.
            cdzo(_ToCPP(theS), native1, theIsTriangulationUsed, theIsOptimal, theIsShapeToleranceUsed);
        }
        #endregion
        #endregion
    }
}
