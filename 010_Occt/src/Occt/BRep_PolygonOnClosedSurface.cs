/*
 * Exposes a native BRep_PolygonOnClosedSurface to managed code as a subclass of
 * BRep_PolygonOnSurface. Construction forwards either a native pointer or an InitMode to that
 * parent. DownCast resolves an address to a wrapper found through the subclass map, so a DownCast
 * on BRep_PolygonOnSurface can end here if this class is listed under it.
 */
using System;

namespace Occt
{
    public unsafe class BRep_PolygonOnClosedSurface : BRep_PolygonOnSurface
    {
        public BRep_PolygonOnClosedSurface(global::BRep_PolygonOnClosedSurface * instance)
            : base((global::BRep_PolygonOnSurface *)instance)
        {
        }

        public BRep_PolygonOnClosedSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Hides BRep_PolygonOnSurface.type_descriptor, so which static property runs depends on
        /// the class name written at the call site.
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_PolygonOnClosedSurface_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_PolygonOnClosedSurface DownCast(global::BRep_PolygonOnClosedSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_PolygonOnClosedSurface);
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
                        return (BRep_PolygonOnClosedSurface)ret;
                }
            }

            // Wraps the pointer as this type when no registered subclass produced a result.
            return new BRep_PolygonOnClosedSurface(val);
        }

        public static new BRep_PolygonOnClosedSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_PolygonOnClosedSurface *)val);
        }
    }
}
