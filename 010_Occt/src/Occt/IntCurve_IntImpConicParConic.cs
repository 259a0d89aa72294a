namespace Occt
{
    public unsafe partial class IntCurve_IntImpConicParConic : IntRes2d_Intersection
    {
        /// <summary>
        /// Converts an IntPtr to a pointer to global::IntCurve_IntImpConicParConic.
        /// </summary>
        public static global::IntCurve_IntImpConicParConic* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::IntCurve_IntImpConicParConic*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr to IntCurve_IntImpConicParConic.
        /// </summary>
        public static IntCurve_IntImpConicParConic Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new IntCurve_IntImpConicParConic((global::IntCurve_IntImpConicParConic*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr to IntCurve_IntImpConicParConic without mem fini.
        /// </summary>
        public static IntCurve_IntImpConicParConic Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new IntCurve_IntImpConicParConic((global::IntCurve_IntImpConicParConic*) instance.ToPointer());
        }

        /// <summary>
        /// Clone itself
        /// </summary>
        public override object Clone()
        {
            return new IntCurve_IntImpConicParConic(NativeInstance, false);
        }

        /// <summary>
        /// Calculates the intersections between the two lines: an implicit conic
        /// ITool, and a parametric conic (PCurve). The parameters of intersection
        /// points with the parametric conic are returned in result intersector.
        /// Dom1 is the domain of the parametric conic, Dom2 the domain
        /// of the implicit conic. Eventual limits of this last one can be
        /// passed using the ITool object. TolConf is the parametric confusion
        /// tolerance of parametric coincidence between the two curves.
        /// Tol is used in the algorithm that computes the exact location
        /// of an intersection point.
        /// </summary>
        public void Perform(Occt.IntCurve_IConicTool ITool, Occt.IntRes2d_Domain Dom1, Occt.IntCurve_PConic PCurve, Occt.IntRes2d_Domain Dom2, double TolConf, double Tol)
        {
            global::IntCurve_IntImpConicParConic* __instance = NativeInstance;
            global::IntCurve_IConicTool* __local_ITool;
            global::IntRes2d_Domain* __local_Dom1;
            global::IntCurve_PConic* __local_PCurve;
            global::IntRes2d_Domain* __local_Dom2;

            // All four arguments are checked before the native call, starting with Dom2 and ending
            // with ITool.
            if (Dom2 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_Dom2 = Dom2.NativeInstance;
            if (PCurve is null)
            {
                throw new System.NullReferenceException();
            }
            __local_PCurve = PCurve.NativeInstance;
            if (Dom1 is null)
            {
                throw new System.NullReferenceException();
            }
            __local_Dom1 = Dom1.NativeInstance;
            if (ITool is null)
            {
                throw new System.NullReferenceException();
            }
            __local_ITool = ITool.NativeInstance;
            // Dom1 goes with the implicit tool and Dom2 with the parametric curve, in exactly this
            // argument order.
            Module1.byfe(__instance, __local_ITool, __local_Dom1, __local_PCurve, __local_Dom2, TolConf, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Computes and returns the parameter on the parametric conic
        /// (TheParCurev) and the 2d point on the parametric conic, with a given
        /// parameter on the implicit conic (TheImpTool).
        /// </summary>
        public double FindU(double parameter, out Occt.gp_Pnt2d point, Occt.IntCurve_PConic TheParCurev, Occt.IntCurve_IConicTool TheImpTool)
        {
            // The out point is assigned first, so it is set even when a null check below throws.
            point = new gp_Pnt2d();

            global::IntCurve_IntImpConicParConic* __instance = NativeInstance;
            global::gp_Pnt2d* __local_point;
            global::IntCurve_PConic* __local_TheParCurev;
            global::IntCurve_IConicTool* __local_TheImpTool;

            if (TheImpTool is null)
            {
                throw new System.NullReferenceException();
            }
            __local_TheImpTool = TheImpTool.NativeInstance;
            if (TheParCurev is null)
            {
                throw new System.NullReferenceException();
            }
            __local_TheParCurev = TheParCurev.NativeInstance;
            // The point is converted only after the wrappers are validated, and the converted
            // pointer is what byfd receives.
            __local_point = Module1._ToCPP(point);
            // The implicit-conic parameter is passed in, and the returned value is a parameter on
            // TheParCurev.
            var __ret = Module1.byfd(__instance, parameter, __local_point, __local_TheParCurev, __local_TheImpTool);
            System.GC.KeepAlive(this);
            return __ret;
        }

        public double FindV(double parameter, out Occt.gp_Pnt2d point, Occt.IntCurve_IConicTool TheImpTool, Occt.IntCurve_PConic ParCurve, Occt.IntRes2d_Domain TheParCurveDomain, double V0, double V1, double Tolerance)
        {
            // The out point is assigned first, so it is set on every path, including the throws.
            point = new gp_Pnt2d();

            global::IntCurve_IntImpConicParConic* __instance = NativeInstance;
            global::gp_Pnt2d* __local_point;
            global::IntCurve_IConicTool* __local_TheImpTool;
            global::IntCurve_PConic* __local_ParCurve;
            global::IntRes2d_Domain* __local_TheParCurveDomain;

            if (TheParCurveDomain is null)
            {
                throw new System.NullReferenceException();
            }
            __local_TheParCurveDomain = TheParCurveDomain.NativeInstance;
            if (ParCurve is null)
            {
                throw new System.NullReferenceException();
            }
            __local_ParCurve = ParCurve.NativeInstance;
            if (TheImpTool is null)
            {
                throw new System.NullReferenceException();
            }
            __local_TheImpTool = TheImpTool.NativeInstance;
            __local_point = Module1._ToCPP(point);
            // V0 and V1 bound the search, and TheParCurveDomain supplies the parametric curve's
            // domain.
            var __ret = Module1.byfc(__instance, parameter, __local_point, __local_TheImpTool, __local_ParCurve, __local_TheParCurveDomain, V0, V1, Tolerance);
            System.GC.KeepAlive(this);
            return __ret;
        }
    }
}
