using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Occt
{
    public partial class GeomFill_BezierCurves : NativeHandles.NativeBezierCurvesHandle
    {
        public static unsafe global::GeomFill_BezierCurves* To (IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::GeomFill_BezierCurves*)instancePtr.ToPointer ();
        }

        public static unsafe GeomFill_BezierCurves Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            GeomFill_BezierCurves ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_BezierCurves.Cast(IntPtr, bool)创建类型"+nameof(GeomFill_BezierCurves));
                #endif
                ret = new GeomFill_BezierCurves ((global::GeomFill_BezierCurves*)instance.ToPointer (), deleteOnFinalize);
            }
            return ret;
        }

        public static unsafe GeomFill_BezierCurves Cast (IntPtr instance)
        {
            GeomFill_BezierCurves ret;
            if (instance == IntPtr.Zero) {
                ret = null;
            } else {
                #if DEBUG
                Console.WriteLine("用代码Occt.GeomFill_BezierCurves.Cast(IntPtr)创建类型"+nameof(GeomFill_BezierCurves));
                #endif
                ret = new GeomFill_BezierCurves ((global::GeomFill_BezierCurves*)instance.ToPointer ());
            }
            return ret;
        }

        public override unsafe object Clone ()
        {
            return new GeomFill_BezierCurves (NativeInstance, false);
        }
    }

}
