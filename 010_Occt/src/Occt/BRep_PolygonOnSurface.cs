/*
 * Wraps a native BRep_PolygonOnSurface in a managed class derived from BRep_CurveRepresentation,
 * with BRep_PolygonOnClosedSurface below it here. DownCast converts a raw address into a wrapper.
 * For example, if subclassMap lists BRep_PolygonOnClosedSurface under this type, its DownCast runs
 * first, and its non-null result is returned instead of a plain BRep_PolygonOnSurface.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PolygonOnSurface : BRep_CurveRepresentation
    {
        public BRep_PolygonOnSurface(global::BRep_PolygonOnSurface * instance)
            : base((global::BRep_CurveRepresentation *)instance)
        {
        }

        public BRep_PolygonOnSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// BRep_PolygonOnClosedSurface hides this property with its own, and each calls a different
        /// native descriptor function.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PolygonOnSurface_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PolygonOnSurface DownCast(global::BRep_PolygonOnSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PolygonOnSurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    // With a null target, InvokeMember calls a static member, matching DownCast
                    // against the single IntPtr argument.
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_PolygonOnSurface)ret;
                }
            }

            return new BRep_PolygonOnSurface(val);
        }

        public static new BRep_PolygonOnSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PolygonOnSurface *)val);
        }
    }
}
