/*
 * Managed wrapper for a native bounded 2D curve; it passes the upcast native pointer to
 * Geom2d_Curve. DownCast returns the most specific managed wrapper available. It asks every type
 * registered under this class in Standard_Transient.classTree.subclassMap to DownCast the same
 * address, and returns the first non-null answer. If none answers, it wraps the pointer as a plain
 * Geom2d_BoundedCurve.
 */
using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;

namespace Occt
{
    public unsafe class Geom2d_BoundedCurve : Occt.Geom2d_Curve
    {
        /// <summary>
        /// Reinterprets the pointer as its base type and hands it to the base constructor.
        /// </summary>
        public Geom2d_BoundedCurve(global::Geom2d_BoundedCurve* instance) : base((global::Geom2d_Curve*)instance)
        {
        }

        public Geom2d_BoundedCurve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Occt.Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.Geom2d_BoundedCurve_get_type_descriptor());
            }
        }

        public static new Occt.Geom2d_BoundedCurve DownCast(global::Geom2d_BoundedCurve* val)
        {
            if (val == null)
            {
                return null;

            }

            System.Type cur_type = typeof(Occt.Geom2d_BoundedCurve);

            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(cur_type))
            {
                foreach (System.Type st in Occt.Standard_Transient.classTree.subclassMap[cur_type])
                {
                    // The pointer is passed as an IntPtr, so each subclass's public static
                    // DownCast(IntPtr) is invoked. The enumeration order of the map decides which
                    // subclass wins.
                    object res = st.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (res != null)
                    {
                        return (Occt.Geom2d_BoundedCurve)res;
                    }
                }
            }

            // Fallback when no subclass is registered or every one returned null.
            return new Occt.Geom2d_BoundedCurve(val);
        }

        public static new Occt.Geom2d_BoundedCurve DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null.
            return DownCast((global::Geom2d_BoundedCurve*)val.ToPointer());
        }

    }
}
