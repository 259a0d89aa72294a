namespace Occt
{
    /// <summary><para>
    /// Implements a function which computes the value and the
    /// derivatives of a BSpline surface for any parameter (u,v).
    /// The BSpline surface is defined by its poles, weights and
    /// knots. The knot sequences for the parameters U and V are
    /// not necessarily flat vectors as in BSplSLib; they are
    /// arrays of numbers, which are the coordinates of the poles
    /// in the homogeneous 3d or 4d space used to represent the
    /// surface.
    /// This class redefines the Value function to be used with these
    /// arguments and satisfies the requirements imposed
    /// by EvalSurfWithDerivatives of GeomEvaluator_Surface.
    /// </para></summary>
    public partial class BSplSLib_EvaluatorFunction : NativeHandles.BSplSLibEvaluatorFunctionBase
    {
        /// <summary>
        /// Converts a raw handle into a typed native pointer. IntPtr.Zero maps to a null pointer,
        /// and no wrapper object is created.
        /// </summary>
        public static unsafe global::BSplSLib_EvaluatorFunction* To(
            System.IntPtr instancePtr)
        {
            return ((instancePtr == System.IntPtr.Zero)
                        ? (global::BSplSLib_EvaluatorFunction*) 0
                        : (global::BSplSLib_EvaluatorFunction*) instancePtr.ToPointer());
        }

        /// <summary>
        /// Wraps a native instance. deleteOnFinalize decides whether the wrapper owns the native
        /// object and frees it when finalized. A zero handle gives null, not a wrapper around a
        /// null pointer.
        /// </summary>
        public static unsafe BSplSLib_EvaluatorFunction Cast(
            System.IntPtr instance,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance == System.IntPtr.Zero)
                        ? null
                        : new BSplSLib_EvaluatorFunction((global::BSplSLib_EvaluatorFunction*) instance.ToPointer(),
                                                         deleteOnFinalize));
        }

        /// <summary>
        /// Wraps a native instance without the explicit ownership flag, so ownership follows the
        /// constructor's default. A zero handle gives null.
        /// </summary>
        public static unsafe BSplSLib_EvaluatorFunction Cast(
            System.IntPtr instance)
        {
            return ((instance == System.IntPtr.Zero)
                        ? null
                        : new BSplSLib_EvaluatorFunction((global::BSplSLib_EvaluatorFunction*) instance.ToPointer()));
        }
    }

    /// <summary><para>
    /// BSPLine surface functions.
    /// <br></br>
    /// To evaluate the position on a surface, in practice use the
    /// class EvalD0 from GeomEvaluator which is both more
    /// convenient and more efficient.
    /// </para></summary>
    public sealed class BSplSLib
    {
        /// <summary><para>
        /// Computes the point P(U, V) on the surface.
        /// Warning: the V coefficient is in 2-column
        /// </para></summary>
        public static unsafe void
        EvaluatePoint(
            double U,
            double V,
            int UIndex,
            int VIndex,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            TColStd_Array1OfReal UKnots,
            TColStd_Array1OfReal VKnots,
            TColStd_Array1OfInteger UMults,
            TColStd_Array1OfInteger VMults,
            int UDegree,
            int VDegree,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool URat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VRat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UPer,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VPer,
            out gp_Pnt P)
        {
            // The output is created and assigned before any argument is checked. Its native
            // pointer is what the evaluator writes the point into.
            var __P_local = new gp_Pnt();
            P = __P_local;
            global::gp_Pnt* __dotnet_P = Module1._ToCPP(__P_local);
            // Each array is checked before its native instance is read, so the native call never
            // receives a null from these arguments. The checks run in reverse parameter order,
            // which means that when several arguments are null, the exception comes from the last
            // parameter.
            if (VMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_VMults = VMults.NativeInstance;
            if (UMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_UMults = UMults.NativeInstance;
            if (VKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_VKnots = VKnots.NativeInstance;
            if (UKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_UKnots = UKnots.NativeInstance;
            if (Weights == null) throw new System.NullReferenceException();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            if (Poles == null) throw new System.NullReferenceException();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // UIndex and VIndex are passed through unchecked. They must match the knot spans
            // containing U and V.
            Module1.buol(U, V, UIndex, VIndex, __dotnet_Poles, __dotnet_Weights, __dotnet_UKnots, __dotnet_VKnots,
                         __dotnet_UMults, __dotnet_VMults, UDegree, VDegree, URat, VRat, UPer, VPer, __dotnet_P);
        }

        /// <summary><para>
        /// Computes the point P(U, V) and the first derivatives
        /// DUV, DUV on the surface.
        /// <br></br>
        /// Warning: the V coefficient is in 2 column
        /// </para></summary>
        public static unsafe void
        EvaluatePointWithFirstDerivatives(
            double U,
            double V,
            int UIndex,
            int VIndex,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            TColStd_Array1OfReal UKnots,
            TColStd_Array1OfReal VKnots,
            TColStd_Array1OfInteger UMults,
            TColStd_Array1OfInteger VMults,
            int Degree,
            int VDegree,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool URat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VRat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UPer,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VPer,
            out gp_Pnt P,
            out gp_Vec Vu,
            out gp_Vec Vv)
        {
            // Every output is created first, so the evaluator writes into wrappers that the caller
            // already holds.
            P = new gp_Pnt();
            Vu = new gp_Vec();
            var __Vv_local = new gp_Vec();
            Vv = __Vv_local;
            global::gp_Vec* __dotnet_Vv = Module1._ToCPP(__Vv_local);
            global::gp_Vec* __dotnet_Vu = Module1._ToCPP(Vu);
            global::gp_Pnt* __dotnet_P = Module1._ToCPP(P);
            if (VMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_VMults = VMults.NativeInstance;
            if (UMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_UMults = UMults.NativeInstance;
            if (VKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_VKnots = VKnots.NativeInstance;
            if (UKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_UKnots = UKnots.NativeInstance;
            if (Weights == null) throw new System.NullReferenceException();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            if (Poles == null) throw new System.NullReferenceException();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // This call takes Degree for U, the only overload here whose U degree parameter is not
            // named UDegree.
            Module1.buok(U, V, UIndex, VIndex, __dotnet_Poles, __dotnet_Weights, __dotnet_UKnots, __dotnet_VKnots,
                         __dotnet_UMults, __dotnet_VMults, Degree, VDegree, URat, VRat, UPer, VPer, __dotnet_P,
                         __dotnet_Vu, __dotnet_Vv);
        }

        /// <summary><para>
        /// Computes the point P(U, V) and the derivatives up to the order 2.
        /// <br></br>
        /// Warning: the V coefficient is in 2 column
        /// </para></summary>
        public static unsafe void
        EvaluatePointWithSecondDerivatives(
            double U,
            double V,
            int UIndex,
            int VIndex,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            TColStd_Array1OfReal UKnots,
            TColStd_Array1OfReal VKnots,
            TColStd_Array1OfInteger UMults,
            TColStd_Array1OfInteger VMults,
            int UDegree,
            int VDegree,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool URat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VRat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UPer,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VPer,
            out gp_Pnt P,
            out gp_Vec Vu,
            out gp_Vec Vv,
            out gp_Vec Vuu,
            out gp_Vec Vvv,
            out gp_Vec Vuv)
        {
            // The six outputs are created before the checks, and each native pointer aliases the
            // wrapper that the caller receives.
            P = new gp_Pnt();
            Vu = new gp_Vec();
            Vv = new gp_Vec();
            Vuu = new gp_Vec();
            Vvv = new gp_Vec();
            var __Vuv_local = new gp_Vec();
            Vuv = __Vuv_local;
            global::gp_Vec* __dotnet_Vuv = Module1._ToCPP(__Vuv_local);
            global::gp_Vec* __dotnet_Vvv = Module1._ToCPP(Vvv);
            global::gp_Vec* __dotnet_Vuu = Module1._ToCPP(Vuu);
            global::gp_Vec* __dotnet_Vv = Module1._ToCPP(Vv);
            global::gp_Vec* __dotnet_Vu = Module1._ToCPP(Vu);
            global::gp_Pnt* __dotnet_P = Module1._ToCPP(P);
            if (VMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_VMults = VMults.NativeInstance;
            if (UMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_UMults = UMults.NativeInstance;
            if (VKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_VKnots = VKnots.NativeInstance;
            if (UKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_UKnots = UKnots.NativeInstance;
            if (Weights == null) throw new System.NullReferenceException();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            if (Poles == null) throw new System.NullReferenceException();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            Module1.buoj(U, V, UIndex, VIndex, __dotnet_Poles, __dotnet_Weights, __dotnet_UKnots, __dotnet_VKnots,
                         __dotnet_UMults, __dotnet_VMults, UDegree, VDegree, URat, VRat, UPer, VPer, __dotnet_P,
                         __dotnet_Vu, __dotnet_Vv, __dotnet_Vuu, __dotnet_Vvv, __dotnet_Vuv);
        }

        /// <summary><para>
        /// Computes the point P(U, V) and the derivatives up to the order 3.
        /// <br></br>
        /// Warning: the V coefficient is in 2 column
        /// </para></summary>
        public static unsafe void
        EvaluatePointWithThirdDerivatives(
            double U,
            double V,
            int UIndex,
            int VIndex,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            TColStd_Array1OfReal UKnots,
            TColStd_Array1OfReal VKnots,
            TColStd_Array1OfInteger UMults,
            TColStd_Array1OfInteger VMults,
            int UDegree,
            int VDegree,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool URat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VRat,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UPer,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VPer,
            out gp_Pnt P,
            out gp_Vec Vu,
            out gp_Vec Vv,
            out gp_Vec Vuu,
            out gp_Vec Vvv,
            out gp_Vec Vuv,
            out gp_Vec Vuuu,
            out gp_Vec Vvvv,
            out gp_Vec Vuuv,
            out gp_Vec Vuvv)
        {
            // Ten outputs are created, one point and nine derivative vectors up to order three.
            // Each is pinned to a native pointer before the call.
            P = new gp_Pnt();
            Vu = new gp_Vec();
            Vv = new gp_Vec();
            Vuu = new gp_Vec();
            Vvv = new gp_Vec();
            Vuv = new gp_Vec();
            Vuuu = new gp_Vec();
            Vvvv = new gp_Vec();
            Vuuv = new gp_Vec();
            var __Vuvv_local = new gp_Vec();
            Vuvv = __Vuvv_local;
            global::gp_Vec* __dotnet_Vuvv = Module1._ToCPP(__Vuvv_local);
            global::gp_Vec* __dotnet_Vuuv = Module1._ToCPP(Vuuv);
            global::gp_Vec* __dotnet_Vvvv = Module1._ToCPP(Vvvv);
            global::gp_Vec* __dotnet_Vuuu = Module1._ToCPP(Vuuu);
            global::gp_Vec* __dotnet_Vuv = Module1._ToCPP(Vuv);
            global::gp_Vec* __dotnet_Vvv = Module1._ToCPP(Vvv);
            global::gp_Vec* __dotnet_Vuu = Module1._ToCPP(Vuu);
            global::gp_Vec* __dotnet_Vv = Module1._ToCPP(Vv);
            global::gp_Vec* __dotnet_Vu = Module1._ToCPP(Vu);
            global::gp_Pnt* __dotnet_P = Module1._ToCPP(P);
            if (VMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_VMults = VMults.NativeInstance;
            if (UMults == null) throw new System.NullReferenceException();
            IntBuffer* __dotnet_UMults = UMults.NativeInstance;
            if (VKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_VKnots = VKnots.NativeInstance;
            if (UKnots == null) throw new System.NullReferenceException();
            NativeRealArray* __dotnet_UKnots = UKnots.NativeInstance;
            if (Weights == null) throw new System.NullReferenceException();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            if (Poles == null) throw new System.NullReferenceException();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            Module1.buoi(U, V, UIndex, VIndex, __dotnet_Poles, __dotnet_Weights, __dotnet_UKnots, __dotnet_VKnots,
                         __dotnet_UMults, __dotnet_VMults, UDegree, VDegree, URat, VRat, UPer, VPer, __dotnet_P,
                         __dotnet_Vu, __dotnet_Vv, __dotnet_Vuu, __dotnet_Vvv, __dotnet_Vuv, __dotnet_Vuuu,
                         __dotnet_Vvvv, __dotnet_Vuuv, __dotnet_Vuvv);
        }

        /// <summary><para>
        /// Evaluates Nu derivative in U and Nv derivative in V at point U, V of the surface.
        /// <br></br>
        /// UIndex, VIndex - knots in U and V direction respectively
        /// Poles - surface poles
        /// Weights - Weights of poles, if the surface is non-rational
        /// UKnots, VKnots - surface knots in U and V direction respectively
        /// UMults, VMults - surface multiplicities in U and V direction respectively
        /// UDegree, VDegree - degrees of U and V basis functions
        /// URat, VRat - shows if the surface is rational in U and V direction respectively
        /// UPer, VPer - if the surface is closed (periodic) in U and V direction respectively
        /// Warning: the V coefficient is in 2 column
        /// </para></summary>
        public static unsafe void EvaluateDerivative (double U, double V, int Nu, int Nv, int UIndex, int VIndex, TColgp_Array2OfPnt Poles, TColStd_Array2OfReal Weights, TColStd_Array1OfReal UKnots, TColStd_Array1OfReal VKnots, TColStd_Array1OfInteger UMults, TColStd_Array1OfInteger VMults, int UDegree, int VDegree, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool URat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VRat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UPer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool VPer, out gp_Vec Vn)
        {
            var __Vn_local = new gp_Vec();
            Vn = __Vn_local;
            global::gp_Vec* __dotnet_Vn = Module1._ToCPP (__Vn_local);

            if (VMults == null) throw new System.NullReferenceException ();
            IntBuffer* __dotnet_VMults = VMults.NativeInstance;

            if (UMults == null) throw new System.NullReferenceException ();
            IntBuffer* __dotnet_UMults = UMults.NativeInstance;

            if (VKnots == null) throw new System.NullReferenceException ();
            NativeRealArray* __dotnet_VKnots = VKnots.NativeInstance;

            if (UKnots == null) throw new System.NullReferenceException ();
            NativeRealArray* __dotnet_UKnots = UKnots.NativeInstance;

            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // Nu and Nv select the derivative orders in U and V. The single vector Vn receives
            // that one mixed derivative.
            Module1.buoh (U, V, Nu, Nv, UIndex, VIndex, __dotnet_Poles, __dotnet_Weights, __dotnet_UKnots,
                          __dotnet_VKnots, __dotnet_UMults, __dotnet_VMults, UDegree, VDegree, URat, VRat, UPer, VPer,
                          __dotnet_Vn);
        }

        /// <summary><para>
        /// Reverses the weights and their derivatives.
        /// </para></summary>
        public static unsafe void
        Reverse(
            TColStd_Array2OfReal Weights,
            int Last,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UDirection)
        {
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            // The same native entry point serves both Reverse overloads. The argument type decides
            // whether weights or poles are reversed, along the direction chosen by UDirection.
            Module1.buog(__dotnet_Weights, Last, UDirection);
        }

        /// <summary><para>
        /// Reverses an array of poles and its derivatives.
        /// </para></summary>
        public static unsafe void
        Reverse(
            TColgp_Array2OfPnt Poles,
            int Last,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UDirection)
        {
            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // Poles are reversed in place along U or V, depending on UDirection. Last is passed
            // through unchecked.
            Module1.buog(__dotnet_Poles, Last, UDirection);
        }

        /// <summary><para>
        /// returns False if all the weights are identic in the box
        /// I1,I2,J1,J2  for the basis functions.
        /// <br></br>
        /// Returns false if all the weights are identical.
        /// </para></summary>
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool IsRational (TColStd_Array2OfReal Weights, int I1, int I2, int J1, int J2)
        {
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            // Passes zero as the tolerance, so this overload compares the weights with no slack.
            return Module1.buod (__dotnet_Weights, I1, I2, J1, J2, 0);
        }

        /// <summary><para>
        /// returns False if all the weights are identic in the box
        /// I1,I2,J1,J2  for the basis functions.
        /// <br></br>
        /// Returns false if all the weights are identical.
        /// </para></summary>
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool IsRational (TColStd_Array2OfReal Weights, int I1, int I2, int J1, int J2,
                                              double Epsilon)
        {
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights = Weights.NativeInstance;
            // Epsilon is the tolerance used when comparing weights within the box from I1 to I2
            // and J1 to J2.
            return Module1.buod (__dotnet_Weights, I1, I2, J1, J2, Epsilon);
        }

        /// <summary><para>
        /// sets poles and weights for the normalized surface
        /// in the array fp .
        /// <br></br>
        /// Sets poles and weights for the normalized surface
        /// in the array TPoles
        /// </para></summary>
        public static unsafe void
        SetPoles(TColgp_Array2OfPnt Poles,
                 TColStd_Array2OfReal Weights,
                 out TColStd_Array1OfReal FP,
                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UDirection)
        {
            // FP is always a new empty array, never one supplied by the caller. The native call
            // fills it with the packed poles and weights.
            TColStd_Array1OfReal __FP_local;
            TColStd_Array1OfReal __FP_1_local = new TColStd_Array1OfReal();
            FP = __FP_1_local;
            __FP_local = __FP_1_local;
            if (__FP_local == null)
                throw new System.NullReferenceException ();

            NativeRealArray* __dotnet_FP = __FP_local.NativeInstance;
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            Module1.buoc (__dotnet_Poles, __dotnet_Weights, __dotnet_FP, UDirection);
        }

        /// <summary><para>
        /// sets poles for the normalized B-spline
        /// in the array fp .
        /// <br></br>
        /// Sets poles for the normalized B-spline
        /// in the array TPoles
        /// </para></summary>
        public static unsafe void
        SetPoles(TColgp_Array2OfPnt Poles,
                 out TColStd_Array1OfReal FP,
                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UDirection)
        {
            // FP is always a new empty array that the native call fills from the poles alone.
            TColStd_Array1OfReal __FP_local;
            TColStd_Array1OfReal __FP_1_local = new TColStd_Array1OfReal();
            FP = __FP_1_local;
            __FP_local = __FP_1_local;
            if (__FP_local == null)
                throw new System.NullReferenceException ();

            NativeRealArray* __dotnet_FP = __FP_local.NativeInstance;
            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            Module1.buoc (__dotnet_Poles, __dotnet_FP, UDirection);
        }

        /// <summary><para>
        /// Gets poles and weights from the normalized
        /// representation in the array fp .
        /// IMPORTANT: Weights must be allocated inside the method otherwise
        /// the destructor of Array2OfReal erases the TColStd_HArray2OfReal.
        /// <br></br>
        /// Gets poles and weights from the normalized
        /// representation in the array Poles
        /// </para></summary>
        public static unsafe void
        GetPoles(
            TColStd_Array1OfReal FP,
            out TColgp_Array2OfPnt Poles,
            out TColStd_Array2OfReal Weights,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UDirection)
        {
            // Both outputs are new arrays, so the native call allocates them and the caller never
            // supplies storage. The doc comment above warns about this ownership.
            Poles = new TColgp_Array2OfPnt();
            Weights = new TColStd_Array2OfReal();
            TColgp_Array2OfPnt __Poles_local;
            TColStd_Array2OfReal __Weights_local = Weights;
            if (__Weights_local == null)
                throw new System.NullReferenceException ();

            NativeArray2* __dotnet_Weights = __Weights_local.NativeInstance;
            __Poles_local = Poles;
            if (__Poles_local == null)
                throw new System.NullReferenceException ();

            NativePntArray2Data* __dotnet_Poles = __Poles_local.NativeInstance;
            if (FP == null) throw new System.NullReferenceException ();
            NativeRealArray* __dotnet_FP = FP.NativeInstance;
            Module1.buob (__dotnet_FP, __dotnet_Poles, __dotnet_Weights, UDirection);
        }

        /// <summary><para>
        /// Gets poles from the normalized representation stored in the array fp.
        /// </para></summary>
        public static unsafe void
        GetPoles(TColStd_Array1OfReal FP,
                 out TColgp_Array2OfPnt Poles,
                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UDirection)
        {
            // Poles is always a new array that the native call fills from FP.
            TColgp_Array2OfPnt __Poles_local;
            TColgp_Array2OfPnt __Poles_1_local = new TColgp_Array2OfPnt();
            Poles = __Poles_1_local;
            __Poles_local = __Poles_1_local;
            if (__Poles_local == null)
                throw new System.NullReferenceException ();

            NativePntArray2Data* __dotnet_Poles = __Poles_local.NativeInstance;
            if (FP == null) throw new System.NullReferenceException ();
            NativeRealArray* __dotnet_FP = FP.NativeInstance;
            Module1.buob (__dotnet_FP, __dotnet_Poles, UDirection);
        }

        /// <summary><para>
        /// Builds the cache array from the current parameter and Poles
        /// !!! Warning : there is no verification or conversion of the
        /// parameter   : It is supposed to be in the range of
        /// Cache.FirstParameter,Cache.LastParameter.
        /// </para></summary>
        public static unsafe void
        BuildCache(
            double theU,
            double theV,
            double theUSpanDomain,
            double theVSpanDomain,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool theUPeriodic,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool theVPeriodic,
            int theUDegree,
            int theVDegree,
            int theUIndex,
            int theVIndex,
            TColStd_Array1OfReal theUFlatKnots,
            TColStd_Array1OfReal theVFlatKnots,
            TColgp_Array2OfPnt thePoles,
            TColStd_Array2OfReal theWeights,
            out TColStd_Array2OfReal theCacheArray)
        {
            // The cache array is created here, and the native call fills it for the span
            // containing theU and theV.
            TColStd_Array2OfReal __theCacheArray_local;
            TColStd_Array2OfReal __theCacheArray_1_local = new TColStd_Array2OfReal();
            theCacheArray = __theCacheArray_1_local;
            __theCacheArray_local = __theCacheArray_1_local;
            if (__theCacheArray_local == null)
                throw new System.NullReferenceException ();

            NativeArray2* __dotnet_theCacheArray = __theCacheArray_local.NativeInstance;
            if (theWeights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_theWeights =
                theWeights.NativeInstance;

            if (thePoles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_thePoles =
                thePoles.NativeInstance;

            if (theVFlatKnots == null) throw new System.NullReferenceException ();
            NativeRealArray* __dotnet_theVFlatKnots =
                theVFlatKnots.NativeInstance;

            if (theUFlatKnots == null) throw new System.NullReferenceException ();
            NativeRealArray* __dotnet_theUFlatKnots =
                theUFlatKnots.NativeInstance;
            // theUIndex and theVIndex must identify the spans containing theU and theV. The flat
            // knots are passed as given, and nothing checks the parameter range.
            Module1.bunz (theU, theV, theUSpanDomain, theVSpanDomain, theUPeriodic, theVPeriodic, theUDegree,
                          theVDegree, theUIndex, theVIndex, __dotnet_theUFlatKnots, __dotnet_theVFlatKnots,
                          __dotnet_thePoles, __dotnet_theWeights, __dotnet_theCacheArray);
        }

        /// <summary><para>
        /// Computes the value of the current point of the surface using
        /// the polynomial coefficients. The homogeneous 3d or 4d point
        /// is normalized and projected in 3d.
        /// !!! Warning : The parameter is supposed to be normalized since
        /// it is evaluated with the basis functions only.
        /// </para></summary>
        public static unsafe void
        CacheD0(
            double U,
            double V,
            int UDegree,
            int VDegree,
            double UCacheParameter,
            double VCacheParameter,
            double USpanLenght,
            double VSpanLength,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            out gp_Pnt Point)
        {
            // The point is evaluated from cached coefficients. The span lengths and cache
            // parameters must describe the span the cache was built for.
            var __Point_local = new gp_Pnt();
            Point = __Point_local;
            global::gp_Pnt* __dotnet_Point = Module1._ToCPP(__Point_local);
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // USpanLenght is passed as it stands, paired with VSpanLength.
            Module1.buoq(U, V, UDegree, VDegree, UCacheParameter, VCacheParameter, USpanLenght, VSpanLength,
                         __dotnet_Poles, __dotnet_Weights, __dotnet_Point);
        }

        /// <summary><para>
        /// Computes  the  value   of    the current  point of   the surface
        /// using  the    polynomial   coefficients.
        /// </para></summary>
        public static unsafe void
        CoefsD0(
            double U,
            double V,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            out gp_Pnt Point)
        {
            var __Point_local = new gp_Pnt();
            Point = __Point_local;
            global::gp_Pnt* __dotnet_Point = Module1._ToCPP(__Point_local);
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // Evaluates directly from the coefficients in Poles and Weights, with no degree or
            // span information passed.
            Module1.azbb(U, V, __dotnet_Poles, __dotnet_Weights, __dotnet_Point);
        }

        /// <summary><para>
        /// Computes the point and the first derivatives. The homogeneous
        /// 3d or 4d point is normalized and   all  the derivatives are
        /// relatives to this normalization.
        /// !!! Warning : The parameter is supposed to be normalized since
        /// it is evaluated with the basis functions only.
        /// </para></summary>
        public static unsafe void
        CacheD1(
            double U,
            double V,
            int UDegree,
            int VDegree,
            double UCacheParameter,
            double VCacheParameter,
            double USpanLenght,
            double VSpanLength,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            out gp_Pnt Point,
            out gp_Vec VecU,
            out gp_Vec VecV)
        {
            // The point and both first derivatives are created up front and filled by the native
            // evaluator.
            Point = new gp_Pnt();
            VecU = new gp_Vec();
            var __VecV_local = new gp_Vec();
            VecV = __VecV_local;
            global::gp_Vec* __dotnet_VecV = Module1._ToCPP(__VecV_local);
            global::gp_Vec* __dotnet_VecU = Module1._ToCPP(VecU);
            global::gp_Pnt* __dotnet_Point = Module1._ToCPP(Point);
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // The same native entry point serves CoefsD1, which passes derived degrees and fixed
            // span values instead.
            Module1.buop(U, V, UDegree, VDegree, UCacheParameter, VCacheParameter, USpanLenght, VSpanLength,
                         __dotnet_Poles, __dotnet_Weights, __dotnet_Point, __dotnet_VecU, __dotnet_VecV);
        }

        /// <summary><para>
        /// Computes the first derivatives and the value. !!! Carefull
        /// the value and the derivatives are not divided by the weight.
        /// First Derivatives are relative to a non-normalized B-spline
        /// surface.
        /// </para></summary>
        public static unsafe void
        CoefsD1(
            double U,
            double V,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            out gp_Pnt Point,
            out gp_Vec VecU,
            out gp_Vec VecV)
        {
            Point = new gp_Pnt();
            VecU = new gp_Vec();
            var __VecV_local = new gp_Vec();
            VecV = __VecV_local;
            global::gp_Vec* __dotnet_VecV = Module1._ToCPP(__VecV_local);

            global::gp_Vec* __dotnet_VecU = Module1._ToCPP(VecU);
            global::gp_Pnt* __dotnet_Point = Module1._ToCPP(Point);
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // Unlike CacheD1, the degrees here are not passed in by the caller; both are read from
            // the native poles array, each minus one, and fixed values 0 and 1 are passed for the
            // cache parameters and span lengths.
            Module1.buop(U, V, *(int*)((byte*)__dotnet_Poles + 32) - 1, *(int*)((byte*)__dotnet_Poles + 24) - 1, 0, 0, 1, 1, __dotnet_Poles,
                         __dotnet_Weights, __dotnet_Point, __dotnet_VecU, __dotnet_VecV);
        }

        /// <summary><para>
        /// Computes the point and the derivatives up to order 2.
        /// The homogeneous 3d or 4d point is normalized and all
        /// the derivatives are relatives to this normalization.
        /// !!! Warning : The parameter is supposed to be normalized since
        /// it is evaluated with the basis functions only.
        /// </para></summary>
        public static unsafe void
        CacheD2(
            double U,
            double V,
            int UDegree,
            int VDegree,
            double UCacheParameter,
            double VCacheParameter,
            double USpanLenght,
            double VSpanLength,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            out gp_Pnt Point,
            out gp_Vec VecU,
            out gp_Vec VecV,
            out gp_Vec VecUU,
            out gp_Vec VecUV,
            out gp_Vec VecVV)
        {
            // All six outputs are created before the checks, and each native pointer aliases the
            // wrapper the caller receives.
            Point = new gp_Pnt();
            VecU = new gp_Vec();
            VecV = new gp_Vec();
            VecUU = new gp_Vec();
            VecUV = new gp_Vec();
            var __VecVV_local = new gp_Vec();
            VecVV = __VecVV_local;
            global::gp_Vec* __dotnet_VecVV = Module1._ToCPP(__VecVV_local);
            global::gp_Vec* __dotnet_VecUV = Module1._ToCPP(VecUV);
            global::gp_Vec* __dotnet_VecUU = Module1._ToCPP(VecUU);
            global::gp_Vec* __dotnet_VecV = Module1._ToCPP(VecV);
            global::gp_Vec* __dotnet_VecU = Module1._ToCPP(VecU);
            global::gp_Pnt* __dotnet_Point = Module1._ToCPP(Point);
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // The same native entry point serves CoefsD2, which passes derived degrees and fixed
            // span values.
            Module1.buoo(U, V, UDegree, VDegree, UCacheParameter, VCacheParameter, USpanLenght, VSpanLength,
                         __dotnet_Poles, __dotnet_Weights, __dotnet_Point, __dotnet_VecU, __dotnet_VecV,
                         __dotnet_VecUU, __dotnet_VecUV, __dotnet_VecVV);
        }

        /// <summary><para>
        /// Computes the point and the derivatives up to order 2.
        /// </para></summary>
        public static unsafe void
        CoefsD2(
            double U,
            double V,
            TColgp_Array2OfPnt Poles,
            TColStd_Array2OfReal Weights,
            out gp_Pnt Point,
            out gp_Vec VecU,
            out gp_Vec VecV,
            out gp_Vec VecUU,
            out gp_Vec VecUV,
            out gp_Vec VecVV)
        {
            Point = new gp_Pnt();
            VecU = new gp_Vec();
            VecV = new gp_Vec();
            VecUU = new gp_Vec();
            VecUV = new gp_Vec();
            var __VecVV_local = new gp_Vec();
            VecVV = __VecVV_local;
            global::gp_Vec* __dotnet_VecVV = Module1._ToCPP(__VecVV_local);

            global::gp_Vec* __dotnet_VecUV = Module1._ToCPP(VecUV);
            global::gp_Vec* __dotnet_VecUU = Module1._ToCPP(VecUU);
            global::gp_Vec* __dotnet_VecV = Module1._ToCPP(VecV);
            global::gp_Vec* __dotnet_VecU = Module1._ToCPP(VecU);
            global::gp_Pnt* __dotnet_Point = Module1._ToCPP(Point);
            if (Weights == null) throw new System.NullReferenceException ();
            NativeArray2* __dotnet_Weights =
                Weights.NativeInstance;

            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // The degrees are read from the native poles array, each minus one, just as in
            // CoefsD1, and the same fixed 0 and 1 values are passed for the cache parameters and
            // span lengths.
            Module1.buoo(U, V, *(int*)((byte*)__dotnet_Poles + 32) - 1, *(int*)((byte*)__dotnet_Poles + 24) - 1, 0, 0, 1, 1, __dotnet_Poles,
                         __dotnet_Weights, __dotnet_Point, __dotnet_VecU, __dotnet_VecV, __dotnet_VecUU, __dotnet_VecUV,
                         __dotnet_VecVV);
        }

        /// <summary><para>
        /// Conputes the polynomial coefficients of the N ond M Span of
        /// the restriction of a surface (not necessarily rational)
        /// defines by its Control Points <poles>, its knots and
        /// multplicities.
        /// !!! Warning : The Poles and CachePoles arrays have to be     !!!
        /// !!! the same size. It is not checked and programs might crash!!!
        /// </para></summary>
        public static unsafe void
        PolesCoefficients(TColgp_Array2OfPnt Poles,
                          out TColgp_Array2OfPnt CachePoles)
        {
            TColgp_Array2OfPnt __CachePoles_local;
            TColgp_Array2OfPnt __CachePoles_1_local = new TColgp_Array2OfPnt();
            CachePoles = __CachePoles_1_local;
            __CachePoles_local = __CachePoles_1_local;
            if (__CachePoles_local == null)
                throw new System.NullReferenceException ();

            NativePntArray2Data* __dotnet_CachePoles = __CachePoles_local.NativeInstance;
            if (Poles == null) throw new System.NullReferenceException ();
            NativePntArray2Data* __dotnet_Poles = Poles.NativeInstance;
            // Zero is passed in place of both weight arguments, so only the poles reach the native
            // call. CachePoles is a freshly created array here, whatever size Poles has.
            Module1.buon (__dotnet_Poles, 0, __dotnet_CachePoles, 0);
        }
    }

    /// <summary>
    /// Managed wrapper for a native cache handle, built on the transient base so that DownCast can
    /// find subclasses.
    /// </summary>
    public class BSplSLib_Cache : Standard_Transient
    {

        public unsafe BSplSLib_Cache (global::BSplSLib_Cache* instance) : base ((global::Standard_Transient*) instance)
        {

        }

        public BSplSLib_Cache (NativeHandles.NativeInit.InitMode init) : base (init)
        {

        }

        /// <summary>
        /// Fetches the native type descriptor on every access; nothing is stored on the managed
        /// side.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get {return Module1._ToNET (Module1.buor ());}
        }

        /// <summary>
        /// Returns the most derived registered wrapper for a native cache pointer. A null pointer
        /// gives null rather than an empty wrapper.
        /// </summary>
        public static unsafe BSplSLib_Cache
        DownCast(global::BSplSLib_Cache* val)
        {
            if (val == null) return null;
            System.Type __dotnet_runtime_type = typeof(BSplSLib_Cache);
            // Each registered subclass gets a chance to claim the pointer through its own public
            // static DownCast, invoked by reflection. The first non-null result wins, so the order
            // of the subclass list decides which wrapper is returned when more than one would
            // accept it.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__dotnet_runtime_type)) {
                foreach (System.Type __dotnet_child_type in Standard_Transient.classTree.subclassMap[__dotnet_runtime_type]) {
                    System.Object __dotnet_attempt_tocast = __dotnet_child_type.InvokeMember ("DownCast",
                                                                  System.Reflection.BindingFlags.Static |
                                                                  System.Reflection.BindingFlags.Public |
                                                                  System.Reflection.BindingFlags.InvokeMethod,
                                                                  null, null,
                                                                  new System.Object [] { new System.IntPtr((void*) val) });
                    if (__dotnet_attempt_tocast != null)
                        return ((BSplSLib_Cache) __dotnet_attempt_tocast);
                }
            }
            // No subclass claimed the pointer, or none is registered, so a plain BSplSLib_Cache
            // wrapper is the fallback.
            return new BSplSLib_Cache (val);
        }

        /// <summary>
        /// IntPtr overload. The pointer is passed on unchanged, so IntPtr.Zero reaches the null
        /// check above and gives null.
        /// </summary>
        public static unsafe BSplSLib_Cache DownCast(System.IntPtr val)
        {
            return DownCast((global::BSplSLib_Cache*) val.ToPointer ());
        }
    }
}
