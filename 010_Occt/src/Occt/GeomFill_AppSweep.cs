using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Occt
{
    public partial class GeomFill_AppSweep : AppBlend_Approx
    {
        public static unsafe global::GeomFill_AppSweep* To (IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::GeomFill_AppSweep*)instancePtr.ToPointer ();
        }

        public static unsafe GeomFill_AppSweep Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            GeomFill_AppSweep ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_AppSweep.Cast(IntPtr, bool)创建类型"+nameof(GeomFill_AppSweep));
                #endif
                ret = new GeomFill_AppSweep ((global::GeomFill_AppSweep*)instance.ToPointer (), deleteOnFinalize);
            }
            return ret;
        }

        public static unsafe GeomFill_AppSweep Cast (IntPtr instance)
        {
            GeomFill_AppSweep ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_AppSweep.Cast(IntPtr)创建类型"+nameof(GeomFill_AppSweep));
                #endif
                ret = new GeomFill_AppSweep ((global::GeomFill_AppSweep*)instance.ToPointer ());
            }
            return ret;
        }

        public override unsafe object Clone ()
        {
            return new GeomFill_AppSweep (NativeInstance, false);
        }
    }

}
