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
    /// <summary>	归一化类。  
    /// </summary>	
    public partial class GeomLib_PolyFunc : math_FunctionWithDerivative
    {
        public static unsafe global::GeomLib_PolyFunc* To(global::System.IntPtr instancePtr)
        {
            if (global::System.IntPtr.Zero == instancePtr)
                return default;
            else
                return (global::GeomLib_PolyFunc*) ( instancePtr.ToPointer() ) ;
        }
        
        public static unsafe GeomLib_PolyFunc Cast (global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLib_PolyFunc((global::GeomLib_PolyFunc*)instance.ToPointer(), deleteOnFinalize) ;
        }
        
        public static unsafe GeomLib_PolyFunc Cast (global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLib_PolyFunc((global::GeomLib_PolyFunc*)instance.ToPointer()) ;
        }

        public override unsafe object Clone ()
        {
            return new GeomLib_PolyFunc(NativeInstance, false);
        }

    }
}
