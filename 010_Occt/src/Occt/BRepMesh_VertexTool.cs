using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Takes vertices from <br></br>
    /// cell <br></br>
    /// separated by grid while adding new ones. <br></br>
    /// Processes tolerance, decides which vertices <br></br>
    /// to merge and which ones to add.
    /// </summary>
    public unsafe partial class BRepMesh_VertexTool : NativeVertexToolBase, ICloneable
    {
        /// <summary>
        /// The raw byte offsets depend on the native object's memory layout; they must match the
        /// native build, or the writes below land in the wrong fields.
        /// </summary>
        private const int SquaredToleranceUOffset = 72 + 16;
        private const int SquaredToleranceVOffset = 72 + 24;
        private const int ToleranceUOffset = 152;
        private const int ToleranceVOffset = 160;

        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="instancePtr">IntPtr</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public new static unsafe global::BRepMesh_VertexTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return ((global::BRepMesh_VertexTool*)0);
            return ((global::BRepMesh_VertexTool*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <param name="deleteOnFinalize">Indicates if the native instance should be deleted when
        /// the finalizer is called</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepMesh_VertexTool? Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepMesh_VertexTool((global::BRepMesh_VertexTool*)instance.ToPointer(), deleteOnFinalize));
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepMesh_VertexTool? Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepMesh_VertexTool((global::BRepMesh_VertexTool*)instance.ToPointer()));
        }

        /// <summary>
        /// Provides a copy of this instance.
        /// </summary>
        /// <returns>A new instance with the exact same native class pointer.
        /// This new instance will not manage the underlying native instance.</returns>
        public override unsafe object Clone()
        {
            // The copy borrows the same native pointer and must not outlive this instance;
            // disposing this wrapper leaves the copy dangling.
            return (new BRepMesh_VertexTool((global::BRepMesh_VertexTool*)this.NativeInstance, false));
        }

        /// <summary>
        /// Sets size of single cell of grid in 2D space.
        /// Allows to check points for coincidence in 2D space. <br></br>
        /// It is strongly recommended to use BRepMesh_VertexTool built-in functionality<br></br>
        /// in case when faces are being merged.<br></br>
        /// Takes UV-bounds of processed face for cell size calculation.
        /// </summary>
        /// <param name="theSizeX">In the x direction.</param>
        /// <param name="theSizeY">In the y direction.</param>
        public void SetCellSize(double theSizeX, double theSizeY)
        {
            // Body
            Module1.axyb(
                this.NativeInstance,
                theSizeX,
                theSizeY
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets size of single cell of grid in 2D space.
        /// See ToCoordinates in BRepMesh_Vertex
        /// </summary>
        /// <param name="theSize">In both x and y directions.</param>
        public void SetCellSize(double theSize)
        {
            // Body
            Module1.InitVertexTool(
                this.NativeInstance,
                theSize
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// SetTolerance
        /// </summary>
        /// <param name="theToleranceX">In the X direction.</param>
        /// <param name="theToleranceY">In the Y direction.</param>
        public void SetTolerance(double theToleranceX, double theToleranceY)
        {
            // The fields are written directly with no native call, so any derived state the native
            // setter would refresh is left unchanged.
            global::BRepMesh_VertexTool* t = NativeInstance;
            byte* raw = (byte*)t;
            *(double*)(raw + SquaredToleranceUOffset) = theToleranceX * theToleranceX;
            *(double*)(raw + SquaredToleranceVOffset) = theToleranceY * theToleranceY;
            *(double*)(raw + ToleranceUOffset) = theToleranceX;
            *(double*)(raw + ToleranceVOffset) = theToleranceY;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// SetTolerance
        /// </summary>
        /// <param name="theTolerance">In both X and Y directions.</param>
        public unsafe void SetTolerance(double theTolerance)
        {
            SetTolerance(theTolerance, theTolerance);
        }

        /// <summary>
        /// Returns tolerance by X and Y.
        /// </summary>
        public unsafe void GetTolerance(out double theToleranceX, out double theToleranceY)
        {
            global::BRepMesh_VertexTool* t = NativeInstance;
            byte* raw = (byte*)t;
            theToleranceX = *(double*)(raw + ToleranceUOffset);
            theToleranceY = *(double*)(raw + ToleranceVOffset);
            // This reads the same two offsets that both SetTolerance overloads write.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Checks if the couple of coordinates equal to another one
        /// in 2d space using specified tolerance.Otherwise adds it as a new unique one.
        /// The coordinate comparison is performed in 2D space ( only X and Y are involved )
        /// therefore use this method only if the Z coordinate is uninteresting.
        /// </summary>
        /// <param name="theVertex">theVertex</param>
        /// <param name="isForceAdd">isForceAdd</param>
        public unsafe int Add(BRepMesh_Vertex theVertex, [MarshalAs(UnmanagedType.U1)] bool isForceAdd)
        {
            global::BRepMesh_VertexTool* t = NativeInstance;
            // A null vertex is turned away before any native call, so no null pointer reaches the
            // native code.
            if (ReferenceEquals(theVertex, null))
                throw new NullReferenceException();
            global::BRepMesh_Vertex* p_theVertex = (global::BRepMesh_Vertex*) theVertex.NativeInstance;

            // Body
            int result = Module1.btww(
                t,
                p_theVertex,
                isForceAdd
            );;
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Marks the vertex with theIndex as deleted.
        /// The operation does not actually remove anything from container. <br></br>
        /// The following GetVertices call can return vertices that were marked to be removed. <br></br>
        /// To prevent this a call to FillArray should be performed <br></br>
        /// afterwards followed by GetVertices.
        /// </summary>
        /// <param name="theIndex">theIndex</param>
        public void DeleteVertex(int theIndex)
        {
            // Deleting only marks the vertex; indices of the other vertices are unchanged.
            Module1.btwy(
                this.NativeInstance,
                theIndex
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Searches for vertex by the given index.
        /// Returns the located vertex or Standard_NullObject if index is invalid.
        /// </summary>
        /// <param name="theIndex">theIndex</param>
        public BRepMesh_Vertex FindKey(int theIndex)
        {
            // Body
            BRepMesh_Vertex __result0 = new BRepMesh_Vertex(Module1.VertexFromIndex(
                this.NativeInstance,
                theIndex
            ));
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Searches for vertex index in internal container.
        /// Returns index of the given vertex.
        /// </summary>
        /// <param name="theVertex">theVertex</param>
        public int FindIndex(BRepMesh_Vertex theVertex)
        {
            global::BRepMesh_VertexTool* t = NativeInstance;
            if (ReferenceEquals(theVertex, null))
                throw new NullReferenceException();
            global::BRepMesh_Vertex* p_theVertex = (global::BRepMesh_Vertex*) theVertex.NativeInstance;

            // Body
            int result = Module1.axyd(
                t,
                p_theVertex
            );;
            GC.KeepAlive(this);
            return (result);
        }

        /// <summary>
        /// IsEmpty
        /// </summary>
        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Body
                bool __result0 = Module1.axye(
                    this.NativeInstance
                );
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Substitute by the new one.
        /// </summary>
        /// <param name="theIndex">theIndex</param>
        /// <param name="theVertex">theVertex</param>
        public unsafe void Substitute(int theIndex, BRepMesh_Vertex theVertex)
        {
            global::BRepMesh_VertexTool* t = NativeInstance;
            if (ReferenceEquals(theVertex, null))
                throw new NullReferenceException();
            global::BRepMesh_Vertex* p_theVertex = (global::BRepMesh_Vertex*) theVertex.NativeInstance;

            // Body
            Module1.btwv(
                t,
                theIndex,
                p_theVertex
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes last added vertex. Note! This method doesn't check <br></br>
        /// if the container is empty preliminary so make sure it is not<br></br>
        /// before using. Otherwise Standard_OutOfRange exception will <br></br>
        /// be raised.
        /// </summary>
        public void RemoveLast()
        {
            // On an empty container this throws from native code; check IsEmpty first.
            Module1.axyf(
                this.NativeInstance
            );
            GC.KeepAlive(this);
        }
    }
}
