using System;

namespace Occt
{
    /// <summary>
    /// Wrapper of a native gp_Dir2d value, freed with the native operator delete like the other gp
    /// value wrappers.
    /// </summary>
    public partial class gp_Dir2d : NativeHandles.NativeObject<global::gp_Dir2d>
    {
        public static unsafe global::gp_Dir2d* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::gp_Dir2d*)instancePtr.ToPointer();
        }

        public static unsafe gp_Dir2d Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new gp_Dir2d((global::gp_Dir2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe gp_Dir2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new gp_Dir2d((global::gp_Dir2d*)instance.ToPointer());
        }

        public unsafe gp_Dir2d(global::gp_Dir2d* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe gp_Dir2d(global::gp_Dir2d* instance) : base(instance) { }

        /// <summary>
        /// The unit direction of the given coordinates; a vector of zero length has none.
        /// </summary>
        public unsafe gp_Dir2d(gp_XY theXY) : this(New(*(double*)theXY.NativeInstance, *((double*)theXY.NativeInstance + 1)))
        {
            // Keeps theXY alive until its native coordinates are read, so its finalizer cannot
            // free them first.
            GC.KeepAlive(theXY);
        }

        /// <summary>
        /// Reads the native vector as two consecutive doubles, X then Y.
        /// </summary>
        public unsafe gp_Dir2d(gp_Vec2d theV) : this(New(*(double*)theV.NativeInstance, *((double*)theV.NativeInstance + 1)))
        {
            GC.KeepAlive(theV);
        }

        /// <summary>
        /// Normalizes (x, y): for (3, 4), d is 5 and the stored direction is (0.6, 0.8).
        /// </summary>
        private static unsafe global::gp_Dir2d* New(double x, double y)
        {
            double d = Math.Sqrt(x * x + y * y);
            // Fails at zero length; components near 1e-200 also fail, since their squares
            // underflow to zero.
            if (d <= double.Epsilon)
            {
                throw new InvalidOperationException("gp_Dir2d() - input vector has zero norm");
            }
            // Sixteen bytes: the two doubles written below, X then Y.
            double* p = (double*)global::Module1.bpiw(16u);
            p[0] = x / d;
            p[1] = y / d;
            return (global::gp_Dir2d*)p;
        }

        public unsafe global::gp_Dir2d* NativeInstance
        {
            get
            {
                return _NativeInstance;
            }
        }

        protected override unsafe void DeleteInstance()
        {
            global::gp_Dir2d* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
