/*
 * Wraps a native Geom2d_Direction. DownCast maps a native pointer to the most specific registered
 * wrapper, and the setters and the write-only Dir2d property change the native object in place.
 */
namespace Occt
{
    public unsafe partial class Geom2d_Direction : global::Occt.Geom2d_Vector
    {
        public Geom2d_Direction(global::Geom2d_Direction* instance) : base((global::Geom2d_Vector*)instance) {}
        
        public Geom2d_Direction(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        public static global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Read from native code and converted each time it is accessed.
                return global::Module1._ToNET(global::Module1.Geom2d_Direction_get_type_descriptor());
            }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise every registered subclass of this type is offered
        /// the pointer through its static DownCast, and the first non-null answer is returned; a
        /// plain Geom2d_Direction wrapper is the fallback.
        /// </summary>
        public static global::Occt.Geom2d_Direction DownCast(global::Geom2d_Direction* val)
        {
            if (val == null)
                return null;
            else
            {
                object result;
                System.Type netType = typeof(global::Occt.Geom2d_Direction);
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(netType))
                {
                    foreach (var subclassInfo in global::Occt.Standard_Transient.classTree.subclassMap[netType])
                    {
                        var parameters = new object[1];
                        // The pointer is passed as an IntPtr because pointers cannot be boxed, and
                        // that argument type picks the subclass's IntPtr overload.
                        var ptr = new global::System.IntPtr(val);
                        parameters[0] = ptr;
                        result = subclassInfo.InvokeMember(
                            name: "DownCast",
                            invokeAttr: global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public,
                            binder: null,
                            target: null,
                            args: parameters);
                        if (result != null)
                            return (global::Occt.Geom2d_Direction)result;
                    }
                }
                return new global::Occt.Geom2d_Direction(val);
            }
        }
        public static global::Occt.Geom2d_Direction DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer and so to a null result.
            return DownCast((global::Geom2d_Direction*)val.ToPointer());
        }
        public void SetCoord(double X, double Y)
        {
            global::Module1.Geom2d_Direction_SetCoord(Transient, X, Y);
            // Keeps the wrapper reachable until the native call has finished, so the finalizer
            // cannot free the object during it.
            System.GC.KeepAlive(this);
        }
        public void SetX(double X)
        {
            global::Module1.Geom2d_Direction_SetX(Transient, X);
            System.GC.KeepAlive(this);
        }
        public void SetY(double Y)
        {
            global::Module1.Geom2d_Direction_SetY(Transient, Y);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Set-only: the value is converted to a native gp_Dir2d and written; there is no getter.
        /// </summary>
        public global::Occt.gp_Dir2d Dir2d
        {
            set
            {
                global::Geom2d_Direction* impl1 = Transient;
                global::gp_Dir2d* impl2 = global::Module1._ToCPP(value);
                global::Module1.Geom2d_Direction_set_Dir2d(impl1, impl2);
                System.GC.KeepAlive(this);
            }
        }
    }
}
