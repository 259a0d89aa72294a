/*
 * Wraps a native BRep_PointsOnSurface as a managed class under BRep_PointRepresentation; here it
 * is the parent of BRep_PointOnCurveOnSurface and BRep_PointOnSurface. The constructors forward to
 * the base, and type_descriptor fetches the native descriptor. DownCast turns an address into a
 * wrapper, deferring to subclasses registered in Standard_Transient.classTree.subclassMap.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PointsOnSurface : BRep_PointRepresentation
    {
        public BRep_PointsOnSurface(global::BRep_PointsOnSurface * instance)
            : base((global::BRep_PointRepresentation *)instance)
        {
        }

        public BRep_PointsOnSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PointsOnSurface_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PointsOnSurface DownCast(global::BRep_PointsOnSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PointsOnSurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    // new IntPtr(val) carries the address unchanged, so a subclass DownCast
                    // reinterprets the same native object as its own type.
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_PointsOnSurface)ret;
                }
            }

            // No native type check happens on this path; the pointer is wrapped as
            // BRep_PointsOnSurface exactly as given.
            return new BRep_PointsOnSurface(val);
        }

        public static new BRep_PointsOnSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PointsOnSurface *)val);
        }
    }
}
