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
    /// <summary>	GeomPlate_Aij类，用途： 当构造函数实现时，调用GeomPlate_AijBuilder 方法。  
    /// </summary>	
    public partial class GeomPlate_Aij : NativeHandles.PlateAijNativeBase
    {
        public static unsafe global::GeomPlate_Aij* To(global::System.IntPtr instancePtr)
        {
            if (global::System.IntPtr.Zero == instancePtr)
                return default;
            else
                return (global::GeomPlate_Aij*) ( instancePtr.ToPointer() ) ;
        }
        
        public static unsafe GeomPlate_Aij Cast (global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomPlate_Aij((global::GeomPlate_Aij*)instance.ToPointer(), deleteOnFinalize) ;
        }
        
        public static unsafe GeomPlate_Aij Cast (global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomPlate_Aij((global::GeomPlate_Aij*)instance.ToPointer()) ;
        }

        public override unsafe object Clone ()
        {
            return new GeomPlate_Aij(NativeInstance, false);
        }

    }
}
