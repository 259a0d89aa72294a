/*
 * Wraps a native Geom2d_CartesianPoint. DownCast resolves a native pointer to the most specific
 * registered wrapper, and the setters write coordinates straight into the native object through
 * Module1.
 */
namespace Occt
{
    public unsafe partial class Geom2d_CartesianPoint : global::Occt.Geom2d_Point
    {
        public Geom2d_CartesianPoint(global::Geom2d_CartesianPoint* instance) : base((global::Geom2d_Point*)instance) {}
        
        public Geom2d_CartesianPoint(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        public static global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Fetched from native code and converted on each access, with no cache here.
                return global::Module1._ToNET(global::Module1.Geom2d_CartesianPoint_get_type_descriptor());
            }
        }
        /// <summary>
        /// Returns null for a null pointer. Otherwise it tries the DownCast of each subclass
        /// registered under this type in order, returns the first non-null result, and falls back
        /// to wrapping the pointer as Geom2d_CartesianPoint.
        /// </summary>
        public static global::Occt.Geom2d_CartesianPoint DownCast(global::Geom2d_CartesianPoint* val)
        {
            if (val == null)
                return null;
            else
            {
                object result;
                System.Type netType = typeof(global::Occt.Geom2d_CartesianPoint);
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(netType))
                {
                    foreach (var subclassInfo in global::Occt.Standard_Transient.classTree.subclassMap[netType])
                    {
                        var parameters = new object[1];
                        // Boxed as an IntPtr because a pointer cannot be stored in an object
                        // array; the IntPtr argument also selects that overload in the subclass.
                        var ptr = new global::System.IntPtr(val);
                        parameters[0] = ptr;
                        result = subclassInfo.InvokeMember(
                            name: "DownCast",
                            invokeAttr: global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public,
                            binder: null,
                            target: null,
                            args: parameters);
                        if (result != null)
                            return (global::Occt.Geom2d_CartesianPoint)result;
                    }
                }
                return new global::Occt.Geom2d_CartesianPoint(val);
            }
        }
        public static global::Occt.Geom2d_CartesianPoint DownCast(global::System.IntPtr val)
        {
            // A zero handle turns into a null pointer and gives null.
            return DownCast((global::Geom2d_CartesianPoint*)val.ToPointer());
        }
        public void SetCoord(double X, double Y)
        {
            global::Module1.Geom2d_CartesianPoint_SetCoord(Transient, X, Y);
            // KeepAlive holds the wrapper reachable until the native call returns, so finalization
            // cannot free the object mid-call.
            System.GC.KeepAlive(this);
        }
        public void SetPnt2d(global::Occt.gp_Pnt2d P)
        {
            global::Geom2d_CartesianPoint* impl1 = Transient;
            // The managed point is converted to a native gp_Pnt2d before the setter runs.
            global::gp_Pnt2d* impl2 = global::Module1._ToCPP(P);
            global::Module1.Geom2d_CartesianPoint_SetPnt2d(impl1, impl2);
            System.GC.KeepAlive(this);
        }
        public void SetX(double X)
        {
            global::Module1.Geom2d_CartesianPoint_SetX(Transient, X);
            // KeepAlive has the same purpose as in SetCoord.
            System.GC.KeepAlive(this);
        }
        public void SetY(double Y)
        {
            global::Module1.Geom2d_CartesianPoint_SetY(Transient, Y);
            System.GC.KeepAlive(this);
        }
    }
}
