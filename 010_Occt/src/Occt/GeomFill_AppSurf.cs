using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Occt
{
    public partial class GeomFill_AppSurf : AppBlend_Approx
    {
        public static unsafe global::GeomFill_AppSurf* To (IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::GeomFill_AppSurf*)instancePtr.ToPointer ();
        }

        public static unsafe GeomFill_AppSurf Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            GeomFill_AppSurf ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_AppSurf.Cast(IntPtr, bool)创建类型"+nameof(GeomFill_AppSurf));
                #endif
                ret = new GeomFill_AppSurf ((global::GeomFill_AppSurf*)instance.ToPointer (), deleteOnFinalize);
            }
            return ret;
        }

        public static unsafe GeomFill_AppSurf Cast (IntPtr instance)
        {
            GeomFill_AppSurf ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_AppSurf.Cast(IntPtr)创建类型"+nameof(GeomFill_AppSurf));
                #endif
                ret = new GeomFill_AppSurf ((global::GeomFill_AppSurf*)instance.ToPointer ());
            }
            return ret;
        }

        public override unsafe object Clone ()
        {
            return new GeomFill_AppSurf (NativeInstance, false);
        }
    }

}
