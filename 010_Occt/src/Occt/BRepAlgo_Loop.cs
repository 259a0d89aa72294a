/*
 * Exposes the native BRepAlgo_Loop operations to managed callers as instance methods on an owning
 * or borrowed handle. Each method reads the wrapped pointer, checks its managed arguments for null
 * and unwraps them to native pointers. It then forwards everything to one Module1 entry point and
 * calls GC.KeepAlive, so the finalizer cannot free the loop mid-call. In the OpenCASCADE workflow,
 * Init sets a face and edges are added; Perform then builds the wires read from NewWires, and
 * WiresToFaces builds the faces read from NewFaces.
 */
namespace Occt
{
    #region Generated Code

    using System;
    using System.Runtime;

    using nint = System.IntPtr;

    /// <summary>
    /// 类BRepAlgo_Loop
    /// </summary>
    public partial class BRepAlgo_Loop : NativeHandles.LoopHandleBase
    {
        #region 构造函数

        public static new unsafe global::BRepAlgo_Loop* To(nint instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::BRepAlgo_Loop*)instancePtr;
        }

        /// <summary>
        /// A zero address yields null instead of a wrapper. Any other address is wrapped with the
        /// given ownership, so pass false for a loop owned elsewhere.
        /// </summary>
        public static unsafe BRepAlgo_Loop Cast(nint instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new BRepAlgo_Loop((global::BRepAlgo_Loop*)instance, deleteOnFinalize);
        }

        public static unsafe BRepAlgo_Loop Cast(nint instance)
        {
            return instance == System.IntPtr.Zero ? null : new BRepAlgo_Loop((global::BRepAlgo_Loop*)instance);
        }

        #endregion

        public override unsafe object Clone()
        {
            // The clone shares the native loop without owning it, so disposing the clone leaves
            // the loop intact. The clone must not be used after the original frees it.
            return new BRepAlgo_Loop(this.NativeInstance, false);
        }

        #region 公共方法

        public unsafe void Init(TopoDS_Face F)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            // A null F throws NullReferenceException before anything reaches native code.
            if (object.ReferenceEquals(F, null))
                throw new NullReferenceException();
            Module1.bsiu(loop, F.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void AddEdge(TopoDS_Edge E, TopTools_ListOfShape LV)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            // LV is checked before E, so when both are null the exception comes from the LV check.
            // Either way, nothing is forwarded.
            if (object.ReferenceEquals(LV, null))
                throw new NullReferenceException();
            NativeListOfShape* vertices = LV.NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new NullReferenceException();
            Module1.bsit(loop, E.NativeInstance, vertices);
            GC.KeepAlive(this);
        }

        public unsafe void AddConstEdge(TopoDS_Edge E)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new NullReferenceException();
            Module1.bsis(loop, E.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void AddConstEdges(TopTools_ListOfShape LE)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            if (object.ReferenceEquals(LE, null))
                throw new NullReferenceException();
            Module1.bsir(loop, LE.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void SetImageVV(BRepAlgo_Image theImageVV)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            if (object.ReferenceEquals(theImageVV, null))
                throw new NullReferenceException();
            Module1.bsiq(loop, theImageVV.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Perform()
        {
            // No arguments are checked here; the native call works on whatever Init and the Add
            // methods have set on the loop.
            Module1.bsip(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void UpdateVEmap(TopTools_IndexedDataMapOfShapeListOfShape theVEmap)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            if (object.ReferenceEquals(theVEmap, null))
                throw new NullReferenceException();
            // The map is passed by pointer, so the native call can update the caller's map in
            // place.
            IndexedShapeMapNative* map = theVEmap.NativeInstance;
            Module1.bsio(loop, map);
            GC.KeepAlive(this);
        }

        public unsafe void CutEdge(TopoDS_Edge E, TopTools_ListOfShape VonE, out TopTools_ListOfShape NE)
        {
            // NE is always a new, empty list created here, so whatever the caller held is
            // replaced; the native call fills it.
            NE = new TopTools_ListOfShape();
            global::BRepAlgo_Loop* loop = NativeInstance;
            TopTools_ListOfShape result = NE;
            if (object.ReferenceEquals(result, null))
                throw new NullReferenceException();
            NativeListOfShape* newEdges = result.NativeInstance;
            if (object.ReferenceEquals(VonE, null))
                throw new NullReferenceException();
            NativeListOfShape* vertices = VonE.NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new NullReferenceException();
            Module1.bsin(loop, E.NativeInstance, vertices, newEdges);
            GC.KeepAlive(this);
        }

        public unsafe TopTools_ListOfShape NewWires
        {
            get
            {
                // Each read builds a new managed list around the pointer that Module1.bsiw
                // returns.
                TopTools_ListOfShape result = new TopTools_ListOfShape(Module1.bsiw(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe void WiresToFaces()
        {
            Module1.bsim(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe TopTools_ListOfShape NewFaces
        {
            get
            {
                TopTools_ListOfShape result = new TopTools_ListOfShape(Module1.bsiv(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe TopTools_ListOfShape NewEdges(TopoDS_Edge E)
        {
            global::BRepAlgo_Loop* loop = NativeInstance;
            if (object.ReferenceEquals(E, null))
                throw new NullReferenceException();
            // A null edge throws before the lookup.
            TopTools_ListOfShape result = new TopTools_ListOfShape(Module1.bsil(loop, E.NativeInstance));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void GetVerticesForSubstitute(out TopTools_DataMapOfShapeShape VerVerMap)
        {
            // The output map is created fresh on each call and handed to Module1.bsik to fill.
            VerVerMap = new TopTools_DataMapOfShapeShape();
            global::BRepAlgo_Loop* loop = NativeInstance;
            TopTools_DataMapOfShapeShape map = VerVerMap;
            if (object.ReferenceEquals(map, null))
                throw new NullReferenceException();
            NativeDataMapOfShapeShape* nativeMap = map.NativeInstance;
            Module1.bsik(loop, nativeMap);
            GC.KeepAlive(this);
        }

        public unsafe void VerticesForSubstitute(out TopTools_DataMapOfShapeShape VerVerMap)
        {
            VerVerMap = new TopTools_DataMapOfShapeShape();
            global::BRepAlgo_Loop* loop = NativeInstance;
            TopTools_DataMapOfShapeShape map = VerVerMap;
            if (object.ReferenceEquals(map, null))
                throw new NullReferenceException();
            NativeDataMapOfShapeShape* nativeMap = map.NativeInstance;
            // The wrapper code matches GetVerticesForSubstitute, but the map goes to Module1.bsij
            // instead of Module1.bsik.
            Module1.bsij(loop, nativeMap);
            GC.KeepAlive(this);
        }

        #endregion
    }
    #endregion
}
