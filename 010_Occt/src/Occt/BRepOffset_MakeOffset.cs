namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Describes functions to build an offset shape from an initial shape
    /// </summary>
    public unsafe partial class BRepOffset_MakeOffset : NativeHandles.OwnedMakeOffsetHandle
    {
        /// <param name='instancePtr'>
        /// The native BRepOffset_MakeOffset
        /// </param>
        /// <returns>
        /// A BRepOffset_MakeOffset, or null if instancePtr is null
        /// </returns>
        public static global::BRepOffset_MakeOffset* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer, so callers must check the result before
            // dereferencing it.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            // This reinterprets the address without checking its type, so the pointer must really
            // address a BRepOffset_MakeOffset.
            return ((global::BRepOffset_MakeOffset*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffset_MakeOffset instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepOffset_MakeOffset.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepOffset_MakeOffset instance for the supplied native BRepOffset_MakeOffset instance
        /// </returns>
        public static BRepOffset_MakeOffset Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields null rather than a wrapper around an invalid address.
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // deleteOnFinalize decides whether this wrapper frees the native object when
            // finalized; only one owner should pass true.
            return new BRepOffset_MakeOffset(((global::BRepOffset_MakeOffset*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffset_MakeOffset instance 
        /// </param>
        /// <returns>
        /// A managed BRepOffset_MakeOffset instance for the supplied native BRepOffset_MakeOffset instance
        /// </returns>
        public static BRepOffset_MakeOffset Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // This overload leaves ownership to the constructor's default, which is not stated
            // here.
            return new BRepOffset_MakeOffset(((global::BRepOffset_MakeOffset*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Creates a copy of the converted object
        /// </summary>
        /// <returns>
        /// The newly created copy
        /// </returns>
        public override object Clone()
        {
            // The copy wraps the same native instance, so both wrappers see every change made
            // through either one.
            return new BRepOffset_MakeOffset(NativeInstance, false);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol)
        {
            // The pointer is read before S is converted, so the conversion cannot touch this
            // instance.
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            // The trailing defaults are mode value zero, no intersection, no self-intersection
            // handling, join type value zero, no thickening and no removal of internal edges. Each
            // longer overload replaces one more of these in order.
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(0)), false, false, ((global::GeomAbs_JoinType)(0)), false, false);
            // Keeps this wrapper alive until the native call returns, so a finalizer cannot free
            // the instance mid-call.
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        /// <param name='Mode'>
        /// The mode of construction. BRepOffset_Skin: only the skin of the shape is taken into account; BRepOffset_Pipe: the offset is built by sweeping the face (or only one generatrix wire of the face) along the contour (used for fillets); BRepOffset_RectoVerso: the offset is built in both directions from the shape.
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            // Mode is passed straight through as a cast, so an out-of-range enum value reaches the
            // native code unchecked.
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(Mode)), false, false, ((global::GeomAbs_JoinType)(0)), false, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        /// <param name='Mode'>
        /// The mode of construction
        /// </param>
        /// <param name='Intersection'>
        /// Defines the algorithm options:<br/>
        /// - true - the shape is offset by intersection;<br/>
        /// - false - the shape is offset by joining the translated shapes.<br/>
        /// by default, Intersection is false
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, [MarshalAs(UnmanagedType.U1)] bool Intersection)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            // Setting Intersection here still leaves SelfInter, join type, thickening and
            // internal-edge removal at their defaults.
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(Mode)), Intersection, false, ((global::GeomAbs_JoinType)(0)), false, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        /// <param name='Mode'>
        /// The mode of construction
        /// </param>
        /// <param name='Intersection'>
        /// Defines the algorithm options
        /// </param>
        /// <param name='SelfInter'>
        /// Defines the algorithme options:<br/>
        /// - true - self-intersecting shape is built;<br/>&gt;<br/>
        /// - false - self-intersections are removed.:<br/>
        /// by default, SelfInter is false
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, [MarshalAs(UnmanagedType.U1)] bool Intersection, [MarshalAs(UnmanagedType.U1)] bool SelfInter)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(Mode)), Intersection, SelfInter, ((global::GeomAbs_JoinType)(0)), false, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        /// <param name='Mode'>
        /// The mode of construction
        /// </param>
        /// <param name='Intersection'>
        /// Defines the algorithm options
        /// </param>
        /// <param name='SelfInter'>
        /// Defines the algorithme options
        /// </param>
        /// <param name='Join'>
        /// Type of joins used to fill the gaps between pipes in the Pipe mode}<br/>
        /// - GeomAbs_Arc the join is an arc of a circle. This arc is in the plane defined by the two intersecting edges<br/>
        /// - GeomAbs_Tangent the join is made by the extension of the adjacent edges of the intersecting edges. There is only one possible construction The default type is GeomAbs_Arc.
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, [MarshalAs(UnmanagedType.U1)] bool Intersection, [MarshalAs(UnmanagedType.U1)] bool SelfInter, GeomAbs_JoinType Join)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            // Join only matters for gaps between pipes in Pipe mode, as the parameter note says;
            // other modes still receive it.
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(Mode)), Intersection, SelfInter, ((global::GeomAbs_JoinType)(Join)), false, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        /// <param name='Mode'>
        /// The mode of construction
        /// </param>
        /// <param name='Intersection'>
        /// Defines the algorithm options
        /// </param>
        /// <param name='SelfInter'>
        /// Defines the algorithme options
        /// </param>
        /// <param name='Join'>
        /// Type of joins used to fill the gaps between pipes in the Pipe mode
        /// </param>
        /// <param name='Thickening'>
        /// If this option is enabled, then even closed shells with open edges can be offset
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, [MarshalAs(UnmanagedType.U1)] bool Intersection, [MarshalAs(UnmanagedType.U1)] bool SelfInter, GeomAbs_JoinType Join, [MarshalAs(UnmanagedType.U1)] bool Thickening)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(Mode)), Intersection, SelfInter, ((global::GeomAbs_JoinType)(Join)), Thickening, false);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Makes an offset shape of the shape S. The offset shape is built with tolerance Tol. Tol defines the precision of the construction algorithm.
        /// </summary>
        /// <param name='S'>
        /// A shape to be offset
        /// </param>
        /// <param name='Offset'>
        /// The value of the offset
        /// </param>
        /// <param name='Tol'>
        /// A tolerance
        /// </param>
        /// <param name='Mode'>
        /// The mode of construction
        /// </param>
        /// <param name='Intersection'>
        /// Defines the algorithm options
        /// </param>
        /// <param name='SelfInter'>
        /// Defines the algorithme options
        /// </param>
        /// <param name='Join'>
        /// Type of joins used to fill the gaps between pipes in the Pipe mode
        /// </param>
        /// <param name='Thickening'>
        /// If this option is enabled, then even closed shells with open edges can be offset
        /// </param>
        /// <param name='RemoveIntEdges'>
        /// If this option is enabled, seam and degenerated edges do not appear in the result
        /// </param>
        public void Initialize(TopoDS_Shape S, double Offset, double Tol, BRepOffset_Mode Mode, [MarshalAs(UnmanagedType.U1)] bool Intersection, [MarshalAs(UnmanagedType.U1)] bool SelfInter, GeomAbs_JoinType Join, [MarshalAs(UnmanagedType.U1)] bool Thickening, [MarshalAs(UnmanagedType.U1)] bool RemoveIntEdges)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_S;
            __local_S = Module1._ToCPP(S);
            // This is the only overload that passes every option through, so the shorter ones are
            // this call with fixed defaults.
            Module1.bubn(__instance, __local_S, Offset, Tol, ((global::BRepOffset_Mode)(Mode)), Intersection, SelfInter, ((global::GeomAbs_JoinType)(Join)), Thickening, RemoveIntEdges);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Cleans the algorithm. Empties the resulting shape and the history of operations.
        /// </summary>
        public void Clear()
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            // This empties the result and history, so Shape and the image properties read
            // afterwards reflect the cleared state.
            Module1.bubm(__instance);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Adds the face F to the list of faces to remove before performing the offset.
        /// </summary>
        /// <param name='F'>
        /// The new face
        /// </param>
        public void AddFace(TopoDS_Face F)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            // Null is rejected before the native call, because F.NativeInstance could not be read
            // otherwise. The exception type matches what a null dereference would throw.
            if ((F == null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* __local_F;
            __local_F = F.NativeInstance;
            // Faces only take effect when added before the offset is performed, since they are
            // removed beforehand.
            Module1.bubl(__instance, __local_F);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Adds the face F to the set of faces with its given offset
        /// </summary>
        /// <param name='F'>
        /// The face to setoffset
        /// </param>
        /// <param name='Off'>
        /// The face offset value
        /// </param>
        public void SetOffsetOnFace(TopoDS_Face F, double Off)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            if ((F == null))
            {
                // A null face is stopped here rather than passed to the native side.
                throw new NullReferenceException();
            }
            global::TopoDS_Face* __local_F;
            __local_F = F.NativeInstance;
            // This sets a per-face offset that differs from the global Offset given to Initialize.
            Module1.bubk(__instance, __local_F, Off);
            System.GC.KeepAlive(this);
        }
        
        /// <returns>
        /// True if the computation was successful
        /// </returns>
        public bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                bool __result0;
                // The native boolean is marshalled as one byte, matching the U1 attribute on the
                // getter.
                __result0 = Module1.btzf(__instance);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// Read this only after IsDone is true; otherwise the contents of the native result are not
        /// defined by this wrapper.
        /// </summary>
        public TopoDS_Shape Shape
        {
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                global::TopoDS_Shape* __result0;
                TopoDS_Shape __result1;
                __result0 = Module1.btze(__instance);
                // The native shape is converted to a managed object, so later changes to the
                // algorithm do not change a shape already returned.
                __result1 = Module1._ToNET(__result0);
                System.GC.KeepAlive(this);
                return __result1;
            }
        }
        
        /// <summary>
        /// Check this when IsDone is false to learn why the offset failed.
        /// </summary>
        public BRepOffset_Error Error
        {
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                global::BRepOffset_Error __result0;
                __result0 = Module1.btzd(__instance);
                System.GC.KeepAlive(this);
                return ((BRepOffset_Error)(__result0));
            }
        }
        
        /// <summary>
        /// The wrapper is built around a native pointer owned by this algorithm, so it must not
        /// outlive this object.
        /// </summary>
        public BRepAlgo_Image OffsetFacesFromShapes
        {
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                global::BRepAlgo_Image* __result0;
                BRepAlgo_Image __result1;
                __result0 = Module1.btzc(__instance);
                // No ownership flag is passed, so whether disposing the image frees it depends on
                // the constructor default.
                __result1 = new BRepAlgo_Image(__result0);
                System.GC.KeepAlive(this);
                return __result1;
            }
        }
        
        public GeomAbs_JoinType JoinType
        {
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                global::GeomAbs_JoinType __result0;
                __result0 = Module1.btzb(__instance);
                System.GC.KeepAlive(this);
                return ((GeomAbs_JoinType)(__result0));
            }
        }
        
        /// <summary>
        /// The same lifetime rule as OffsetFacesFromShapes applies: the image points into this
        /// object's native state.
        /// </summary>
        public BRepAlgo_Image OffsetEdgesFromShapes
        {
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                global::BRepAlgo_Image* __result0;
                BRepAlgo_Image __result1;
                __result0 = Module1.btza(__instance);
                __result1 = new BRepAlgo_Image(__result0);
                System.GC.KeepAlive(this);
                return __result1;
            }
        }
        
        /// <summary>
        /// Checks algo preconditions and sets BRepOffset_NullOffset error in the case of a null value
        /// </summary>
        /// <param name='theRange'>
        /// The progress indicator
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckInputData(Message_ProgressRange theRange)
        {
            global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
            // A null progress range is rejected before its native pointer is read.
            if ((theRange == null))
            {
                throw new NullReferenceException();
            }
            bool __result0;
            global::Message_ProgressRange* __local_theRange;
            __local_theRange = theRange.NativeInstance;
            // A false result means a precondition failed. A zero offset sets the
            // BRepOffset_NullOffset error, which Error then reports.
            __result0 = Module1.bubh(__instance, __local_theRange);
            System.GC.KeepAlive(this);
            return __result0;
        }
        
        /// <summary>
        /// This is the shape reported as faulty after a failure, and is converted to a managed copy
        /// like Shape.
        /// </summary>
        public TopoDS_Shape BadShape
        {
            get
            {
                global::BRepOffset_MakeOffset* __instance = this.NativeInstance;
                global::TopoDS_Shape* __result0;
                TopoDS_Shape __result1;
                __result0 = Module1.btyz(__instance);
                __result1 = Module1._ToNET(__result0);
                System.GC.KeepAlive(this);
                return __result1;
            }
        }
    }
}
