namespace Occt
{
    /// <summary>
	/// Divides shape by angle, criterion is angle between surface normal
    /// </summary>
    public partial class ShapeUpgrade_ShapeDivideAngle : ShapeUpgrade_ShapeDivide
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public new static unsafe global::ShapeUpgrade_ShapeDivideAngle* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeDivideAngle*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideAngle Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideAngle((global::ShapeUpgrade_ShapeDivideAngle*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideAngle Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideAngle((global::ShapeUpgrade_ShapeDivideAngle*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeDivideAngle that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeDivideAngle(NativeInstance, false);

        /// <summary>
		/// Init MaxAngle for future calculations.
		/// 
		/// In radians.
        /// </summary>
        public unsafe void InitTool(double MaxAngle)
        {
            // MaxAngle is given in radians, so a value like 1.5708 means 90 degrees.
            Module1.caxx(NativeInstance, MaxAngle);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets and Sets the value of Field _anglesplit
        /// </summary>
        public unsafe double MaxAngle
        {
            get
            {
                // Unlike the field-offset properties elsewhere, this value goes through native
                // accessor calls.
                var __ret = Module1.caxz(NativeInstance);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                // Uses the native setter rather than InitTool. Both take the same radian value.
                Module1.caxy(NativeInstance, value);
                System.GC.KeepAlive(this);
            }
        }
    }
}
