namespace Occt
{
    using System;
    
    
    /// <summary>
    /// Makes a prism on a selected face of a shape.
    /// The prism is created normal to the face and with a height:
    /// - With a direction normal to the plane and with a height given:
    ///   - initialize the algorithm with the shape, the support face
    ///   and the direction normal to the plane.
    ///   - Use the method Perform with the height given by the user.
    /// - The height can also be indicated and computed
    ///   - If the prism has to be intersected with a given face
    ///   - If the prism has to be intersected with a face given by the
    ///     algorithm
    /// - All the faces generated on the edges of the D Prism are
    ///   considered as lateral faces.
    /// This class enables to specify the profile of the lateral faces
    /// since the edges selected to generate the prism are the boss edges.
    /// By default, these edges are considered as lateral edges.
    /// The user can specify which edge must be considered
    /// (BossEdges and FuseEdges methods).
    /// </summary>
    public partial class BRepFeat_MakeDPrism : BRepFeat_Form
    {
        /// <summary>
        /// Returns null for a zero address.
        /// </summary>
        public static unsafe global::BRepFeat_MakeDPrism* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((global::BRepFeat_MakeDPrism*)(null));
            }
            return ((global::BRepFeat_MakeDPrism*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle gives null; deleteOnFinalize decides whether the finalizer frees the
        /// native object.
        /// </summary>
        public static unsafe BRepFeat_MakeDPrism Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_MakeDPrism(((global::BRepFeat_MakeDPrism*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe BRepFeat_MakeDPrism Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_MakeDPrism(((global::BRepFeat_MakeDPrism*)(instance.ToPointer())));
        }
        
        public override unsafe object Clone()
        {
            global::BRepFeat_MakeDPrism* tmpThis = ((global::BRepFeat_MakeDPrism*)(this.NativeInstance));
            return new global::Occt.BRepFeat_MakeDPrism(((global::BRepFeat_MakeDPrism*)(tmpThis)), false);
        }
        
        /// <summary>
        /// Initializes this algorithm with the shape <br>Sbase</br> to
        /// be glued or cut to construct the feature, the support
        /// face <br>Pbase</br> and the sketch face <br>Skface</br>.
        /// </summary>
        public unsafe void Init(TopoDS_Shape Sbase, TopoDS_Face Pbase, TopoDS_Face Skface, double Angle, int Fuse, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool Modify)
        {
            // Skface and Pbase must not be null and are checked first; Sbase goes through _ToCPP
            // without that check.
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            if (global::System.Object.ReferenceEquals(Skface, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _Skface = Skface.NativeInstance;
            if (global::System.Object.ReferenceEquals(Pbase, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _Pbase = Pbase.NativeInstance;
            global::TopoDS_Shape* _Sbase = Module1._ToCPP(Sbase);
            // Fuse is an int passed unchanged; Angle is the draft angle of the lateral faces;
            // Modify says whether the base shape may be modified.
            Module1.Init(_this, _Sbase, _Pbase, _Skface, Angle, Fuse, Modify);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// This function is used to work in a sub shape and put a prism
        /// onto an edge <br>E</br> bounding the boss or protruding <br>OnFace</br>.
        /// </summary>
        public unsafe void Add(TopoDS_Edge E, TopoDS_Face OnFace)
        {
            // OnFace and E must not be null; the edge must bound the boss on OnFace.
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            if (global::System.Object.ReferenceEquals(OnFace, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _OnFace = OnFace.NativeInstance;
            if (global::System.Object.ReferenceEquals(E, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Edge* _E = E.NativeInstance;
            Module1.Add(_this, _E, _OnFace);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void Perform(TopoDS_Shape From, TopoDS_Shape Until)
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            // Until is converted before From, but the native call takes From first, then Until.
            global::TopoDS_Shape* _Until = Module1._ToCPP(Until);
            global::TopoDS_Shape* _From = Module1._ToCPP(From);
            Module1.Perform(_this, _From, _Until);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Builds the prism <br>From Until</br> has to be intersected.
        /// If <br>From</br> is not given the prism is built and limited
        /// by Until.
        /// </summary>
        public unsafe void Perform(TopoDS_Shape Until)
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            global::TopoDS_Shape* _Until = Module1._ToCPP(Until);
            Module1.Perform(_this, _Until);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <b>Problem reading documentation.</b><br>Builds the prism on the initial shape <br>Sbase</br>.</br><br> The height of the prism is given with respect to the</br><br>profile sketched on the support face. It creates an</br><br>unlimited prism until a shape (Until Shape).</br>
        /// </summary>
        public unsafe void Perform(double Height)
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            // Height is measured from the profile on the support face.
            Module1.Perform(_this, Height);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The <br>Height</br> is built with respect to the support face.
        /// </summary>
        public unsafe void PerformUntilEnd()
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            // The prism runs on until the end of the shape, with no other limit.
            Module1.PerformUntilEnd(_this);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Builds the prism <br>From Until</br> has to be intersected.
        /// If <br>From</br> is not given the prism is built and limited
        /// by Until.
        /// </summary>
        public unsafe void PerformFromEnd(TopoDS_Shape FUntil)
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            global::TopoDS_Shape* _FUntil = Module1._ToCPP(FUntil);
            // FUntil limits the prism, and the prism is extended from the end.
            Module1.PerformFromEnd(_this, _FUntil);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// the height of prism is built through all sketched support face.
        /// </summary>
        public unsafe void PerformThruAll()
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            // The prism goes through the whole support shape.
            Module1.PerformThruAll(_this);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The prism, whose initial shape is <br>Sbase</br> becomes an extended
        /// shape to the  generated shape <br>Until</br> at a height and direction
        /// given with respect to the support face.
        /// </summary>
        public unsafe void PerformUntilHeight(TopoDS_Shape Until, double Height)
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            global::TopoDS_Shape* _Until = Module1._ToCPP(Until);
            // Until limits the prism, while Height sets the distance measured from the support
            // face.
            Module1.PerformUntilHeight(_this, _Until, Height);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// sig is forwarded unchanged; its meaning is set by the native code.
        /// </summary>
        public unsafe void BossEdges(int sig)
        {
            global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
            Module1.BossEdges(_this, sig);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe TopTools_ListOfShape TopEdges
        {
            get
            {
                global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
                // Each read makes a new list wrapper from the native result; read this after a
                // Perform call.
                TopTools_ListOfShape tmpResult = new global::Occt.TopTools_ListOfShape(Module1.TopEdges(_this));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.TopTools_ListOfShape)(tmpResult));
            }
        }
        
        public unsafe TopTools_ListOfShape LatEdges
        {
            get
            {
                global::BRepFeat_MakeDPrism* _this = this.NativeInstance;
                TopTools_ListOfShape tmpResult = new global::Occt.TopTools_ListOfShape(Module1.LatEdges(_this));
                global::System.GC.KeepAlive(this);
                return ((global::Occt.TopTools_ListOfShape)(tmpResult));
            }
        }
    }
}
