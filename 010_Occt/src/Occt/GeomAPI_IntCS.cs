/*
 * Wraps a native curve-surface intersection object. To and Cast convert an IntPtr, giving null for
 * IntPtr.Zero. IsDone, NbPoints, Point and NbSegments read results through Module1 calls, each
 * followed by GC.KeepAlive so that the native object is not finalized while a call runs.
 */
using System;

namespace Occt
{
    public partial class GeomAPI_IntCS : NativeHandles.IntCSBase
    {
        public static unsafe new global::GeomAPI_IntCS* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GeomAPI_IntCS*)instancePtr.ToPointer();
        }

        public static unsafe new Occt.GeomAPI_IntCS Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero rather than wrapping a null pointer; deleteOnFinalize
            // sets ownership.
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.GeomAPI_IntCS((global::GeomAPI_IntCS*)instance.ToPointer(), deleteOnFinalize); return __retval;
        }

        public static unsafe new Occt.GeomAPI_IntCS Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.GeomAPI_IntCS((global::GeomAPI_IntCS*)instance.ToPointer()); return __retval;
        }

        public override unsafe object Clone()
        {
            // Shares the native pointer without ownership, so only the original wrapper can delete
            // it.
            var ctor_retval = new Occt.GeomAPI_IntCS(NativeInstance, false);
            return ctor_retval;
        }

        public unsafe bool IsDone
        {
            get
            {
                var __ret = Module1.bwhy(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int NbPoints
        {
            get
            {
                var __ret = Module1.bwhx(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.gp_Pnt Point(int Index)
        {
            // Module1._ToNET turns the native point returned for Index into a managed gp_Pnt.
            var __ret = Module1._ToNET(Module1.bwhu(NativeInstance, Index));
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe int NbSegments
        {
            get
            {
                var __ret = Module1.bwhw(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
