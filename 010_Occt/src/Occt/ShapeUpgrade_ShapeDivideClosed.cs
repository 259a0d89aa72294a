namespace Occt
{
    /// <summary>
	/// Divides faces that have wire closed in 2D but opened in 3D
    /// </summary>
    public partial class ShapeUpgrade_ShapeDivideClosed : ShapeUpgrade_ShapeDivide
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public new static unsafe global::ShapeUpgrade_ShapeDivideClosed* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeDivideClosed*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideClosed Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideClosed((global::ShapeUpgrade_ShapeDivideClosed*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideClosed Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideClosed((global::ShapeUpgrade_ShapeDivideClosed*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeDivideClosed that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeDivideClosed(NativeInstance, false);

        /// <summary>
		/// Sets number of additional intervals at splitting bsplines
        /// </summary>
        public unsafe void SetNbSplitPoints(int num)
        {
            // The count is passed to the native tool unchecked.
            Module1.cayb(NativeInstance, num);
            System.GC.KeepAlive(this);
        }
    }
}
