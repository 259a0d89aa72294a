/*
 * Extends the TopoDS_Builder wrapper with calls that create and adjust faces, edges and vertices
 * on a native BRep_Builder. Every method reads this object's native pointer and the NativeInstance
 * of each shape argument (points go through Module1._ToCPP instead). It forwards them, along with
 * any numeric or flag arguments, to a Module1 function and then calls GC.KeepAlive(this). Make
 * methods assign a new managed shape to the out parameter before the call, so the native side
 * works on that new object. Overloads in the Range, Transfert and UpdateVertex families each share
 * one native entry point with different argument lists.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;
namespace Occt
{
    public partial class BRep_Builder : TopoDS_Builder
    {
        /// <summary>
        /// Hides the base To; IntPtr.Zero gives null, and any other address is cast directly.
        /// </summary>
        public static new unsafe global::BRep_Builder* To(System.IntPtr instancePtr)
        {
            if(instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRep_Builder*)instancePtr.ToPointer();
        }
    #region 构造函数:根据指针构造.7
        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the flag decides whether the new wrapper owns
        /// the native builder.
        /// </summary>
        public static unsafe BRep_Builder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BRep_Builder((global::BRep_Builder*)instance.ToPointer(),deleteOnFinalize);
            }
        }

        /// <summary>
        /// Same as the two-argument form, but it uses the constructor without an ownership flag.
        /// </summary>
        public static unsafe BRep_Builder Cast(System.IntPtr instance)
        {
            if(instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BRep_Builder((global::BRep_Builder*)instance.ToPointer());
            }
        }

        /// <summary>
        /// The clone shares this native builder and is built with the ownership flag false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRep_Builder(NativeInstance,false);
        }

        #endregion

        public unsafe void MakeFace (out TopoDS_Face F)
        {
            // F is assigned before its native pointer is read, so the native call targets the
            // newly created face.
            F = new TopoDS_Face();
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Face* FNative = F.NativeInstance;
            Module1.ayue(_thisNative,FNative);
            GC.KeepAlive(this);
        }

        public unsafe void UpdateFace (TopoDS_Face F, double Tol)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            // A null F throws NullReferenceException here, before any native call is made; the
            // same holds for every shape argument in this class.
            global::TopoDS_Face* FNative = F.NativeInstance;
            Module1.bukc(_thisNative,FNative,Tol);
            GC.KeepAlive(this);
        }

        public unsafe void NaturalRestriction (TopoDS_Face F, [MarshalAs(UnmanagedType.U1)] bool N)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Face* FNative = F.NativeInstance;
            Module1.bukb(_thisNative,FNative,N);
            GC.KeepAlive(this);
        }

        public unsafe void MakeEdge (out TopoDS_Edge E)
        {
            // As with MakeFace, E is replaced by a new edge whose pointer is passed on.
            E = new TopoDS_Edge();
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.ayuf(_thisNative,ENative);
            GC.KeepAlive(this);
        }

        public unsafe void UpdateEdge (TopoDS_Edge E, double Tol)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.ayug(_thisNative,ENative,Tol);
            GC.KeepAlive(this);
        }

        public unsafe void Continuity (TopoDS_Edge E, TopoDS_Face F1, TopoDS_Face F2, GeomAbs_Shape C)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            // Pointers are fetched in reverse order, but the call passes E, F1, F2, so only the
            // argument order of the call matters.
            global::TopoDS_Face* F2Native = F2.NativeInstance;
            global::TopoDS_Face* F1Native = F1.NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.buka(_thisNative,ENative,F1Native,F2Native,(global::GeomAbs_Shape)C);
            GC.KeepAlive(this);
        }

        public unsafe void SameParameter (TopoDS_Edge E, [MarshalAs(UnmanagedType.U1)] bool S)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.bujz(_thisNative,ENative,S);
            GC.KeepAlive(this);
        }

        public unsafe void SameRange (TopoDS_Edge E, [MarshalAs(UnmanagedType.U1)] bool S)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.bujy(_thisNative,ENative,S);
            GC.KeepAlive(this);
        }

        public unsafe void Degenerated (TopoDS_Edge E, [MarshalAs(UnmanagedType.U1)] bool D)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.bujx(_thisNative,ENative,D);
            GC.KeepAlive(this);
        }

        public unsafe void Range (TopoDS_Edge E, TopoDS_Face F, double First, double Last)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Face* FNative = F.NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            // The face overload passes both E and F ahead of the parameter range.
            Module1.ayuh(_thisNative,ENative,FNative,First,Last);
            GC.KeepAlive(this);
        }

        public unsafe void Range (TopoDS_Edge E, double First, double Last)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            // Passes false for Only3d, so this overload behaves like the four-argument Range
            // called with false.
            Module1.ayuh(_thisNative,ENative,First,Last,false);
            GC.KeepAlive(this);
        }

        public unsafe void Range (TopoDS_Edge E, double First, double Last, [MarshalAs(UnmanagedType.U1)] bool Only3d)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            Module1.ayuh(_thisNative,ENative,First,Last,Only3d);
            GC.KeepAlive(this);
        }

        public unsafe void Transfert (TopoDS_Edge Ein, TopoDS_Edge Eout, TopoDS_Vertex Vin, TopoDS_Vertex Vout)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Vertex* VoutNative = Vout.NativeInstance;
            global::TopoDS_Vertex* VinNative = Vin.NativeInstance;
            global::TopoDS_Edge* EoutNative = Eout.NativeInstance;
            global::TopoDS_Edge* EinNative = Ein.NativeInstance;
            // Argument order is Ein, Eout, Vin, Vout; the two-edge overload below passes only the
            // edges.
            Module1.bujv(_thisNative,EinNative,EoutNative,VinNative,VoutNative);
            GC.KeepAlive(this);
        }

        public unsafe void Transfert (TopoDS_Edge Ein, TopoDS_Edge Eout)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* EoutNative = Eout.NativeInstance;
            global::TopoDS_Edge* EinNative = Ein.NativeInstance;
            Module1.bujv(_thisNative,EinNative,EoutNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeVertex (out TopoDS_Vertex V, gp_Pnt P, double Tol)
        {
            // Runs the same two native calls as MakeVertex(out V) followed by UpdateVertex(V, P,
            // Tol): ayui on V first, then bujw with the point and tolerance.
            V = new TopoDS_Vertex();
            global::BRep_Builder* _thisNative = NativeInstance;
            // The point is converted through _ToCPP rather than read from a NativeInstance
            // property.
            global::gp_Pnt* PNative = Module1._ToCPP(P);
            global::TopoDS_Vertex* VNative = V.NativeInstance;
            Module1.ayui(_thisNative,VNative);
            Module1.bujw(_thisNative,VNative,PNative,Tol);
            GC.KeepAlive(this);
        }

        public unsafe void MakeVertex (out TopoDS_Vertex V)
        {
            V = new TopoDS_Vertex();
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Vertex* VNative = V.NativeInstance;
            Module1.ayui(_thisNative,VNative);
            GC.KeepAlive(this);
        }

        public unsafe void UpdateVertex (TopoDS_Vertex V, double Tol)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Vertex* VNative = V.NativeInstance;
            // With only V and Tol, bujw receives no point, parameter or shape besides the vertex.
            Module1.bujw(_thisNative,VNative,Tol);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Ve is the vertex here; U and V are plain doubles passed together with face F.
        /// </summary>
        public unsafe void UpdateVertex (TopoDS_Vertex Ve, double U, double V, TopoDS_Face F, double Tol)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Face* FNative = F.NativeInstance;
            global::TopoDS_Vertex* VeNative = Ve.NativeInstance;
            Module1.bujw(_thisNative,VeNative,U,V,FNative,Tol);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// P is a double in this overload and is passed with edge E, unlike the gp_Pnt overload
        /// below.
        /// </summary>
        public unsafe void UpdateVertex (TopoDS_Vertex V, double P, TopoDS_Edge E, double Tol)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Edge* ENative = E.NativeInstance;
            global::TopoDS_Vertex* VNative = V.NativeInstance;
            Module1.bujw(_thisNative,VNative,P,ENative,Tol);
            GC.KeepAlive(this);
        }

        public unsafe void UpdateVertex (TopoDS_Vertex V, gp_Pnt P, double Tol)
        {
            global::BRep_Builder* _thisNative = NativeInstance;
            // Same conversion and call as the second step of MakeVertex(out V, P, Tol).
            global::gp_Pnt* PNative = Module1._ToCPP(P);
            global::TopoDS_Vertex* VNative = V.NativeInstance;
            Module1.bujw(_thisNative,VNative,PNative,Tol);
            GC.KeepAlive(this);
        }

    }
}
