using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Occt
{
    public partial class GeomFill_BSplineCurves : NativeHandles.NativeBSplineCurvesHandle
    {
        public static unsafe global::GeomFill_BSplineCurves* To (IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::GeomFill_BSplineCurves*)instancePtr.ToPointer ();
        }

        public static unsafe GeomFill_BSplineCurves Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            GeomFill_BSplineCurves ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_BSplineCurves.Cast(IntPtr, bool)创建类型"+nameof(GeomFill_BSplineCurves));
                #endif
                ret = new GeomFill_BSplineCurves ((global::GeomFill_BSplineCurves*)instance.ToPointer (), deleteOnFinalize);
            }
            return ret;
        }

        public static unsafe GeomFill_BSplineCurves Cast (IntPtr instance)
        {
            GeomFill_BSplineCurves ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_BSplineCurves.Cast(IntPtr)创建类型"+nameof(GeomFill_BSplineCurves));
                #endif
                ret = new GeomFill_BSplineCurves ((global::GeomFill_BSplineCurves*)instance.ToPointer ());
            }
            return ret;
        }

        public override unsafe object Clone ()
        {
            return new GeomFill_BSplineCurves (NativeInstance, false);
        }
    }

}
