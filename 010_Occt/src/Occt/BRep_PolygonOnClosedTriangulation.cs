/*
 * Managed binding for a native BRep_PolygonOnClosedTriangulation, derived from
 * BRep_PolygonOnTriangulation. The pointer constructor reinterprets the pointer for its parent,
 * and type_descriptor returns the native descriptor as a Standard_Type. DownCast builds a wrapper
 * for an address after asking each registered subclass for one, in map order.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PolygonOnClosedTriangulation : BRep_PolygonOnTriangulation
    {
        /// <summary>
        /// The cast to BRep_PolygonOnTriangulation only changes the static pointer type; the
        /// address passed up is the same.
        /// </summary>
        public BRep_PolygonOnClosedTriangulation(global::BRep_PolygonOnClosedTriangulation * instance)
            : base((global::BRep_PolygonOnTriangulation *)instance)
        {
        }

        public BRep_PolygonOnClosedTriangulation(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PolygonOnClosedTriangulation_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PolygonOnClosedTriangulation DownCast(global::BRep_PolygonOnClosedTriangulation * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PolygonOnClosedTriangulation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    // A wrapper returned by a subclass is returned as is, typed as
                    // BRep_PolygonOnClosedTriangulation.
                    if (ret != null)
                        return (BRep_PolygonOnClosedTriangulation)ret;
                }
            }

            return new BRep_PolygonOnClosedTriangulation(val);
        }

        /// <summary>
        /// Lets callers holding an IntPtr, including reflective DownCast calls from a base class,
        /// reach the pointer overload.
        /// </summary>
        public static new BRep_PolygonOnClosedTriangulation DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PolygonOnClosedTriangulation *)val);
        }
    }
}
