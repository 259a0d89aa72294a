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
    /// <summary>	封装GeomLib_MakeCurvefromApprox类，用途：把曲面上的等参数曲线转换成真正的曲线。  
    /// </summary>	
    public partial class GeomLib_MakeCurvefromApprox : NativeHandles.CurveApproxBase
    {
        public static unsafe global::GeomLib_MakeCurvefromApprox* To(global::System.IntPtr instancePtr)
        {
            if (global::System.IntPtr.Zero == instancePtr)
                return default;
            else
                return (global::GeomLib_MakeCurvefromApprox*) ( instancePtr.ToPointer() ) ;
        }
        
        public static unsafe GeomLib_MakeCurvefromApprox Cast (global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLib_MakeCurvefromApprox((global::GeomLib_MakeCurvefromApprox*)instance.ToPointer(), deleteOnFinalize) ;
        }
        
        public static unsafe GeomLib_MakeCurvefromApprox Cast (global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLib_MakeCurvefromApprox((global::GeomLib_MakeCurvefromApprox*)instance.ToPointer()) ;
        }

        public override unsafe object Clone ()
        {
            return new GeomLib_MakeCurvefromApprox(NativeInstance, false);
        }
    }
}
