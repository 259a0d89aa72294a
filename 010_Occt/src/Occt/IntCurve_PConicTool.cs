/*
 * Static helpers that query a wrapped parametric conic through native calls. They return a
 * tolerance value, a sample count over a parameter range or over the whole curve, and the point
 * with its first or second derivatives at a parameter. Each method throws NullReferenceException
 * for a null conic before its native evaluation call.
 */
namespace Occt
{
    public sealed unsafe class IntCurve_PConicTool
    {
        public static double EpsX(Occt.IntCurve_PConic C)
        {
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            double __ret = Module1.byfm(C.NativeInstance);
            return __ret;
        }

        public static int NbSamples(Occt.IntCurve_PConic C, double U0, double U1)
        {
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            // The range overload passes U0 and U1 to byfl; the other overload passes only the
            // curve.
            int __ret = Module1.byfl(C.NativeInstance, U0, U1);
            return __ret;
        }

        public static int NbSamples(Occt.IntCurve_PConic C)
        {
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            int __ret = Module1.byfl(C.NativeInstance);
            return __ret;
        }

        public static void ComputeFirstDerivative(Occt.IntCurve_PConic C, double U, Occt.gp_Pnt2d P, out Occt.gp_Vec2d T)
        {
            Occt.gp_Vec2d __T = new Occt.gp_Vec2d();
            T = __T;

            global::gp_Pnt2d* __local_P;
            global::gp_Vec2d* __local_T = Module1._ToCPP(__T);
            __local_P = Module1._ToCPP(P);
            // C is checked only after P and T are converted, so a null conic throws after those
            // conversions have run.
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            Module1.byfj(C.NativeInstance, U, __local_P, __local_T);
        }

        /// <summary>
        /// Works like ComputeFirstDerivative but also fills N; both out vectors are new gp_Vec2d
        /// objects, passed to byfi with P.
        /// </summary>
        public static void ComputeSecondDerivative(Occt.IntCurve_PConic C, double U, Occt.gp_Pnt2d P, out Occt.gp_Vec2d T, out Occt.gp_Vec2d N)
        {
            T = new gp_Vec2d();
            Occt.gp_Vec2d __N = new Occt.gp_Vec2d();
            N = __N;

            global::gp_Pnt2d* __local_P;
            global::gp_Vec2d* __local_T;
            global::gp_Vec2d* __local_N = Module1._ToCPP(__N);
            __local_T = Module1._ToCPP(T);
            __local_P = Module1._ToCPP(P);
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            Module1.byfi(C.NativeInstance, U, __local_P, __local_T, __local_N);
        }
    }
}
