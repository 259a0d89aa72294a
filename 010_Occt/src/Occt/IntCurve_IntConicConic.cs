namespace Occt
{
    /// <summary>
    /// The class represents the algorithm of intersection between two conic curves on XOY plane.
    /// The result is represented by the base class results.
    /// </summary>
    public unsafe partial class IntCurve_IntConicConic : IntRes2d_Intersection
    {
        /// <summary>
        /// Converts an IntPtr to a pointer to global::IntCurve_IntConicConic.
        /// </summary>
        public static global::IntCurve_IntConicConic* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null pointer rather than a pointer to address zero, so
            // callers can test the result against null.
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::IntCurve_IntConicConic*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr to IntCurve_IntConicConic.
        /// </summary>
        public static IntCurve_IntConicConic Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields null instead of a wrapper around nothing. Any non-zero value is
            // taken on trust as pointing to a native IntCurve_IntConicConic.
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // deleteOnFinalize is handed to the constructor unchanged, so the caller decides who
            // frees the native object.
            return new IntCurve_IntConicConic((global::IntCurve_IntConicConic*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr to IntCurve_IntConicConic without mem fini.
        /// </summary>
        public static IntCurve_IntConicConic Cast(System.IntPtr instance)
        {
            // This is the same zero check as the overload above, but without a deleteOnFinalize
            // argument.
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new IntCurve_IntConicConic((global::IntCurve_IntConicConic*) instance.ToPointer());
        }

        /// <summary>
        /// Clone itself
        /// </summary>
        public override object Clone()
        {
            // This passes the current native pointer to the constructor and makes no native call
            // of its own.
            return new IntCurve_IntConicConic(NativeInstance, false);
        }

        /// <summary>
        /// Calculates the intersections between the two lines of shapes Hypr. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Hypr2d H1, Occt.IntRes2d_Domain D1, gp_Hypr2d H2, Occt.IntRes2d_Domain D2, double TolConf, double Tol)
        {
            // The native instance is read once, so every call below works on the same object.
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Hypr2d* __local_H1;
            global::IntRes2d_Domain* __local_D1;
            global::gp_Hypr2d* __local_H2;
            global::IntRes2d_Domain* __local_D2;

            // A null domain throws NullReferenceException before any native call, so the kernel
            // never receives a missing domain. The second curve's domain is checked before the
            // first's.
            if (D2 is null)
            {
                throw new System.NullReferenceException();
            }
            // The domain is passed by its native pointer, so its wrapper must stay undisposed
            // until byfa returns.
            __local_D2 = D2.NativeInstance;
            // The hyperbola is a value type on the managed side and is converted by _ToCPP before
            // the call.
            __local_H2 = Module1._ToCPP(H2);
            if (D1 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D1 = D1.NativeInstance;
            __local_H1 = Module1._ToCPP(H1);
            // Argument order is curve 1, domain 1, curve 2, domain 2, then TolConf and Tol.
            // Swapping the pairs swaps which curve the result parameters refer to.
            Module1.byfa(__instance, __local_H1, __local_D1, __local_H2, __local_D2, TolConf, Tol);
            // This keeps the wrapper reachable until the native call has returned, so a finalizer
            // cannot release the instance mid-call.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a parabola and a hyperbola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Parab2d P, Occt.IntRes2d_Domain DP, gp_Hypr2d H, Occt.IntRes2d_Domain DH, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Parab2d* __local_P;
            global::IntRes2d_Domain* __local_DP;
            global::gp_Hypr2d* __local_H;
            global::IntRes2d_Domain* __local_DH;

            // The hyperbola's domain is checked first, so a null in both domains reports DH rather
            // than DP.
            if (DH is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DH = DH.NativeInstance;
            __local_H = Module1._ToCPP(H);
            if (DP is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DP = DP.NativeInstance;
            __local_P = Module1._ToCPP(P);
            // The parabola is passed as the first curve, so in the results its parameters come
            // first and the hyperbola's second.
            Module1.byfa(__instance, __local_P, __local_DP, __local_H, __local_DH, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between two parabolas. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Parab2d P1, Occt.IntRes2d_Domain D1, gp_Parab2d P2, Occt.IntRes2d_Domain D2, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Parab2d* __local_P1;
            global::IntRes2d_Domain* __local_D1;
            global::gp_Parab2d* __local_P2;
            global::IntRes2d_Domain* __local_D2;

            // Both domains must be non-null. D2 is tested before D1, so that is the order in which
            // failures surface.
            if (D2 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D2 = D2.NativeInstance;
            __local_P2 = Module1._ToCPP(P2);
            if (D1 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D1 = D1.NativeInstance;
            __local_P1 = Module1._ToCPP(P1);
            // Both curves are parabolas, and P1 with its domain D1 is the first curve.
            Module1.byfa(__instance, __local_P1, __local_D1, __local_P2, __local_D2, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between an ellipse and a hyperbola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Elips2d E, Occt.IntRes2d_Domain DE, gp_Hypr2d H, Occt.IntRes2d_Domain DH, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Elips2d* __local_E;
            global::IntRes2d_Domain* __local_DE;
            global::gp_Hypr2d* __local_H;
            global::IntRes2d_Domain* __local_DH;

            // The hyperbola's domain is validated before the ellipse's.
            if (DH is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DH = DH.NativeInstance;
            __local_H = Module1._ToCPP(H);
            if (DE is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DE = DE.NativeInstance;
            __local_E = Module1._ToCPP(E);
            // The ellipse is the first curve and the hyperbola the second.
            Module1.byfa(__instance, __local_E, __local_DE, __local_H, __local_DH, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between an ellipse and a parabola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Elips2d E, Occt.IntRes2d_Domain DE, gp_Parab2d P, Occt.IntRes2d_Domain DP, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Elips2d* __local_E;
            global::IntRes2d_Domain* __local_DE;
            global::gp_Parab2d* __local_P;
            global::IntRes2d_Domain* __local_DP;

            // The parabola's domain is validated before the ellipse's.
            if (DP is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DP = DP.NativeInstance;
            __local_P = Module1._ToCPP(P);
            if (DE is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DE = DE.NativeInstance;
            __local_E = Module1._ToCPP(E);
            // The ellipse is the first curve and the parabola the second.
            Module1.byfa(__instance, __local_E, __local_DE, __local_P, __local_DP, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between two ellipses. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Elips2d E1, Occt.IntRes2d_Domain D1, gp_Elips2d E2, Occt.IntRes2d_Domain D2, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Elips2d* __local_E1;
            global::IntRes2d_Domain* __local_D1;
            global::gp_Elips2d* __local_E2;
            global::IntRes2d_Domain* __local_D2;

            // A null D2 throws before D1 is looked at.
            if (D2 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D2 = D2.NativeInstance;
            __local_E2 = Module1._ToCPP(E2);
            if (D1 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D1 = D1.NativeInstance;
            __local_E1 = Module1._ToCPP(E1);
            // E1 with D1 is the first curve, and E2 with D2 is the second.
            Module1.byfa(__instance, __local_E1, __local_D1, __local_E2, __local_D2, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a circle and a hyperbola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Circ2d C, Occt.IntRes2d_Domain DC, gp_Hypr2d H, Occt.IntRes2d_Domain DH, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Circ2d* __local_C;
            global::IntRes2d_Domain* __local_DC;
            global::gp_Hypr2d* __local_H;
            global::IntRes2d_Domain* __local_DH;

            // The hyperbola's domain is validated before the circle's.
            if (DH is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DH = DH.NativeInstance;
            __local_H = Module1._ToCPP(H);
            if (DC is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DC = DC.NativeInstance;
            __local_C = Module1._ToCPP(C);
            // The circle is the first curve and the hyperbola the second.
            Module1.byfa(__instance, __local_C, __local_DC, __local_H, __local_DH, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a circle and a parabola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Circ2d C, Occt.IntRes2d_Domain DC, gp_Parab2d P, Occt.IntRes2d_Domain DP, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Circ2d* __local_C;
            global::IntRes2d_Domain* __local_DC;
            global::gp_Parab2d* __local_P;
            global::IntRes2d_Domain* __local_DP;

            // The parabola's domain is validated before the circle's.
            if (DP is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DP = DP.NativeInstance;
            __local_P = Module1._ToCPP(P);
            if (DC is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DC = DC.NativeInstance;
            __local_C = Module1._ToCPP(C);
            // The circle is the first curve and the parabola the second.
            Module1.byfa(__instance, __local_C, __local_DC, __local_P, __local_DP, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a circle and an ellipse. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Circ2d C, Occt.IntRes2d_Domain DC, gp_Elips2d E, Occt.IntRes2d_Domain DE, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Circ2d* __local_C;
            global::IntRes2d_Domain* __local_DC;
            global::gp_Elips2d* __local_E;
            global::IntRes2d_Domain* __local_DE;

            // The ellipse's domain is validated before the circle's.
            if (DE is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DE = DE.NativeInstance;
            __local_E = Module1._ToCPP(E);
            if (DC is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DC = DC.NativeInstance;
            __local_C = Module1._ToCPP(C);
            // The circle is the first curve and the ellipse the second.
            Module1.byfa(__instance, __local_C, __local_DC, __local_E, __local_DE, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between two circles. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Circ2d C1, Occt.IntRes2d_Domain D1, gp_Circ2d C2, Occt.IntRes2d_Domain D2, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Circ2d* __local_C1;
            global::IntRes2d_Domain* __local_D1;
            global::gp_Circ2d* __local_C2;
            global::IntRes2d_Domain* __local_D2;

            // A null D2 throws before D1 is looked at.
            if (D2 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D2 = D2.NativeInstance;
            __local_C2 = Module1._ToCPP(C2);
            if (D1 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D1 = D1.NativeInstance;
            __local_C1 = Module1._ToCPP(C1);
            // C1 with D1 is the first curve, and C2 with D2 is the second.
            Module1.byfa(__instance, __local_C1, __local_D1, __local_C2, __local_D2, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a line and a hyperbola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Lin2d L, Occt.IntRes2d_Domain DL, gp_Hypr2d H, Occt.IntRes2d_Domain DH, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Lin2d* __local_L;
            global::IntRes2d_Domain* __local_DL;
            global::gp_Hypr2d* __local_H;
            global::IntRes2d_Domain* __local_DH;

            // The hyperbola's domain is validated before the line's.
            if (DH is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DH = DH.NativeInstance;
            __local_H = Module1._ToCPP(H);
            if (DL is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DL = DL.NativeInstance;
            __local_L = Module1._ToCPP(L);
            // The line is the first curve and the hyperbola the second.
            Module1.byfa(__instance, __local_L, __local_DL, __local_H, __local_DH, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a line and a parabola. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Lin2d L, Occt.IntRes2d_Domain DL, gp_Parab2d P, Occt.IntRes2d_Domain DP, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Lin2d* __local_L;
            global::IntRes2d_Domain* __local_DL;
            global::gp_Parab2d* __local_P;
            global::IntRes2d_Domain* __local_DP;

            // The parabola's domain is validated before the line's.
            if (DP is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DP = DP.NativeInstance;
            __local_P = Module1._ToCPP(P);
            if (DL is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DL = DL.NativeInstance;
            __local_L = Module1._ToCPP(L);
            // The line is the first curve and the parabola the second.
            Module1.byfa(__instance, __local_L, __local_DL, __local_P, __local_DP, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a line and an ellipse. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Lin2d L, Occt.IntRes2d_Domain DL, gp_Elips2d E, Occt.IntRes2d_Domain DE, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Lin2d* __local_L;
            global::IntRes2d_Domain* __local_DL;
            global::gp_Elips2d* __local_E;
            global::IntRes2d_Domain* __local_DE;

            // The ellipse's domain is validated before the line's.
            if (DE is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DE = DE.NativeInstance;
            __local_E = Module1._ToCPP(E);
            if (DL is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DL = DL.NativeInstance;
            __local_L = Module1._ToCPP(L);
            // The line is the first curve and the ellipse the second.
            Module1.byfa(__instance, __local_L, __local_DL, __local_E, __local_DE, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between a line and a circle. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Lin2d L, Occt.IntRes2d_Domain DL, gp_Circ2d C, Occt.IntRes2d_Domain DC, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Lin2d* __local_L;
            global::IntRes2d_Domain* __local_DL;
            global::gp_Circ2d* __local_C;
            global::IntRes2d_Domain* __local_DC;

            // The circle's domain is validated before the line's.
            if (DC is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DC = DC.NativeInstance;
            __local_C = Module1._ToCPP(C);
            if (DL is null)
            {
                throw new System.NullReferenceException();
            }
            __local_DL = DL.NativeInstance;
            __local_L = Module1._ToCPP(L);
            // The line is the first curve and the circle the second.
            Module1.byfa(__instance, __local_L, __local_DL, __local_C, __local_DC, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Calculates the intersections between two lines. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves. Tol exactitude of real values
        /// </summary>
        public void Perform(gp_Lin2d L1, Occt.IntRes2d_Domain D1, gp_Lin2d L2, Occt.IntRes2d_Domain D2, double TolConf, double Tol)
        {
            global::IntCurve_IntConicConic* __instance = NativeInstance;
            global::gp_Lin2d* __local_L1;
            global::IntRes2d_Domain* __local_D1;
            global::gp_Lin2d* __local_L2;
            global::IntRes2d_Domain* __local_D2;

            // A null D2 throws before D1 is looked at.
            if (D2 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D2 = D2.NativeInstance;
            __local_L2 = Module1._ToCPP(L2);
            if (D1 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_D1 = D1.NativeInstance;
            __local_L1 = Module1._ToCPP(L1);
            // L1 with D1 is the first curve, and L2 with D2 is the second.
            Module1.byfa(__instance, __local_L1, __local_D1, __local_L2, __local_D2, TolConf, Tol);
            System.GC.KeepAlive(this);
        }
    }
}
