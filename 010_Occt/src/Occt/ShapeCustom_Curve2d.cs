/*
 * Offers a static linearity test on an array of 2D poles, passing all its inputs to a native
 * function.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class ShapeCustom_Curve2d
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsLinear(TColgp_Array1OfPnt2d thePoles, double theTolerance, double* theDeviation)
        {
            // A null array is rejected before any native call. theDeviation is passed through as
            // given.
            if (object.ReferenceEquals(thePoles, null))
            {
                throw new NullReferenceException();
            }

            var __argPtr0 = thePoles.NativeInstance;
            double __arg1 = theTolerance;
            double* __argPtr2 = theDeviation;
            bool __result0;
            __result0 = Module1.cajo(__argPtr0, __arg1, __argPtr2);

            return __result0;

        }

    }
}
