/*
 * Wraps a native Geom2d_AxisPlacement. DownCast turns a native pointer into a wrapper, preferring
 * a more specific wrapper type registered in Standard_Transient.classTree when one answers.
 */
namespace Occt
{
    public unsafe class Geom2d_AxisPlacement : global::Occt.Geom2d_Geometry
    {
        public Geom2d_AxisPlacement(global::Geom2d_AxisPlacement* instance) : base((global::Geom2d_Geometry*)instance) {}
        
        public Geom2d_AxisPlacement(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        public static global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Asks the native side for the descriptor and converts it on every read; this
                // class caches nothing.
                return global::Module1._ToNET(global::Module1.Geom2d_AxisPlacement_get_type_descriptor());
            }
        }
        /// <summary>
        /// A null pointer returns null. Otherwise each subclass listed for this type in subclassMap
        /// gets its public static DownCast called, in the map's enumeration order, and the first
        /// non-null result is returned. When no subclass is registered or none answers, a plain
        /// Geom2d_AxisPlacement wraps the pointer.
        /// </summary>
        public static global::Occt.Geom2d_AxisPlacement DownCast(global::Geom2d_AxisPlacement* val)
        {
            if (val == null)
                return null;
            else
            {
                object result;
                System.Type netType = typeof(global::Occt.Geom2d_AxisPlacement);
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(netType))
                {
                    foreach (var subclassInfo in global::Occt.Standard_Transient.classTree.subclassMap[netType])
                    {
                        var parameters = new object[1];
                        // Pointers cannot be boxed into an object array, so the pointer travels as
                        // an IntPtr, which also selects the subclass's IntPtr overload.
                        var ptr = new global::System.IntPtr(val);
                        parameters[0] = ptr;
                        result = subclassInfo.InvokeMember(
                            name: "DownCast",
                            invokeAttr: global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public,
                            binder: null,
                            target: null,
                            args: parameters);
                        if (result != null)
                            return (global::Occt.Geom2d_AxisPlacement)result;
                    }
                }
                return new global::Occt.Geom2d_AxisPlacement(val);
            }
        }
        public static global::Occt.Geom2d_AxisPlacement DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so it returns null.
            return DownCast((global::Geom2d_AxisPlacement*)val.ToPointer());
        }
    }
}
