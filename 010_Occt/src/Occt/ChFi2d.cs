/*
 * Static helpers that pass .NET topology wrappers to native Module1 functions. Each helper creates
 * fresh wrappers for its out parameters and checks every input for null before the native call. It
 * then passes native instances to the call and returns the native result as a bool or an enum.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class ChFi2d
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool CommonVertex(TopoDS_Edge E1, TopoDS_Edge E2, out TopoDS_Vertex V)
        {
            TopoDS_Vertex anon = new TopoDS_Vertex();
            V = anon;
            TopoDS_Vertex anonPtr = anon;
            if (object.ReferenceEquals(anonPtr, null))
            {
                throw new NullReferenceException();
            }
            // V is the freshly created vertex, and its native instance is handed to Module1.buph
            // after both edges.
            global::TopoDS_Vertex* v = anonPtr.NativeInstance;
            TopoDS_Edge anonPtr2 = E2;
            if (object.ReferenceEquals(anonPtr2, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* e = anonPtr2.NativeInstance;
            TopoDS_Edge anonPtr3 = E1;
            if (object.ReferenceEquals(anonPtr3, null))
            {
                throw new NullReferenceException();
            }

            // A null E1 or E2 throws NullReferenceException before Module1.buph runs. Its boolean
            // result is returned as is.
            return Module1.buph(anonPtr3.NativeInstance, e, v);
        }

        public static unsafe ChFi2d_ConstructionError FindConnectedEdges(TopoDS_Face F, TopoDS_Vertex V, out TopoDS_Edge E1, out TopoDS_Edge E2)
        {
            E1 = new TopoDS_Edge();
            TopoDS_Edge anon = new TopoDS_Edge();
            E2 = anon;
            TopoDS_Edge anonPtr = anon;
            if (object.ReferenceEquals(anonPtr, null))
            {
                throw new NullReferenceException();
            }
            // E1 and E2 are always new edges here, and their native instances go to Module1.bupg
            // after F and V.
            global::TopoDS_Edge* e = anonPtr.NativeInstance;
            TopoDS_Edge anon2 = E1;
            TopoDS_Edge anonPtr2 = anon2;
            if (object.ReferenceEquals(anonPtr2, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* r = anonPtr2.NativeInstance;
            TopoDS_Vertex anonPtr3 = V;
            if (object.ReferenceEquals(anonPtr3, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Vertex* v = anonPtr3.NativeInstance;
            TopoDS_Face anonPtr4 = F;
            if (object.ReferenceEquals(anonPtr4, null))
            {
                throw new NullReferenceException();
            }
            // The integer from Module1.bupg is cast to ChFi2d_ConstructionError without range
            // checking. A null F or V has already thrown NullReferenceException.
            return (ChFi2d_ConstructionError)Module1.bupg(anonPtr4.NativeInstance, v, r, e);
        }
    }
}
