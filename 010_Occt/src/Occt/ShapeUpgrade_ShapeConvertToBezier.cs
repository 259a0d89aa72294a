/*
 * Exposes a native conversion object whose ten boolean options sit in consecutive single bytes at
 * offsets 80 through 89. They are read and written by direct pointer arithmetic rather than by
 * native calls. To and the two Cast overloads turn an IntPtr into a typed pointer or a new
 * wrapper, mapping IntPtr.Zero to null. Each accessor calls GC.KeepAlive after touching memory, so
 * the wrapper stays alive for the whole access.
 */
namespace Occt
{
    /// <summary>
	/// No available documentation.
    /// </summary>
    public partial class ShapeUpgrade_ShapeConvertToBezier : ShapeUpgrade_ShapeDivide
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public new static unsafe global::ShapeUpgrade_ShapeConvertToBezier* To(System.IntPtr instancePtr)
        {
            // A zero pointer returns null; any other value is reinterpreted as this type without
            // any check.
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeConvertToBezier*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeConvertToBezier Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // The deleteOnFinalize flag is handed to the constructor and decides whether the new
            // wrapper treats the native object as its own to delete.
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeConvertToBezier((global::ShapeUpgrade_ShapeConvertToBezier*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeConvertToBezier Cast(System.IntPtr instance)
        {
            // Uses the constructor without an ownership flag, so the wrapper gets whatever default
            // that constructor applies.
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeConvertToBezier((global::ShapeUpgrade_ShapeConvertToBezier*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeConvertToBezier that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeConvertToBezier(NativeInstance, false);

        /// <summary>
        /// Byte 80 holds the first flag. The offsets must match the native object's layout, and a
        /// shifted offset would silently read or overwrite a neighbouring field.
        /// </summary>
        public unsafe bool TwoDConversion
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 80);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 80) = value;
                // The write happens before KeepAlive, so the wrapper cannot be finalized in
                // between.
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 81, directly after TwoDConversion.
        /// </summary>
        public unsafe bool ThreeDConversion
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 81);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 81) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 82. Like every flag here, setting it only stores the value and triggers no native
        /// call.
        /// </summary>
        public unsafe bool SurfaceConversion
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 82);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 82) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 83; each option takes one byte, with no padding between them.
        /// </summary>
        public unsafe bool ThreeDLineConversion
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 83);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 83) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 84.
        /// </summary>
        public unsafe bool ThreeDCircleConversion
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 84);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 84) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 85.
        /// </summary>
        public unsafe bool ThreeDConicConversion
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 85);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 85) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 86, starting a run of four mode flags that ends with BSplineMode at 89.
        /// </summary>
        public unsafe bool PlaneMode
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 86);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 86) = value;
                System.GC.KeepAlive(this);
            }
        }

        public unsafe bool RevolutionMode
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 87);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 87) = value;
                System.GC.KeepAlive(this);
            }
        }

        public unsafe bool ExtrusionMode
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 88);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 88) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte 89, the last of the ten flags exposed here.
        /// </summary>
        public unsafe bool BSplineMode
        {
            get
            {
                var __ret = *(bool*)(((byte*)NativeInstance) + 89);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(bool*)(((byte*)NativeInstance) + 89) = value;
                System.GC.KeepAlive(this);
            }
        }
    }
}
