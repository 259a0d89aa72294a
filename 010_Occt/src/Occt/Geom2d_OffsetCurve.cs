/*
 * Wraps a native Geom2d_OffsetCurve. DownCast picks the most specific registered wrapper for a
 * native pointer, SetOffsetValue writes the offset distance, and BasisCurveContinuity reads the
 * basis curve's continuity.
 */
namespace Occt
{
    public unsafe partial class Geom2d_OffsetCurve : global::Occt.Geom2d_Curve
    {
        public Geom2d_OffsetCurve(global::Geom2d_OffsetCurve* instance) : base((global::Geom2d_Curve*)instance) {}
        
        public Geom2d_OffsetCurve(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        public static global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Obtained from native code and converted on every read.
                return global::Module1._ToNET(global::Module1.Geom2d_OffsetCurve_get_type_descriptor());
            }
        }
        /// <summary>
        /// Null in, null out. Otherwise each subclass registered under this type has its static
        /// DownCast invoked, in the map's order, and the first non-null result wins; if none
        /// answers, the pointer is wrapped as Geom2d_OffsetCurve.
        /// </summary>
        public static global::Occt.Geom2d_OffsetCurve DownCast(global::Geom2d_OffsetCurve* val)
        {
            if (val == null)
                return null;
            else
            {
                object result;
                System.Type netType = typeof(global::Occt.Geom2d_OffsetCurve);
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(netType))
                {
                    foreach (var subclassInfo in global::Occt.Standard_Transient.classTree.subclassMap[netType])
                    {
                        var parameters = new object[1];
                        // Sent as an IntPtr since pointers cannot be boxed, which also picks the
                        // subclass's IntPtr overload.
                        var ptr = new global::System.IntPtr(val);
                        parameters[0] = ptr;
                        result = subclassInfo.InvokeMember(
                            name: "DownCast",
                            invokeAttr: global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public,
                            binder: null,
                            target: null,
                            args: parameters);
                        if (result != null)
                            return (global::Occt.Geom2d_OffsetCurve)result;
                    }
                }
                return new global::Occt.Geom2d_OffsetCurve(val);
            }
        }
        public static global::Occt.Geom2d_OffsetCurve DownCast(global::System.IntPtr val)
        {
            // A zero handle becomes a null pointer and yields null.
            return DownCast((global::Geom2d_OffsetCurve*)val.ToPointer());
        }
        public void SetOffsetValue(double D)
        {
            global::Module1.Geom2d_OffsetCurve_SetOffsetValue(Transient, D);
            // Stops the wrapper from being finalized before the native call returns.
            System.GC.KeepAlive(this);
        }
        public global::Occt.GeomAbs_Shape BasisCurveContinuity
        {
            get
            {
                global::GeomAbs_Shape nativeResult = global::Module1.Geom2d_OffsetCurve_BasisCurveContinuity(Transient);
                System.GC.KeepAlive(this);
                // Converted by numeric value, so the native and managed GeomAbs_Shape enums must
                // keep the same numbering.
                return (global::Occt.GeomAbs_Shape)nativeResult;
            }
        }
    }
}
