/*
 * Managed wrapper around a native BRep_Polygon3D derived from BRep_CurveRepresentation. A pointer
 * passed to the constructor is handed to the base as a BRep_CurveRepresentation pointer. DownCast
 * produces a wrapper from a raw address, first giving any subclasses registered for this type the
 * chance to return their own.
 */
using System;

namespace Occt
{
    public unsafe class BRep_Polygon3D : BRep_CurveRepresentation
    {
        public BRep_Polygon3D(global::BRep_Polygon3D * instance)
            : base((global::BRep_CurveRepresentation *)instance)
        {
        }

        public BRep_Polygon3D(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_Polygon3D_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_Polygon3D DownCast(global::BRep_Polygon3D * val)
        {
            // Returns null for a null pointer. Any other input yields a wrapper, or an exception
            // propagated from a subclass call.
            if (val == null)
                return null;

            var type = typeof(BRep_Polygon3D);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_Polygon3D)ret;
                }
            }

            return new BRep_Polygon3D(val);
        }

        /// <summary>
        /// This IntPtr form is the entry point used when another DownCast calls this class by
        /// reflection.
        /// </summary>
        public static new BRep_Polygon3D DownCast(IntPtr val)
        {
            return DownCast((global::BRep_Polygon3D *)val);
        }
    }
}
