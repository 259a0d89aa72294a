/*
 * Managed wrapper for a native 2D curve, built on Geom2d_Geometry by upcasting the native pointer.
 * DownCast looks through classTree.subclassMap for types registered under Geom2d_Curve and calls
 * each one's DownCast by reflection with the same address. The first non-null result is returned;
 * if there is none, the pointer is wrapped as a plain Geom2d_Curve.
 */
using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;

namespace Occt
{
    public unsafe class Geom2d_Curve : Occt.Geom2d_Geometry
    {
        /// <summary>
        /// The native pointer is reinterpreted as Geom2d_Geometry for the base constructor.
        /// </summary>
        public Geom2d_Curve(global::Geom2d_Curve* instance) : base((global::Geom2d_Geometry*)instance)
        {
        }

        public Geom2d_Curve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Occt.Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.Geom2d_Curve_get_type_descriptor());
            }
        }

        public static new Occt.Geom2d_Curve DownCast(global::Geom2d_Curve* val)
        {
            // A null pointer yields null, and no reflection runs.
            if (val == null)
            {
                return null;

            }

            System.Type cur_type = typeof(Occt.Geom2d_Curve);

            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(cur_type))
            {
                foreach (System.Type st in Occt.Standard_Transient.classTree.subclassMap[cur_type])
                {
                    // Calls the registered subclass's public static DownCast(IntPtr). The first
                    // one to return a non-null object decides the result.
                    object res = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (res != null)
                    {
                        return (Occt.Geom2d_Curve)res;
                    }
                }
            }

            return new Occt.Geom2d_Curve(val);
        }

        public static new Occt.Geom2d_Curve DownCast(System.IntPtr val)
        {
            // A zero IntPtr turns into a null pointer, so the result is null.
            return DownCast((global::Geom2d_Curve*)val.ToPointer());
        }

    }
}
