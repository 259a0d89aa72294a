namespace Occt
{
    using System;
    
    
    /// <summary>
    /// Describes functions to build a gluing feature:
    /// fusion or cut volume between two shapes.
    /// A  gluing feature  is  generated  by glueing a
    /// prism on a support shape using a  face normal to
    /// a direction, like in the case of BRepFeat_MakePrism.
    /// A  Builder feature builds  a  shape  submitted to
    /// boolean operation. The prism is automatically extended
    /// until the Until shape, and then fused to the
    /// shape, which become  the  result.A composite shape
    /// can  be used as Until shape.
    /// In some Case, a new  transformed shape is  built  and
    /// becomes the result, the supporting face being shared.
    /// The functions  described in this  package Consider three cases:
    /// -Fuse, Cut by Extend, or Cut without Extend
    /// The prism is built in the direction  normal to the
    /// supporting face,  from  the wires borders
    /// (draft angle 0 ) or in a perpendicular plane with
    /// an angle different from 0:In this last case,
    /// the first feature generated is a  TopAbs_FACE.
    /// Then as many as  Shells are built using as many
    /// lateral faces as necessary.
    /// Once all the lateral faces have been generated, a Shell
    /// is built. This Shell has to become a solid.
    /// If the feature is a result of a draft prism, the first shape
    /// of  the Shell is the face, whose wire was the basis of the
    /// prism.
    /// The other  shapes are faces, the normal  of which are
    /// not the same as those of first face.
    ///           project: ProjFaces
    ///           project: SShDescendant ProjFaces
    ///           project: SSuppressed ProjFaces
    /// Four types of Result are then possible, using these shapes:
    /// - In case of Fuse: a recomputed Support
    /// - In case of Cut by extend: the natural Support, the feature
    ///   having  to be cut, and the supporting face shared
    /// - In  case of Cut by Until: the  feature and the supporting face
    ///   shared
    /// - In  case of Cut without Extend: the  feature
    /// </summary>
    public partial class BRepFeat_Builder : BOPAlgo_BOP
    {
        /// <summary>
        /// Returns null for a zero address rather than a pointer to address zero.
        /// </summary>
        public static unsafe global::BRepFeat_Builder* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((global::BRepFeat_Builder*)(null));
            }
            return ((global::BRepFeat_Builder*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle gives null; deleteOnFinalize decides whether the finalizer frees the
        /// native builder.
        /// </summary>
        public static unsafe BRepFeat_Builder Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_Builder(((global::BRepFeat_Builder*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe BRepFeat_Builder Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_Builder(((global::BRepFeat_Builder*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone shares the native builder, so state set through one wrapper shows in the
        /// other.
        /// </summary>
        public override unsafe object Clone()
        {
            global::BRepFeat_Builder* tmpThis = ((global::BRepFeat_Builder*)(this.NativeInstance));
            return new global::Occt.BRepFeat_Builder(((global::BRepFeat_Builder*)(tmpThis)), false);
        }
        
        /// <summary>
        /// Initializes the algorithm with the given shapes
        /// <br>theShape</br> - shape to be modified
        /// <br>theTool</br> - tool shape to be added or subtracted from <br>theShape</br>
        /// </summary>
        public unsafe void Init(TopoDS_Shape theShape, TopoDS_Shape theTool)
        {
            // Init takes the shape to be modified and the tool shape in that order; swapping them
            // changes which shape is added to or subtracted from the other.
            global::BRepFeat_Builder* _this = this.NativeInstance;
            global::TopoDS_Shape* _theTool = Module1._ToCPP(theTool);
            global::TopoDS_Shape* _theShape = Module1._ToCPP(theShape);
            Module1.Init(_this, _theShape, _theTool);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Sets only the shape to be modified; the tool shape is given separately.
        /// </summary>
        public unsafe void Init(TopoDS_Shape theShape)
        {
            global::BRepFeat_Builder* _this = this.NativeInstance;
            global::TopoDS_Shape* _theShape = Module1._ToCPP(theShape);
            Module1.Init(_this, _theShape);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set the operation Fuse or Cut.
        /// <br>False means Fuse.</br> <br>True means Cut.</br> -- Attention : depreciated indication
        /// </summary>
        /// <param name="theFuse">global::Occt.BOPAlgo_Operation</param>
        /// <param name="theFlag">global::Occt.Standard_Boolean</param>
        public unsafe void SetOperation(int theFuse, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool theFlag)
        {
            global::BRepFeat_Builder* _this = this.NativeInstance;
            // Forwards both values unchanged; this wrapper does not check that theFuse is a valid
            // operation.
            Module1.SetOperation(_this, theFuse, theFlag);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Set the operation Fuse or Cut.
        /// <br>False means Fuse.</br> <br>True means Cut.</br> -- Attention : depreciated indication
        /// </summary>
        /// <param name="theFuse">global::Occt.BOPAlgo_Operation</param>
        public unsafe void SetOperation(int theFuse)
        {
            global::BRepFeat_Builder* _this = this.NativeInstance;
            Module1.SetOperation(_this, theFuse);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the skin parts. i.e. the faces of the disconnected parts.
        /// </summary>
        public unsafe void PartsOfTool(TopTools_ListOfShape theLT)
        {
            // theLT must not be null; the native code writes the tool parts into the caller's
            // list.
            global::BRepFeat_Builder* _this = this.NativeInstance;
            if (global::System.Object.ReferenceEquals(theLT, null))
            {
                throw new global::System.NullReferenceException();
            }
            NativeListOfShape* theLT_ = theLT.NativeInstance;
            global::Occt.Module1.PartsOfTool(_this, theLT_);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Keeps  only  the portion (or portions)  of Shape, that
        /// was created with SketchFace (tool) and skin, is  given by
        /// this function. The parameter <br>theIm</br> is used to give
        /// split faces, the skin of matter of Sketch face given
        /// by the function PartsOfTool, will not be shown.
        /// The default behavior of BRepFeat Builder  is  : all
        /// parts of <br>theShape</br>, touched  by Sketch face are
        /// kept, red  partitions are avoided, using PartsOfTool
        /// attribute.
        /// </summary>
        public unsafe void KeepParts(TopTools_ListOfShape theIm)
        {
            global::BRepFeat_Builder* _this = this.NativeInstance;
            if (global::System.Object.ReferenceEquals(theIm, null))
            {
                throw new global::System.NullReferenceException();
            }
            // theIm must not be null; its native list is passed straight to the native call.
            NativeListOfShape* theIm_ = theIm.NativeInstance;
            global::Occt.Module1.KeepParts(_this, theIm_);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// KeepPart   is used  to  keep only a specific part of the
        /// result of the  BOP algorith( example : if two hemisferes
        /// are built, this function is used to keep just one).
        /// In the  example shown on the figure below, once
        /// the gluing function is performed, one must call the function
        /// KeepPart  with the  part  you  want to keep:
        /// </summary>
        public unsafe void KeepPart(TopoDS_Shape theS)
        {
            // Keeps only the part theS of the result, so it is meant to be called after the gluing
            // has been performed.
            global::BRepFeat_Builder* _this = this.NativeInstance;
            global::TopoDS_Shape* _theS = Module1._ToCPP(theS);
            global::Occt.Module1.KeepPart(_this, _theS);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Rebuild geometrically  the lateral  faces,  when
        /// <br>SetFace</br> function is used.
        /// </summary>
        public unsafe void RebuildFaces()
        {
            // Has an effect only when the lateral faces were set through SetFace before.
            global::BRepFeat_Builder* _this = this.NativeInstance;
            Module1.RebuildFaces(_this);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// to  desactivates  the  test on  solid  images  in  Perform,
        /// useful for the  checkshape and healing algorithms
        /// </summary>
        public unsafe void CheckSolidImages()
        {
            // The native call switches off the check on solid images during Perform.
            global::BRepFeat_Builder* _this = this.NativeInstance;
            global::Occt.Module1.CheckSolidImages(_this);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// to fill the removed list passing through the
        /// base shape
        /// </summary>
        public unsafe void FillRemoved()
        {
            // Fills the list of removed shapes from the base shape.
            global::BRepFeat_Builder* _this = this.NativeInstance;
            global::Occt.Module1.FillRemoved(_this);
            global::System.GC.KeepAlive(this);
        }
    }
}
