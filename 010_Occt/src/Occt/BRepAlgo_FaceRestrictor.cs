namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using NativeHandles;

    /// <summary>
    /// Builds the faces from a face and a set of wires. If these wires intercept inside the initial face, the internal part is removed. If not the external parts are removed.    
    ///          
    ///          A wire can be internal or external. Faces are classified internal/external depending on several criteria:      
    ///          - If at the beginning, a face is given to the construction algorithm, the wires will be   classified according to this face.      
    ///          - In all cases, the algorithm will look for the biggest wire (the external candidate).      
    ///          - In all cases, the wires will be oriented to be internal.      
    ///          - If some (non-internal) wires are still classified as internal they will be negated.      
    ///          - The biggest external candidate will become as external wire if it is not internal.       
    ///          - If an initial face is given by the user, the algorithm check if it is internal or external If the initial face is internal the biggest candidate is set as internal If not the biggest candidate is set as external.       
    ///          - If not external wire has been found, then the algorithm try to find one using the double orientation rule (internal faces are oriented counter ). The Init(F)  method initialize the wire list with immersed wires of the face: natural bounds or wires inside the face  boundaries. This algorithm is usefull for solid building from surfaces: the solid  can be oriented with orientation(result) = orientation (argument).
    /// 
    ///          The faces are computed independently each one from the others. The existing wires are neither connected nor removed. Some long wires (boundaries) may remaine from one face on the opposite border.        
    ///          Example: Let S be a sphere and P a plane cutting S. The faces S and P are intercepted by a cylinder inside them.      
    ///          The result is a <new_faceS, new_faceP> :      
    ///          - new_faceS will have 2 boundaries: S.Wire and iW  (iW is the intersection of the face S with the cylinder).      
    ///          - new_faceP will have 2 boundaries: P.Wire and iW (iW is the intersection of the face P with the cylinder).        
    ///          (new_faceS and new_faceP are different but their shapes are the same)       
    ///          In particular the two faces have the same long circular boundary (iW).
    /// 
    ///          If wires do not intercept no result is returned.
    /// </summary>
    public partial class BRepAlgo_FaceRestrictor: FaceRestrictorNativeBase
    {
        #region Constructors
        /// <summary>
        /// For internal use only.
        /// </summary>
        public unsafe new static global::BRepAlgo_FaceRestrictor* To(IntPtr instancePtr)
        {
            // Static helper that converts an IntPtr to the native pointer type, turning
            // IntPtr.Zero into a null pointer.
            if (instancePtr == IntPtr.Zero) return ((global::BRepAlgo_FaceRestrictor*)0);
            return (global::BRepAlgo_FaceRestrictor*)instancePtr.ToPointer();
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public unsafe static BRepAlgo_FaceRestrictor Cast(IntPtr instance
            , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives null rather than an empty wrapper, so callers must check the
            // result.
            return (instance == IntPtr.Zero) ? null :
                new BRepAlgo_FaceRestrictor((global::BRepAlgo_FaceRestrictor*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public unsafe static BRepAlgo_FaceRestrictor Cast(IntPtr instance)
        {
            // Without the flag the wrapper owns the pointer and frees it when disposed.
            return (instance == IntPtr.Zero) ? null :
                new BRepAlgo_FaceRestrictor((global::BRepAlgo_FaceRestrictor*)instance);
        }
        #endregion

        #region Methods

        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer without owning it.
            return new BRepAlgo_FaceRestrictor(NativeInstance, false);
        }

        /// <summary>
        /// Starts a new run from face F, with projection and orientation control both off.
        /// </summary>
        public unsafe void Init(TopoDS_Face F)
        {
            global::BRepAlgo_FaceRestrictor* thisPtr = NativeInstance;
            // F is dereferenced for its native instance, so a null face is rejected before the
            // native call.
            if (F == null) throw new NullReferenceException();
            global::TopoDS_Face* tempF = F.NativeInstance;
            Module1.bshn(thisPtr, tempF, false, false);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TopoDS_Face F
            , [MarshalAs(UnmanagedType.U1)] bool Proj)
        {
            global::BRepAlgo_FaceRestrictor* thisPtr = NativeInstance;
            if (F == null) throw new NullReferenceException();
            global::TopoDS_Face* tempF = F.NativeInstance;
            Module1.bshn(thisPtr, tempF, Proj, false);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TopoDS_Face F
            , [MarshalAs(UnmanagedType.U1)] bool Proj
            , [MarshalAs(UnmanagedType.U1)] bool ControlOrientation)
        {
            global::BRepAlgo_FaceRestrictor* thisPtr = NativeInstance;
            if (F == null) throw new NullReferenceException();
            global::TopoDS_Face* tempF = F.NativeInstance;
            Module1.bshn(thisPtr, tempF, Proj, ControlOrientation);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Wires are added after Init and before Perform; a null wire is rejected.
        /// </summary>
        public unsafe void Add(TopoDS_Wire W)
        {
            global::BRepAlgo_FaceRestrictor* thisPtr = NativeInstance;
            if (W == null) throw new NullReferenceException();
            global::TopoDS_Wire* tempW = W.NativeInstance;
            Module1.bshm(thisPtr, tempW);
            GC.KeepAlive(this);
        }

        public unsafe void Clear()
        {
            Module1.bshl(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Perform builds the result faces; check IsDone before reading them.
        /// </summary>
        public unsafe void Perform()
        {
            Module1.bshk(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __MarshalFrom_ret;
                __MarshalFrom_ret = Module1.bshq(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalFrom_ret;
            }
        }

        /// <summary>
        /// More, together with Next, walks the result faces; More turns false once the results are
        /// used up.
        /// </summary>
        public unsafe bool More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __MarshalFrom_ret;
                __MarshalFrom_ret = Module1.bshp(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalFrom_ret;
            }
        }

        public unsafe void Next()
        {
            Module1.bshj(NativeInstance);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
