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
    /// <summary>	提供一个给 GeomLProp_SLProps  类使用 的工具。这个类可以使用 : 
    /// 曲面，此时给定参数U和V
    /// </summary>	
    public partial class GeomLProp_SurfaceTool : NativeHandles.SurfaceToolNativeBase
    {
        public static unsafe global::GeomLProp_SurfaceTool* To(global::System.IntPtr instancePtr)
        {
            if (global::System.IntPtr.Zero == instancePtr)
                return default;
            else
                return (global::GeomLProp_SurfaceTool*) ( instancePtr.ToPointer() ) ;
        }
        
        public static unsafe GeomLProp_SurfaceTool Cast (global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLProp_SurfaceTool((global::GeomLProp_SurfaceTool*)instance.ToPointer(), deleteOnFinalize) ;
        }
        
        public static unsafe GeomLProp_SurfaceTool Cast (global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLProp_SurfaceTool((global::GeomLProp_SurfaceTool*)instance.ToPointer()) ;
        }

        public override unsafe object Clone ()
        {
            return new GeomLProp_SurfaceTool(NativeInstance, false);
        }

    }
}
