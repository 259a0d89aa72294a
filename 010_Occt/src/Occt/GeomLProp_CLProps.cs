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
    /// <summary>	GeomLProp_CLProps类，用来计算一个曲线在一个参数t上的切线，法线，等等。 这个工具是用下面的方法描述：切线，法线，三种曲率，和最大曲率。  
    /// </summary>	
    public partial class GeomLProp_CLProps : NativeHandles.CLPropsNativeBase
    {
        public static unsafe global::GeomLProp_CLProps* To(global::System.IntPtr instancePtr)
        {
            if (global::System.IntPtr.Zero == instancePtr)
                return default;
            else
                return (global::GeomLProp_CLProps*) ( instancePtr.ToPointer() ) ;
        }
        
        public static unsafe GeomLProp_CLProps Cast (global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLProp_CLProps((global::GeomLProp_CLProps*)instance.ToPointer(), deleteOnFinalize) ;
        }
        
        public static unsafe GeomLProp_CLProps Cast (global::System.IntPtr instance)
        {
            if (instance == global::System.IntPtr.Zero)
                return null;
            else
                return new GeomLProp_CLProps((global::GeomLProp_CLProps*)instance.ToPointer()) ;
        }

        public override unsafe object Clone ()
        {
            return new GeomLProp_CLProps(NativeInstance, false);
        }

    }
}
