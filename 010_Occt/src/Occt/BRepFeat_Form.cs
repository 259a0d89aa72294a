namespace Occt
{
    using System;
    
    
    /// <summary>
    /// General functions to build prisms.
    /// A form feature is built by generating a prism from
    /// a  support  shape.  The generating prism is built[orsub
    /// tracted]in  the normal direction to a profile.
    /// The prism  is then bound   to the support shape by fusion
    /// or subtraction.
    /// Construction can be made in three ways:
    /// - Until shape: The feature is added or  removed
    /// from the support shape, limited by a shape(support face)
    /// - From and until: The feature is extended  from
    /// an initial shape Until a final shape
    /// - Initial feature: The initial prism is an existing
    /// feature
    /// </summary>
    public partial class BRepFeat_Form : BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Returns null for a zero address.
        /// </summary>
        public static unsafe global::BRepFeat_Form* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((global::BRepFeat_Form*)(null));
            }
            return ((global::BRepFeat_Form*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle gives null; deleteOnFinalize decides whether the finalizer frees the
        /// native object.
        /// </summary>
        public static unsafe BRepFeat_Form Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_Form(((global::BRepFeat_Form*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe BRepFeat_Form Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_Form(((global::BRepFeat_Form*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Returns the faces created from the first contour.
        /// Raises NoSuchObject if the construction cannot take place.
        /// </summary>
        /// <returns>TopTools_ListOfShape</returns>
        public unsafe TopTools_ListOfShape FirstShape
        {
            get
            {
                global::BRepFeat_Form* _this = this.NativeInstance;
                // Each read makes a new TopTools_ListOfShape wrapper around what the native call
                // returns, so two reads give two separate wrapper objects.
                TopTools_ListOfShape tmpResult = new global::Occt.TopTools_ListOfShape(Module1.FirstShape(_this));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.TopTools_ListOfShape)(tmpResult));
            }
        }
        
        /// <summary>
        /// Returns the faces created from the last contour.
        /// Raises NoSuchObject if the construction failed.
        /// </summary>
        /// <returns>TopTools_ListOfShape</returns>
        public unsafe TopTools_ListOfShape LastShape
        {
            get
            {
                global::BRepFeat_Form* _this = this.NativeInstance;
                TopTools_ListOfShape tmpResult = new global::Occt.TopTools_ListOfShape(Module1.LastShape(_this));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.TopTools_ListOfShape)(tmpResult));
            }
        }
        
        /// <returns>TopTools_ListOfShape</returns>
        public unsafe TopTools_ListOfShape NewEdges
        {
            get
            {
                global::BRepFeat_Form* _this = this.NativeInstance;
                TopTools_ListOfShape tmpResult = new global::Occt.TopTools_ListOfShape(Module1.NewEdges(_this));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.TopTools_ListOfShape)(tmpResult));
            }
        }
        
        /// <returns>TopTools_ListOfShape</returns>
        public unsafe TopTools_ListOfShape TgtEdges
        {
            get
            {
                global::BRepFeat_Form* _this = this.NativeInstance;
                TopTools_ListOfShape tmpResult = new global::Occt.TopTools_ListOfShape(Module1.TgtEdges(_this));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.TopTools_ListOfShape)(tmpResult));
            }
        }
        
        /// <summary>
        /// Valid if the shape support can be modified.
        /// For example: the face support is the face onto which is built
        /// a rib or a groove or an Until shape. But it cannot be modified
        /// if it is belongs to a shape at infinity.
        /// In this case the function returns false.
        /// This is because we cannot modify elements in infinity.
        /// This is verified by the function ShapeFromValid
        /// </summary>
        public unsafe void BasisShapeValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 240)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Valid if the initially generated shape can be modified.
        /// </summary>
        public unsafe void GeneratedShapeValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 242)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// True is the initial shape from wich we build the features can be modified.
        /// </summary>
        public unsafe void ShapeFromValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 243)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// True is the Shape-for-limitation of the feature
        /// can be modified
        /// </summary>
        public unsafe void ShapeUntilValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 244)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void GluedFacesValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 245)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// True if the sketch face of  prism can be modified.
        /// </summary>
        public unsafe void SketchFaceValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 241)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// True is the initial generated shape  can be modified and
        /// we can cut the feature with a shape limitation and the Until  feature.
        /// </summary>
        public unsafe void PerfSelectionValid()
        {
            *((sbyte*)(((byte*)(this.NativeInstance)) + 246)) = ((sbyte)(((int)(1))));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// to know the error status on the current construction.
        /// An  error can be because of :
        /// - a NotInitialized basis shape,
        /// - an UnModifiable basis shape,
        /// - Non interference,
        /// - Non planar sketch support face,
        /// - Extrusion not normal to face,
        /// - Height of protrusion nul.
        /// </summary>
        /// <returns>global::Occt.BRepFeat_StatusError</returns>
        public unsafe global::Occt.BRepFeat_StatusError CurrentStatusError
        {
            get
            {
                global::BRepFeat_Form* _this = this.NativeInstance;
                // Read this after a Perform call to learn why the construction could not be done.
                global::BRepFeat_StatusError tmpResult = Module1.CurrentStatusError(_this);
                global::System.GC.KeepAlive(this);
                return ((global::Occt.BRepFeat_StatusError)(tmpResult));
            }
        }
    }
}
