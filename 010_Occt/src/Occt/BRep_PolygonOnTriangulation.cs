/*
 * Managed counterpart of a native BRep_PolygonOnTriangulation under BRep_CurveRepresentation, and
 * the parent of BRep_PolygonOnClosedTriangulation here. The constructors forward to the base, and
 * type_descriptor reads the native descriptor. DownCast maps a pointer to a wrapper, trying
 * registered subclasses before falling back to this class.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PolygonOnTriangulation : BRep_CurveRepresentation
    {
        public BRep_PolygonOnTriangulation(global::BRep_PolygonOnTriangulation * instance)
            : base((global::BRep_CurveRepresentation *)instance)
        {
        }

        /// <summary>
        /// Forwards the InitMode unchanged; what each mode does is decided in the base chain.
        /// </summary>
        public BRep_PolygonOnTriangulation(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PolygonOnTriangulation_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PolygonOnTriangulation DownCast(global::BRep_PolygonOnTriangulation * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PolygonOnTriangulation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Subclasses are tried one at a time; a subclass returning null just moves the
                // loop to the next entry.
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_PolygonOnTriangulation)ret;
                }
            }

            // Also the result for any non-null pointer when this type has no subclass entry.
            return new BRep_PolygonOnTriangulation(val);
        }

        public static new BRep_PolygonOnTriangulation DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PolygonOnTriangulation *)val);
        }
    }
}
