using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class BRepClass3d_SolidExplorer : SolidExplorerBase
    {
        /// <summary>
        /// IntPtr.Zero maps to a null pointer, otherwise the address is reinterpreted unchecked.
        /// </summary>
        public static unsafe global::BRepClass3d_SolidExplorer* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return default(global::BRepClass3d_SolidExplorer*);

            return (global::BRepClass3d_SolidExplorer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null; deleteOnFinalize sets whether disposal frees the native explorer.
        /// </summary>
        public static unsafe BRepClass3d_SolidExplorer Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new BRepClass3d_SolidExplorer((global::BRepClass3d_SolidExplorer*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass3d_SolidExplorer Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new BRepClass3d_SolidExplorer((global::BRepClass3d_SolidExplorer*)instance.ToPointer());
        }

        /// <summary>
        /// @verbatim Initialize the exploration of the shape S1.
        ///InitShell ,MoreShell, NextShell can explore all the shells
        ///in S1.
        ///InitFace, MoreFace NextFace  can explore all the faces in
        ///the current shell.
        ///CurrentShape () :  returns the  current  shell or face or solid.</summary>
        /// <param name="S">theS</param>
        public unsafe void InitShape(TopoDS_Shape S)
        {
            // The shape is passed as a native pointer to start a new exploration.
            global::TopoDS_Shape* _local_S = Module1._ToCPP(S);
            Module1.bssd(NativeInstance, _local_S);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Try to find a point in the face or in its classifier
        ///on SolidExplorer. This method is less expensive than
        ///PointInFace and is not precise.</p</summary>
        /// <param name="F">theF</param>
        /// <param name="P">theP</param>
        public static unsafe bool FindAPointInTheFace(TopoDS_Face F, out gp_Pnt P)
        {
            // P is assigned before the null check, so the out parameter is already set if F is
            // null and the method throws.
            gp_Pnt __P = new gp_Pnt();
            P = __P;
            global::gp_Pnt* _local_P = Module1._ToCPP(__P);
            // A null face throws here, before any native call.
            if (ReferenceEquals(F, null))
                throw new NullReferenceException();
            // The native call writes the found point into __P through _local_P, so P shows the
            // result.
            bool __ret = Module1.bssc(F.NativeInstance, _local_P);
            return (bool)__ret;
        }

        /// <summary>
        /// @verbatim <p>Initialize a shell exploration.</p</summary>
        public unsafe void InitShell()
        {
            Module1.bssa(NativeInstance);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Are there more shell to explore.</p</summary>
        public unsafe bool MoreShell
        {
            get
            {
                bool __ret = Module1.brsx(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Moves to the next shell; read MoreShell before calling it again.
        /// </summary>
        public unsafe void NextShell()
        {
            Module1.bsrz(NativeInstance);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Starts face exploration within the current shell, so InitShell must come first.
        /// </summary>
        public unsafe void InitFace()
        {
            Module1.bsry(NativeInstance);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Are there more face.</p</summary>
        public unsafe bool MoreFace
        {
            get
            {
                bool __ret = Module1.brsv(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// @verbatim <p>Put the explorer on the next face.
        ///Exception if no more face.</p</summary>
        public unsafe void NextFace()
        {
            Module1.bsrx(NativeInstance);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Return the segment index of the current face.
        ///Segments are obtained by splitting the face with
        ///the longitudinal deflection.
        ///Segment indexes are used to compute the normal.
        ///See ShapeTool.</p</summary>
        public unsafe int FaceSegmentIndex
        {
            get
            {
                int __ret = Module1.brst(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// @verbatim <p>Returns a bounding box of the current shape.
        ///the tolerance value of the box is equal to the
        ///tolerance value of the current shape (Shell or face)</p</summary>
        public unsafe Bnd_Box Box
        {
            get
            {
                Bnd_Box __ret = Module1._ToNET(Module1.brss(NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Returns the shell, face or solid the explorer currently stands on.
        /// </summary>
        public unsafe TopoDS_Shape Shape
        {
            get
            {
                TopoDS_Shape __ret = Module1._ToNET(Module1.brsr(NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// @verbatim <p>Return the edge to vertex map</p</summary>
        public unsafe TopTools_IndexedMapOfShape MapEV
        {
            get
            {
                // The map lives inside the native explorer at byte offset 224 and is not a
                // separate allocation, so this wrapper borrows memory owned by the explorer and
                // must not outlive it.
                TopTools_IndexedMapOfShape __ret = new TopTools_IndexedMapOfShape((NativeIndexedMapOfShape*)((nint)NativeInstance + 224), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// @verbatim <p>Destroy the map that memorizes faces and edges.
        ///After this call, this SolidExplorer cannot explore
        ///an other solid.</p</summary>
        public unsafe void Destroy()
        {
            Module1.bsru(NativeInstance);

            GC.KeepAlive(this);
        }
    }
}
