/*
 * Wraps a native TopoDS_TEdge as a managed subclass of TopoDS_TShape, following the same pattern
 * as the BRep wrappers. The constructors forward a native pointer or an InitMode to the base, and
 * type_descriptor returns the native descriptor. DownCast returns a wrapper from a subclass
 * registered in the subclass map if one produces it, and otherwise a TopoDS_TEdge.
 */
using System;

namespace Occt
{
    public unsafe class TopoDS_TEdge : TopoDS_TShape
    {
        public TopoDS_TEdge(global::TopoDS_TEdge * instance)
            : base((global::TopoDS_TShape *)instance)
        {
        }

        public TopoDS_TEdge(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Hides an inherited static type_descriptor, so this name resolves to the TopoDS_TEdge
        /// descriptor.
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.TopoDS_TEdge_TypeDescriptor());
                return ret;
            }
        }

        public static new TopoDS_TEdge DownCast(global::TopoDS_TEdge * val)
        {
            // A null pointer returns null without touching the subclass map.
            if (val == null)
                return null;

            var type = typeof(TopoDS_TEdge);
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
                        return (TopoDS_TEdge)ret;
                }
            }

            return new TopoDS_TEdge(val);
        }

        public static new TopoDS_TEdge DownCast(IntPtr val)
        {
            return DownCast((global::TopoDS_TEdge *)val);
        }
    }
}
