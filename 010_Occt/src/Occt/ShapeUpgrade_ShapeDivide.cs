namespace Occt
{
    /// <summary>
	/// No available documentation.
    /// </summary>
    public partial class ShapeUpgrade_ShapeDivide : NativeHandles.ShapeDivideHandle
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public static unsafe global::ShapeUpgrade_ShapeDivide* To(System.IntPtr instancePtr)
        {
            // A zero pointer maps to a null native pointer instead of being cast.
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeDivide*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public static unsafe ShapeUpgrade_ShapeDivide Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null. A non-zero pointer is wrapped, and deleteOnFinalize
            // decides whether the wrapper frees it.
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivide((global::ShapeUpgrade_ShapeDivide*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public static unsafe ShapeUpgrade_ShapeDivide Cast(System.IntPtr instance)
        {
            // Without a deleteOnFinalize argument the wrapper takes ownership, because the base
            // constructor sets delete-on-finalize to true.
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivide((global::ShapeUpgrade_ShapeDivide*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeDivide that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeDivide(NativeInstance, false);

        /// <summary>
        /// Load shape from which we will have to work
		/// 
		/// Reinitialize tool for new shape
        /// </summary>
        public unsafe void Init(TopoDS_Shape S)
        {
            // The pointer is read once into a local so the same native instance gets the new
            // shape.
            var __this = NativeInstance;
            Module1.caxw(__this, Module1._ToCPP(S));
            // Keeps the wrapper reachable until the native call returns, so finalization cannot
            // free the instance mid-call.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the basic precision value
		/// 
		/// Sets Basic Precision value                (inherited from ShapeProcess)
        /// </summary>
        public unsafe void SetPrecision(double Prec)
        {
            Module1.caxv(NativeInstance, Prec);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets max tolerance.
        /// </summary>
        public unsafe void SetMaxTolerance(double maxtol)
        {
            Module1.caxu(NativeInstance, maxtol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Stores MinTol to build pcurves in SetTolerance &amp; SetTolerance2d
        /// </summary>
        public unsafe void SetMinTolerance(double mintol)
        {
            Module1.caxt(NativeInstance, mintol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets segment mode for surfaces.
		/// 
		/// if false - adding points on surface and pcurves.
        /// </summary>
        public unsafe void SetSurfaceSegmentMode(bool Segment)
        {
            Module1.caxs(NativeInstance, Segment);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets parameters for message sender by default called from MsgRegistrator
		/// 
		/// Prepares and sends a message with gravity Info by default
        /// </summary>
        public unsafe void SendMsg(TopoDS_Shape shape, Message_Msg message) => SendMsg(shape, message, Message_Gravity.Message_Info);

        /// <summary>
        /// Sets parameters for message sender by default called from MsgRegistrator
		/// 
		/// Prepares and sends a message
        /// </summary>
        public unsafe void SendMsg(TopoDS_Shape shape, Message_Msg message, Message_Gravity gravity)
        {
            // A null message is rejected before its NativeInstance is dereferenced, and it throws
            // NullReferenceException rather than ArgumentNullException. A null shape is passed on
            // as is.
            if (object.ReferenceEquals(message, null)) { throw new System.NullReferenceException(); }

            var __this = NativeInstance;
            Module1.caxr(__this, Module1._ToCPP(shape), message.NativeInstance, (global::Message_Gravity)gravity);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns True if some status is set
        /// </summary>
        public unsafe bool Status(ShapeExtend_Status status)
        {
            // Only checks whether the given status flag is set. Other flags may be set as well.
            var __ret = Module1.caxq(NativeInstance, (global::ShapeExtend_Status)status);
            System.GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// The edge mode integer is passed to the native tool unchecked, so its range is whatever
        /// the native side accepts.
        /// </summary>
        public unsafe void SetEdgeMode(int aEdgeMode)
        {
            Module1.caxo(NativeInstance, aEdgeMode);
            System.GC.KeepAlive(this);
        }
    }
}
