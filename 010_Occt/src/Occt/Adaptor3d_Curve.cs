/*
 * Wraps a native Adaptor3d_Curve pointer as a managed object that inherits its pointer handling
 * from Standard_Transient. DownCast picks the wrapper type for a given pointer by asking
 * registered subclasses first and falling back to a plain Adaptor3d_Curve.
 */
namespace Occt
{
    /**
    * @brief 从Geom2d_Curve或Geom_Curve构建的曲线，以便在开放CASCADE Technology算法中使用
    */
    public class Adaptor3d_Curve : Standard_Transient
    {
        /**
        * 根据平台对象指针实例化
        */
        public unsafe Adaptor3d_Curve(global::Adaptor3d_Curve* instance)
        : base((global::Standard_Transient*)instance)
        { 
        }

        /**
        * 根据平台对象初始化方式实例化
        */
        public Adaptor3d_Curve(NativeHandles.NativeInit.InitMode init)
        : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bpkp());
            }
        }

        public static unsafe Adaptor3d_Curve DownCast(global::Adaptor3d_Curve* val)
        {
            // A null pointer returns null before any subclass is consulted.
            if (val == null) return null;
            object result = null;
            System.Type _baseType = typeof(Adaptor3d_Curve);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_baseType))
            {
                // Subclasses are tried in the order the map lists them and the first non-null
                // result wins; each subclass's own DownCast can search below itself in the same
                // way.
                foreach (var _type in Standard_Transient.classTree.subclassMap[_baseType])
                {
                    object[] args = new object[1]{(System.IntPtr)val};
                    // The argument is an IntPtr, so reflection binds to the IntPtr overload of
                    // each subclass's public static DownCast.
                    result = _type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null) return (Adaptor3d_Curve)result;
                }
            }
            return new Adaptor3d_Curve(val);
        }

        public static unsafe Adaptor3d_Curve DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and therefore yields null.
            return DownCast((global::Adaptor3d_Curve*)val.ToPointer());
        }
    }
    
}
