/*
 * Managed wrapper for a native BRep_PointOnCurveOnSurface, two levels below
 * BRep_PointRepresentation via BRep_PointsOnSurface, so Location and Parameter come from that
 * base. The pointer constructor feeds the base chain. DownCast converts an address into the
 * wrapper that a registered subclass returns, or into this class by default.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PointOnCurveOnSurface : BRep_PointsOnSurface
    {
        public BRep_PointOnCurveOnSurface(global::BRep_PointOnCurveOnSurface * instance)
            : base((global::BRep_PointsOnSurface *)instance)
        {
        }

        public BRep_PointOnCurveOnSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                // The native function's result is converted by _ToNET into a managed
                // Standard_Type.
                var ret = global::Module1._ToNET(global::Module1.BRep_PointOnCurveOnSurface_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PointOnCurveOnSurface DownCast(global::BRep_PointOnCurveOnSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PointOnCurveOnSurface);
            // Checked first so the indexer on the next line is only used for a type that has an
            // entry.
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
                        return (BRep_PointOnCurveOnSurface)ret;
                }
            }

            return new BRep_PointOnCurveOnSurface(val);
        }

        /// <summary>
        /// Converts an IntPtr to the native pointer and reuses the pointer overload, so both entry
        /// points share one lookup.
        /// </summary>
        public static new BRep_PointOnCurveOnSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PointOnCurveOnSurface *)val);
        }
    }
}
