namespace Occt
{
    /// <summary>
	/// No available documentation.
    /// </summary>
    public partial class ShapeUpgrade_ShapeDivideClosedEdges : ShapeUpgrade_ShapeDivide
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public new static unsafe global::ShapeUpgrade_ShapeDivideClosedEdges* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeDivideClosedEdges*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideClosedEdges Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideClosedEdges((global::ShapeUpgrade_ShapeDivideClosedEdges*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideClosedEdges Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideClosedEdges((global::ShapeUpgrade_ShapeDivideClosedEdges*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeDivideClosedEdges that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeDivideClosedEdges(NativeInstance, false);

        /// <summary>
		/// Sets number of additional intervals at splitting bsplines
        /// </summary>
        public unsafe void SetNbSplitPoints(int num)
        {
            // The count is passed to the native tool unchecked.
            Module1.cayd(NativeInstance, num);
            System.GC.KeepAlive(this);
        }
    }
}
