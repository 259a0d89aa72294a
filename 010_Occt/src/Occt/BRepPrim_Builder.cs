/*
 * Exposes a native BRepPrim_Builder by forwarding each call to a Module1 function, with this
 * builder's pointer as the first argument. Methods with an out parameter create a fresh TopoDS
 * wrapper and pass its native pointer to the call, then hand that wrapper back. The other methods
 * take the caller's shapes, check each for null, and pass their pointers. Geometry values such as
 * gp_Pln, gp_Lin or gp_Circ2d are converted with Module1._ToCPP first. Every method ends with
 * GC.KeepAlive(this), so the wrapper stays reachable until the native call returns.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public partial class BRepPrim_Builder : NativeHandles.DeletableBuilderBase
    {
        /// <summary>
        /// Hides the inherited To with one typed for this builder. IntPtr.Zero gives null and no
        /// other check is made.
        /// </summary>
        public new static unsafe global::BRepPrim_Builder* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepPrim_Builder*) instancePtr;
        }
        /// <summary>
        /// Returns null rather than a wrapper for IntPtr.Zero, so callers must check the result.
        /// Any other value is wrapped with deleteOnFinalize passed to the constructor unchanged.
        /// </summary>
        public new static unsafe Occt.BRepPrim_Builder Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.BRepPrim_Builder((global::BRepPrim_Builder*) instance, deleteOnFinalize);
        }
        /// <summary>
        /// Same as the overload above, except ownership is left to the one-argument constructor.
        /// </summary>
        public new static unsafe Occt.BRepPrim_Builder Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.BRepPrim_Builder((global::BRepPrim_Builder*) instance);
        }

        /// <summary>
        /// The clone shares the same native instance as this wrapper. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
			return new BRepPrim_Builder(NativeInstance, false);          
        }

        /// <summary>
        /// Because S is an out parameter, the caller never supplies a shell. A new TopoDS_Shell is
        /// created, and its pointer goes to Module1.budx with the builder's pointer.
        /// </summary>
        public unsafe void MakeShell(out Occt.TopoDS_Shell S)
        {
            S = new TopoDS_Shell();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (S == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Shell* __S_OutPtr = S.NativeInstance;
            Module1.budx(__instancePtr, __S_OutPtr);
            // Keeps the builder wrapper alive through the budx call, since only its raw pointer is
            // used after the read above.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// P is converted with Module1._ToCPP before anything else. Its pointer is passed last,
        /// after the new face's pointer, to Module1.budw.
        /// </summary>
        public unsafe void MakeFace(out Occt.TopoDS_Face F, Occt.gp_Pln P)
        {
            F = new TopoDS_Face();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Pln* __P_Ptr = Module1._ToCPP(P);
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_OutPtr = F.NativeInstance;
            Module1.budw(__instancePtr, __F_OutPtr, __P_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Needs no input besides the builder: a new TopoDS_Wire's pointer goes to Module1.budv.
        /// </summary>
        public unsafe void MakeWire(out Occt.TopoDS_Wire W)
        {
            W = new TopoDS_Wire();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (W == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Wire* __W_OutPtr = W.NativeInstance;
            Module1.budv(__instancePtr, __W_OutPtr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Unlike the MakeEdge overloads, no curve is given; only a new edge's pointer reaches
        /// Module1.budu.
        /// </summary>
        public unsafe void MakeDegeneratedEdge(out Occt.TopoDS_Edge E)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.budu(__instancePtr, __E_OutPtr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Circle overload: C is converted with _ToCPP and passed after the new edge's pointer to
        /// Module1.budt.
        /// </summary>
        public unsafe void MakeEdge(out Occt.TopoDS_Edge E, Occt.gp_Circ C)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Circ* __C_Ptr = Module1._ToCPP(C);
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.budt(__instancePtr, __E_OutPtr, __C_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Calls the same Module1.budt name as the circle overload; the gp_Lin pointer type picks
        /// the matching native overload.
        /// </summary>
        public unsafe void MakeEdge(out Occt.TopoDS_Edge E, Occt.gp_Lin L)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Lin* __L_Ptr = Module1._ToCPP(L);
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.budt(__instancePtr, __E_OutPtr, __L_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Circle overload of SetPCurve. F must be non-null, or NullReferenceException is thrown
        /// before Module1.buds runs, and E is always a newly created edge.
        /// </summary>
        public unsafe void SetPCurve(out Occt.TopoDS_Edge E, Occt.TopoDS_Face F, Occt.gp_Circ2d C)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Circ2d* __C_Ptr = Module1._ToCPP(C);
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_Ptr = F.NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.buds(__instancePtr, __E_OutPtr, __F_Ptr, __C_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// L2 is converted before L1, but buds receives them in the order L1, L2, after the face
        /// pointer.
        /// </summary>
        public unsafe void SetPCurve(out Occt.TopoDS_Edge E, Occt.TopoDS_Face F, Occt.gp_Lin2d L1, Occt.gp_Lin2d L2)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Lin2d* __L2_Ptr = Module1._ToCPP(L2);
            global::gp_Lin2d* __L1_Ptr = Module1._ToCPP(L1);
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_Ptr = F.NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.buds(__instancePtr, __E_OutPtr, __F_Ptr, __L1_Ptr, __L2_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// One-line overload; passing a single gp_Lin2d pointer selects this Module1.buds variant.
        /// </summary>
        public unsafe void SetPCurve(out Occt.TopoDS_Edge E, Occt.TopoDS_Face F, Occt.gp_Lin2d L)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Lin2d* __L_Ptr = Module1._ToCPP(L);
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_Ptr = F.NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.buds(__instancePtr, __E_OutPtr, __F_Ptr, __L_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Converts P with _ToCPP and passes it, after a new vertex's pointer, to Module1.budr.
        /// </summary>
        public unsafe void MakeVertex(out Occt.TopoDS_Vertex V, Occt.gp_Pnt P)
        {
            V = new TopoDS_Vertex();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            global::gp_Pnt* __P_Ptr = Module1._ToCPP(P);
            if (V == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Vertex* __V_OutPtr = V.NativeInstance;
            Module1.budr(__instancePtr, __V_OutPtr, __P_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Acts on the caller's face rather than a new one. A null F throws before Module1.budq is
        /// called.
        /// </summary>
        public unsafe void ReverseFace(Occt.TopoDS_Face F)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_Ptr = F.NativeInstance;
            Module1.budq(__instancePtr, __F_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Takes two parameters, P1 and P2, passed through unchanged. The next overload takes one
        /// parameter and a direct flag, and both call Module1.budp with the edge pointer before the
        /// vertex pointer.
        /// </summary>
        public unsafe void AddEdgeVertex(Occt.TopoDS_Edge E, Occt.TopoDS_Vertex V, double P1, double P2)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (V == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Vertex* __V_Ptr = V.NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_Ptr = E.NativeInstance;
            Module1.budp(__instancePtr, __E_Ptr, __V_Ptr, P1, P2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Overload with a single P; the bool as last argument selects a different Module1.budp
        /// variant.
        /// </summary>
        public unsafe void AddEdgeVertex(Occt.TopoDS_Edge E, Occt.TopoDS_Vertex V, double P, bool direct)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (V == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Vertex* __V_Ptr = V.NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_Ptr = E.NativeInstance;
            Module1.budp(__instancePtr, __E_Ptr, __V_Ptr, P, direct);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same argument shape as the two-parameter AddEdgeVertex, but the call goes to
        /// Module1.budo.
        /// </summary>
        public unsafe void SetParameters(Occt.TopoDS_Edge E, Occt.TopoDS_Vertex V, double P1, double P2)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (V == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Vertex* __V_Ptr = V.NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_Ptr = E.NativeInstance;
            Module1.budo(__instancePtr, __E_Ptr, __V_Ptr, P1, P2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Both shapes must be non-null. The wire is passed before the edge, with direct passed
        /// through to Module1.budn.
        /// </summary>
        public unsafe void AddWireEdge(Occt.TopoDS_Wire W, Occt.TopoDS_Edge E, bool direct)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_Ptr = E.NativeInstance;
            if (W == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Wire* __W_Ptr = W.NativeInstance;
            Module1.budn(__instancePtr, __W_Ptr, __E_Ptr, direct);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes the face, then the wire, to Module1.budm; a null on either throws before the
        /// call.
        /// </summary>
        public unsafe void AddFaceWire(Occt.TopoDS_Face F, Occt.TopoDS_Wire W)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (W == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Wire* __W_Ptr = W.NativeInstance;
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_Ptr = F.NativeInstance;
            Module1.budm(__instancePtr, __F_Ptr, __W_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes the shell, then the face, to Module1.budl.
        /// </summary>
        public unsafe void AddShellFace(Occt.TopoDS_Shell Sh, Occt.TopoDS_Face F)
        {
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_Ptr = F.NativeInstance;
            if (Sh == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Shell* __Sh_Ptr = Sh.NativeInstance;
            Module1.budl(__instancePtr, __Sh_Ptr, __F_Ptr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The Complete methods take only a fresh out wrapper. Here a new edge goes to
        /// Module1.budk, and the next three follow with a wire to budj, a face to budi and a shell
        /// to budh.
        /// </summary>
        public unsafe void CompleteEdge(out Occt.TopoDS_Edge E)
        {
            E = new TopoDS_Edge();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (E == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Edge* __E_OutPtr = E.NativeInstance;
            Module1.budk(__instancePtr, __E_OutPtr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same shape as CompleteEdge, with a new TopoDS_Wire passed to Module1.budj.
        /// </summary>
        public unsafe void CompleteWire(out Occt.TopoDS_Wire W)
        {
            W = new TopoDS_Wire();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (W == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Wire* __W_OutPtr = W.NativeInstance;
            Module1.budj(__instancePtr, __W_OutPtr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A new TopoDS_Face's pointer goes to Module1.budi with the builder's pointer.
        /// </summary>
        public unsafe void CompleteFace(out Occt.TopoDS_Face F)
        {
            F = new TopoDS_Face();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (F == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Face* __F_OutPtr = F.NativeInstance;
            Module1.budi(__instancePtr, __F_OutPtr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A new TopoDS_Shell's pointer goes to Module1.budh; any earlier value in the caller's
        /// variable is replaced.
        /// </summary>
        public unsafe void CompleteShell(out Occt.TopoDS_Shell S)
        {
            S = new TopoDS_Shell();
            global::BRepPrim_Builder* __instancePtr = NativeInstance;
            if (S == null)
            	throw new System.NullReferenceException();
            global::TopoDS_Shell* __S_OutPtr = S.NativeInstance;
            Module1.budh(__instancePtr, __S_OutPtr);
            GC.KeepAlive(this);
        }

    }
}
