using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// Defines a line of tangency of the parametric surface in the normal
    /// plane passing through the eye and the direction...;
    /// Each element of the line is classified in the transition tools.
    /// </summary>
    public partial class Contap_Line : NativeHandles.ContapLineHandle
    {
        #region Methods

        /// <summary>
        /// Returns a pointer to the type Contap_Line instance.
        /// </summary>
        /// <param name="instancePtr">Type instance</param>
        public static unsafe global::Contap_Line* ToNative(IntPtr instancePtr) { if (instancePtr == IntPtr.Zero) { return null; } return (global::Contap_Line*)instancePtr.ToPointer(); }

        /// <summary>
        /// Cast from IntPtr to Contap_Line
        /// </summary>
        /// <param name="instance">Native instance</param>
        /// <param name="deleteOnFinalize">Has ownership</param>
        public static unsafe Contap_Line Cast(IntPtr instance, bool deleteOnFinalize) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_Line((global::Contap_Line*)instance.ToPointer(), deleteOnFinalize); } }

        /// <summary>
        /// Cast from IntPtr to Contap_Line
        /// </summary>
        /// <param name="instance">Native instance</param>
        public static unsafe Contap_Line Cast(IntPtr instance) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_Line((global::Contap_Line*)instance.ToPointer()); } }

        /// <summary>
        /// Creates a deep copy of the current instance.
        /// </summary>
        public override unsafe Object Clone() { return new Contap_Line(NativeInstance, false); }

        /// <summary>
        /// clears us from the list of solutions and intersections
        /// </summary>
        public unsafe void Clear()
        {
            // Clears the native line's lists; the GC.KeepAlive after every native call keeps this
            // wrapper, and so its native instance, from being finalized while the call runs.
            Module1.Contap_Line_Clear(this.NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// queries the informations
        /// </summary>
        public unsafe IntSurf_LineOn2S LineOn2S
        {
            get
            {
                // Reads a sub-object at a fixed offset of 4 bytes into the native line, so this
                // depends on the native layout; a change in the native class shifts it.
                var ret_val = Module1._ToNET((global::opencascade.NativeLineOn2S*)((nint)this.NativeInstance + 4));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// clears the list of vertex
        /// </summary>
        public unsafe void ResetSeqOfVertex()
        {
            // Empties the vertex list only; points added through Add(IntSurf_PntOn2S) are left
            // alone.
            Module1.Contap_Line_ResetSeqOfVertex(this.NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// adds a vertex to the line
        /// </summary>
        public unsafe void Add(Contap_Point P)
        {
            // A null vertex is rejected here so that no null native pointer is passed to the
            // native Add.
            if (object.ReferenceEquals(P, null))
            {
                throw new NullReferenceException();
            }
            var __P__ = P.NativeInstance;
            Module1.Contap_Line_Add(this.NativeInstance, __P__);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// adds a point to the line
        /// </summary>
        public unsafe void Add(IntSurf_PntOn2S P)
        {
            // A null point is rejected before its native pointer is read.
            if (object.ReferenceEquals(P, null))
            {
                throw new NullReferenceException();
            }
            var __P__ = P.NativeInstance;
            // The int at offset 4 is passed to the native Add as the point container, not the line
            // itself, so the point lands in the same storage LineOn2S reads.
            Module1.IntSurf_LineOn2S_Add(*(int*)((nint)this.NativeInstance + 4), __P__);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// returns the vertex of range index on the line
        /// </summary>
        public unsafe Contap_Point Vertex(int Index)
        {
            Contap_Point ret_val;
            var _Index = Index;
            // The returned wrapper is built without ownership on a pointer owned by this line, so
            // disposing it leaves that memory to the line.
            ret_val = new Contap_Point(Module1.Contap_Line_Vertex(this.NativeInstance, _Index), false);
            GC.KeepAlive(this);
            return ret_val;
        }

        /// <summary>
        /// returns the type of contour: Outer, Restriction or Singularity
        /// </summary>
        public unsafe Contap_IType TypeContour
        {
            get
            {
                // The contour type is read directly as an int at offset 16 and cast to the enum;
                // an unknown value passes through unchecked.
                var ret_val = (Contap_IType)(*(int*)((nint)this.NativeInstance + 16));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// returns the number of points on line
        /// </summary>
        public unsafe int NbPnts
        {
            get
            {
                var ret_val = Module1.Contap_Line_NbPnts(this.NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// returns the point of range index on the line
        /// </summary>
        public unsafe IntSurf_PntOn2S Point(int Index)
        {
            IntSurf_PntOn2S ret_val;
            var _Index = Index;
            // The index is passed through unchecked; its valid range is decided by the native
            // side.
            ret_val = new IntSurf_PntOn2S(Module1.Contap_Line_Point(this.NativeInstance, _Index), false);
            GC.KeepAlive(this);
            return ret_val;
        }

        /// <summary>
        /// sets the field <TheLine>.
        /// </summary>
        public unsafe gp_Lin Line
        {
            set
            {
                // Line and Circle both call the same native SetLine overload family; which one
                // runs is chosen by the converted value type.
                var ___this__ = this.NativeInstance;
                var _TheLine = Module1._ToCPP(value);
                Module1.Contap_Line_SetLine(___this__, _TheLine);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// sets the field <TheLine>.
        /// </summary>
        public unsafe gp_Circ Circle
        {
            set
            {
                var ___this__ = this.NativeInstance;
                var _TheLine = Module1._ToCPP(value);
                Module1.Contap_Line_SetLine(___this__, _TheLine);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// returns the field <TheArc>.
        /// </summary>
        public unsafe Adaptor2d_Curve2d Arc
        {
            get
            {
                // Arc is only read back here; no setter is exposed on this wrapper.
                var ret_val = Module1._ToNET(Module1.Contap_Line_Arc(this.NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// sets the field TransitionOnS.
        /// </summary>
        public unsafe global::IntSurf_TypeTrans TransitionOnS
        {
            set
            {
                var ___this__ = this.NativeInstance;
                // The enum value is passed to native code as is, with no range check.
                var _TransitionOnS = value;
                Module1.Contap_Line_SetTransitionOnS(___this__, _TransitionOnS);
                GC.KeepAlive(this);
            }
            get
            {
                var ret_val = Module1.Contap_Line_TransitionOnS(this.NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }
        #endregion
    }

}
