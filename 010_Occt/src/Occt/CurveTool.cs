#if OCCT || OPENCASCADE
using opencascade;
using UnmanagedType = System.Runtime.InteropServices.UnmanagedType;
using MarshalAs = System.Runtime.InteropServices.MarshalAsAttribute;
#else
using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;
using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
#endif

namespace Occt
{
    /// <summary>	给GeomLProp_CLProps类提供工具，以便计算曲线的属性。  
    /// </summary>	
    public partial class CurveTool : NativeHandles.CurveToolNativeBase
    {
        public static unsafe global::GeomLProp_CurveTool* To(global::System.IntPtr instancePtr)
        {
            if (global::System.IntPtr.Zero == instancePtr)
                return default;
            else
                return (global::GeomLProp_CurveTool*) ( instancePtr.ToPointer() ) ;
        }
        
        public static unsafe CurveTool Cast (global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new CurveTool((global::GeomLProp_CurveTool*)instance.ToPointer(), deleteOnFinalize) ;
        }
        
        public static unsafe CurveTool Cast (global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new CurveTool((global::GeomLProp_CurveTool*)instance.ToPointer()) ;
        }

        public override unsafe object Clone ()
        {
            return new CurveTool((global::GeomLProp_CurveTool*)NativeInstance, false);
        }

    }
}
