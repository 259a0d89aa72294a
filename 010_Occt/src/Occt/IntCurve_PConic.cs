namespace Occt
{
    public unsafe partial class IntCurve_PConic : NativeHandles.PConicNativeBase
    {
        /// <summary>
        /// To the specified instance PTR.
        /// </summary>
        public static global::IntCurve_PConic* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::IntCurve_PConic*) instancePtr.ToPointer();
        }

        public static IntCurve_PConic Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new IntCurve_PConic((global::IntCurve_PConic*) instance.ToPointer(), deleteOnFinalize);
        }

        public static IntCurve_PConic Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new IntCurve_PConic((global::IntCurve_PConic*) instance.ToPointer());
        }

        /// <summary>
        /// Gives a wrapper that shares the current native object and does not own it.
        /// </summary>
        public override object Clone()
        {
            // This passes the current native pointer to the constructor and makes no native call
            // of its own.
            return new IntCurve_PConic(NativeInstance, false);
        }

        /// <summary>
        /// Value of the tolerance of the computations.
        /// </summary>
        public int Accuracy
        {
            get
            {
                // This reads the native field directly at byte offset 72. It depends on the native
                // class layout, and the setter goes through byfg instead.
                int __ret = *(int*) ((nint) NativeInstance + 72);
                System.GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                Module1.byfg(NativeInstance, value);
                System.GC.KeepAlive(this);
            }
        }

        public double EpsX
        {
            get
            {
                // This reads a double directly at byte offset 64. The setter goes through byff.
                double __ret = *(double*) ((nint) NativeInstance + 64);
                System.GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                Module1.byff(NativeInstance, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the type of the conic (line, circle, parabola, ...).
        /// </summary>
        public global::GeomAbs_CurveType TypeCurve
        {
            get
            {
                // This reads an int at byte offset 76 and casts it to GeomAbs_CurveType. It has no
                // setter.
                int __ret = *(int*) ((nint) NativeInstance + 76);
                System.GC.KeepAlive(this);
                return (global::GeomAbs_CurveType) __ret;
            }
        }

        /// <summary>
        /// Returns the local coordinate system of the conic. It is a right-handed
        /// coordinate system for an ellipse, a hyperbola and a parabola.
        /// In the case of a circle or an ellipse, it also gives the major and
        /// minor radii.
        /// In the case of a parabola it gives the major radius (the focal length)
        /// and the directrix.
        /// In the case of a hyperbola it gives the major and minor radii and the
        /// asymptotes.
        /// In the case of a line it gives only the origin and the X direction
        /// of the line. The other local directions are arbitrarily defined.
        /// </summary>
        public gp_Ax22d Axis2
        {
            get
            {
                // The native object's start is read as a gp_Ax22d, so the axis must be the first
                // member in the layout.
                var __ret = Module1._ToNET((global::gp_Ax22d*) NativeInstance, false);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Parameter on the first ple of the current Arc
        /// </summary>
        public double Param1
        {
            get
            {
                // This reads a double at byte offset 48. Param2 sits right after it, at offset 56.
                double __ret = *(double*) ((nint) NativeInstance + 48);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public double Param2
        {
            get
            {
                double __ret = *(double*) ((nint) NativeInstance + 56);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
