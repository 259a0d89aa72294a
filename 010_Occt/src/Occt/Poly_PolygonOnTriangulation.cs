/*
 * Wraps a native polygon-on-triangulation object. Its deflection, node count and presence check
 * for parameters are read straight from fixed byte offsets past the Transient pointer. Looking up
 * a node or a parameter goes through native calls. The Nodes and Parameters properties return
 * wrappers over memory embedded in this object. Every access ends with GC.KeepAlive, so the
 * wrapper outlives the raw pointer use.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
    unsafe public class Poly_PolygonOnTriangulation : Standard_Transient
    {
        public Poly_PolygonOnTriangulation(global::Poly_PolygonOnTriangulation* instance) : base((global::Standard_Transient*)instance) { }
        public Poly_PolygonOnTriangulation(NativeInit.InitMode init) : base(init) { }
        public new static Standard_Type type_descriptor
        {
            get
            {
                return NativeMethods._ToNET(NativeMethods.Poly_PolygonOnTriangulation_type_descriptor());
            }
        }
        public new static Poly_PolygonOnTriangulation DownCast(global::Poly_PolygonOnTriangulation* val)
        {
            if (val == null)
            {
                return null;
            }
            Poly_PolygonOnTriangulation obj;
            var m_SubclassMap = Standard_Transient.classTree.subclassMap;
            var argType = typeof(Poly_PolygonOnTriangulation);
            if (m_SubclassMap.ContainsKey(argType))
            {
                foreach (var item in m_SubclassMap[argType])
                {
                    var param = new object[] { new IntPtr(val) };
                    obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                           null, null, param) as Poly_PolygonOnTriangulation;
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }
            return new Poly_PolygonOnTriangulation(val);
        }
        public new static Poly_PolygonOnTriangulation DownCast(IntPtr val)
        {
            return DownCast((global::Poly_PolygonOnTriangulation*)val.ToPointer());
        }
        public double Deflection
        {
            get
            {
                // The deflection is a double stored at byte 8 of the native object. The setter
                // writes the same slot in place.
                var ret = *(double*)((byte*)Transient + 8);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *(double*)((byte*)Transient + 8) = value;
                GC.KeepAlive(this);
            }
        }
        public int NbNodes
        {
            get
            {
                // Read-only. The count is an int at byte 24, and no setter exists because it comes
                // from the native node array.
                var ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public int Node(int theIndex)
        {
            // Passes the address of the embedded node array at byte 16 to the native lookup, then
            // dereferences the returned int pointer to get the node value.
            var ret = *NativeMethods.Poly_PolygonOnTriangulation_Node((IntBuffer*)((byte*)Transient + 16), theIndex);
            GC.KeepAlive(this);
            return ret;
        }
        public bool HasParameters
        {
            get
            {
                // Treats the 4 bytes at offset 36, the same slot Parameters reads, as an int. Any
                // nonzero value counts as having parameters.
                bool ret = *(int*)((byte*)Transient + 36) != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }
        public double Parameter(int theIndex)
        {
            // Both parameter calls pass the object pointer and index straight to native code.
            var ret = NativeMethods.Poly_PolygonOnTriangulation_Parameter(Transient, theIndex);
            GC.KeepAlive(this);
            return ret;
        }
        public void SetParameter(int theIndex, double theValue)
        {
            NativeMethods.Poly_PolygonOnTriangulation_SetParameter(Transient, theIndex, theValue);
            GC.KeepAlive(this);
        }
        public TColStd_Array1OfInteger Nodes
        {
            get
            {
                // false marks the array wrapper as not owning the memory. It points inside this
                // polygon and is valid only while the polygon lives.
                var ret = new TColStd_Array1OfInteger((IntBuffer*)((byte*)Transient + 16), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public TColStd_HArray1OfReal Parameters
        {
            get
            {
                // Converts the handle slot at byte 36 into a managed array wrapper. This is the
                // same slot that HasParameters tests.
                TColStd_HArray1OfReal ret = NativeMethods._ToNET((opencascade.FnBase*)((byte*)Transient + 36));
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
