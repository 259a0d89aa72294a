/*
 * Wraps a native Geom2d_Point and turns native pointers into the most specific wrapper registered
 * for them.
 */
namespace Occt
{
    public unsafe class Geom2d_Point : global::Occt.Geom2d_Geometry
    {
        public Geom2d_Point(global::Geom2d_Point* instance) : base((global::Geom2d_Geometry*)instance) {}
        
        public Geom2d_Point(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        public static global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Converted from the native descriptor on each read; nothing is stored.
                return global::Module1._ToNET(global::Module1.Geom2d_Point_get_type_descriptor());
            }
        }
        /// <summary>
        /// Returns null for a null pointer. Otherwise each registered subclass of Geom2d_Point
        /// tries its static DownCast in turn, the first non-null result is returned, and a plain
        /// Geom2d_Point wrapper is the fallback.
        /// </summary>
        public static global::Occt.Geom2d_Point DownCast(global::Geom2d_Point* val)
        {
            if (val == null)
                return null;
            else
            {
                object result;
                System.Type netType = typeof(global::Occt.Geom2d_Point);
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(netType))
                {
                    foreach (var subclassInfo in global::Occt.Standard_Transient.classTree.subclassMap[netType])
                    {
                        var parameters = new object[1];
                        // IntPtr carries the pointer because pointer types cannot be boxed; it
                        // also selects the IntPtr overload.
                        var ptr = new global::System.IntPtr(val);
                        parameters[0] = ptr;
                        result = subclassInfo.InvokeMember(
                            name: "DownCast",
                            invokeAttr: global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public,
                            binder: null,
                            target: null,
                            args: parameters);
                        if (result != null)
                            return (global::Occt.Geom2d_Point)result;
                    }
                }
                return new global::Occt.Geom2d_Point(val);
            }
        }
        public static global::Occt.Geom2d_Point DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the result is null.
            return DownCast((global::Geom2d_Point*)val.ToPointer());
        }
    }
}
