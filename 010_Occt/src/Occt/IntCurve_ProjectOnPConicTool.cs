namespace Occt
{
    public sealed unsafe class IntCurve_ProjectOnPConicTool
    {
        /// <summary>
        /// Finds parameter of the Point on the parabola <C>
        /// For the starting value of parameter uses projection of Pnt on parabola
        /// </summary>
        public double FindParameter(Occt.IntCurve_PConic C, Occt.gp_Pnt2d Pnt, double LowParameter, double HighParameter, double Tol)
        {
            global::gp_Pnt2d* __local_Pnt;

            // Pnt is converted before the null check on C.
            __local_Pnt = Module1._ToCPP(Pnt);
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            // The search is confined to the range from LowParameter to HighParameter, within Tol.
            var __ret = Module1.byfn(C.NativeInstance, __local_Pnt, LowParameter, HighParameter, Tol);
            System.GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Finds parameter of the Point on the parabola <C>
        /// For the starting value of parameter uses projection of Pnt on parabola
        /// </summary>
        public double FindParameter(Occt.IntCurve_PConic C, Occt.gp_Pnt2d Pnt, double Tol)
        {
            global::gp_Pnt2d* __local_Pnt;

            __local_Pnt = Module1._ToCPP(Pnt);
            if (C is null)
            {
                throw new System.NullReferenceException();
            }
            // This overload gives no parameter range and passes only the point and Tol.
            var __ret = Module1.byfn(C.NativeInstance, __local_Pnt, Tol);
            System.GC.KeepAlive(this);
            return __ret;
        }
    }
}
