/*
 * Represents a native BRep_PointOnSurface in managed code, derived from BRep_PointsOnSurface and
 * ultimately from BRep_PointRepresentation. Its constructors pass either a native pointer or an
 * InitMode up the chain. DownCast picks the wrapper type for a raw pointer by trying registered
 * subclasses before creating a BRep_PointOnSurface.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PointOnSurface : BRep_PointsOnSurface
    {
        /// <summary>
        /// Reinterprets the pointer as its BRep_PointsOnSurface base for the parent constructor.
        /// </summary>
        public BRep_PointOnSurface(global::BRep_PointOnSurface * instance)
            : base((global::BRep_PointsOnSurface *)instance)
        {
        }

        public BRep_PointOnSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PointOnSurface_TypeDescriptor());
                return ret;
            }
        }

        /// <summary>
        /// Returns null only for a null pointer. Otherwise the result is a wrapper, since the
        /// fallback below always creates one, unless a subclass call throws.
        /// </summary>
        public static new BRep_PointOnSurface DownCast(global::BRep_PointOnSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PointOnSurface);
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
                        return (BRep_PointOnSurface)ret;
                }
            }

            // Used when no subclass returns a wrapper for this address.
            return new BRep_PointOnSurface(val);
        }

        public static new BRep_PointOnSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PointOnSurface *)val);
        }
    }
}
