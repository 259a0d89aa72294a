namespace Occt
{
    /// <summary>
	/// No available documentation.
    /// </summary>
    public partial class ShapeUpgrade_ShapeDivideArea : ShapeUpgrade_ShapeDivide
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public new static unsafe global::ShapeUpgrade_ShapeDivideArea* To(System.IntPtr instancePtr)
        {
            // A zero pointer maps to a null native pointer.
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeDivideArea*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideArea Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null. Ownership follows deleteOnFinalize.
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideArea((global::ShapeUpgrade_ShapeDivideArea*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideArea Cast(System.IntPtr instance)
        {
            // The wrapper takes ownership of the pointer.
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideArea((global::ShapeUpgrade_ShapeDivideArea*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeDivideArea that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeDivideArea(NativeInstance, false);

        /// <summary>
		/// Gets and Sets the value of Field _maxarea
        /// </summary>
        public unsafe double MaxArea
        {
            get
            {
                // The maximum area is the double at offset 80. Splitting by number stores -1 here.
                var __ret = *(double*)(((byte*)NativeInstance) + 80);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(double*)(((byte*)NativeInstance) + 80) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
		/// Gets and Sets the value of Field _nbparts
        /// </summary>
        public unsafe int NbParts
        {
            get
            {
                // The part count is the int at offset 88. SetNumbersUVSplits overwrites it with
                // the U times V product.
                var __ret = *(int*)(((byte*)NativeInstance) + 88);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(int*)(((byte*)NativeInstance) + 88) = value;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Set number of splittings in the parametric space
        /// </summary>
        public unsafe void SetNumbersUVSplits(int theNbUsplits, int theNbVsplits)
        {
            // Enables split-by-number at offset 100 and sets the max area to -1, so the area
            // criterion stops applying.
            var __this = NativeInstance;
            *(bool*)(((byte*)__this) + 100) = true;
            *(double*)(((byte*)__this) + 80) = -1;
            *(int*)(((byte*)__this) + 92) = theNbUsplits;
            *(int*)(((byte*)__this) + 96) = theNbVsplits;
            // The part count is updated only when both counts are positive. For example, 3 and 4
            // give 12 parts. A zero or negative count leaves the previous part count in place.
            if (theNbUsplits > 0 && theNbVsplits > 0) { *(int*)(((byte*)__this) + 88) = theNbUsplits * theNbVsplits; }

            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Set splitting method by the number splittings in the U, V parametric direction
        /// </summary>
        public unsafe void SetSplittingByNumber(bool theIsSplittingByNumber)
        {
            // Writes the split-by-number flag at offset 100.
            var __this = NativeInstance;
            *(bool*)(((byte*)__this) + 100) = theIsSplittingByNumber;
            // Turning the flag on also resets the max area to -1. Turning it off leaves the max
            // area as it is, so the area must be set again before an area split.
            if (theIsSplittingByNumber) { *(double*)(((byte*)__this) + 80) = -1; }

            System.GC.KeepAlive(this);
        }
    }
}
