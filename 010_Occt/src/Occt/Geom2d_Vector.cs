/*
 * Wraps a native Geom2d_Vector and resolves native pointers to the most specific wrapper
 * registered for them.
 */
namespace Occt
{
    public unsafe class Geom2d_Vector : global::Occt.Geom2d_Geometry
    {
        public Geom2d_Vector(global::Geom2d_Vector* instance) : base((global::Geom2d_Geometry*)instance) {}
        
        public Geom2d_Vector(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        public static global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Taken from native code and converted on every access.
                return global::Module1._ToNET(global::Module1.Geom2d_Vector_get_type_descriptor());
            }
        }
        /// <summary>
        /// Null gives null. Otherwise the static DownCast of each subclass registered under
        /// Geom2d_Vector is tried, the first non-null result is returned, and a plain Geom2d_Vector
        /// wraps the pointer if none answers.
        /// </summary>
        public static global::Occt.Geom2d_Vector DownCast(global::Geom2d_Vector* val)
        {
            if (val == null)
                return null;
            else
            {
                object result;
                System.Type netType = typeof(global::Occt.Geom2d_Vector);
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(netType))
                {
                    foreach (var subclassInfo in global::Occt.Standard_Transient.classTree.subclassMap[netType])
                    {
                        var parameters = new object[1];
                        // Passed as an IntPtr because a pointer cannot go into an object array;
                        // this also picks the IntPtr overload.
                        var ptr = new global::System.IntPtr(val);
                        parameters[0] = ptr;
                        result = subclassInfo.InvokeMember(
                            name: "DownCast",
                            invokeAttr: global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public,
                            binder: null,
                            target: null,
                            args: parameters);
                        if (result != null)
                            return (global::Occt.Geom2d_Vector)result;
                    }
                }
                return new global::Occt.Geom2d_Vector(val);
            }
        }
        public static global::Occt.Geom2d_Vector DownCast(global::System.IntPtr val)
        {
            // A zero handle gives a null pointer and therefore null.
            return DownCast((global::Geom2d_Vector*)val.ToPointer());
        }
    }
}
