/*
 * Wraps a native BRep_PointOnCurve as a managed subclass of BRep_PointRepresentation, so it
 * inherits the Location and Parameter accessors that read the shared native fields. DownCast maps
 * an address to a wrapper and lets registered subclasses claim it before this class does.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PointOnCurve : BRep_PointRepresentation
    {
        /// <summary>
        /// Passes the pointer up as a BRep_PointRepresentation pointer so the base chain holds it.
        /// </summary>
        public BRep_PointOnCurve(global::BRep_PointOnCurve * instance)
            : base((global::BRep_PointRepresentation *)instance)
        {
        }

        public BRep_PointOnCurve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                // Each read calls the native descriptor function again; nothing is cached here.
                var ret = global::Module1._ToNET(global::Module1.BRep_PointOnCurve_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PointOnCurve DownCast(global::BRep_PointOnCurve * val)
        {
            // A null pointer returns null before the subclass map is consulted.
            if (val == null)
                return null;

            var type = typeof(BRep_PointOnCurve);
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
                        return (BRep_PointOnCurve)ret;
                }
            }

            return new BRep_PointOnCurve(val);
        }

        public static new BRep_PointOnCurve DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PointOnCurve *)val);
        }
    }
}
