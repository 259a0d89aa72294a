namespace Occt
{
    using System;
    
    
    /// <summary>
    /// A framework to determine whether a 2d point is:
    /// - Inside : In the restriction
    /// - OutSide: Out the restriction or the restriction is null
    /// - On     : on the boundary of the restriction
    /// - Unknown: If the restriction is self intersected
    /// </summary>
    public partial class BRepTopAdaptor_FClass2d : NativeHandles.FClass2dHandle
    {
        /// <summary>
        /// Maps a raw address to a typed native pointer without wrapping it; a zero address gives a
        /// null pointer rather than an invalid one.
        /// </summary>
        public static unsafe global::BRepTopAdaptor_FClass2d* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((global::BRepTopAdaptor_FClass2d*)(null));
            }
            return ((global::BRepTopAdaptor_FClass2d*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Wraps an existing native object; deleteOnFinalize decides whether the finalizer frees
        /// it, so pass false when native code still owns it.
        /// </summary>
        public static unsafe BRepTopAdaptor_FClass2d Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            // A zero handle gives null rather than a wrapper around an empty pointer.
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepTopAdaptor_FClass2d(((global::BRepTopAdaptor_FClass2d*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Wraps without saying who owns the native object; ownership then follows the default of
        /// the two-argument constructor.
        /// </summary>
        public static unsafe BRepTopAdaptor_FClass2d Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepTopAdaptor_FClass2d(((global::BRepTopAdaptor_FClass2d*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The new wrapper points at the same native instance as this one, so both share state.
        /// </summary>
        public override unsafe object Clone()
        {
            global::BRepTopAdaptor_FClass2d* tmpThis = ((global::BRepTopAdaptor_FClass2d*)(this.NativeInstance));
            return new global::Occt.BRepTopAdaptor_FClass2d(((global::BRepTopAdaptor_FClass2d*)(tmpThis)), false);
        }
        
        /// <summary>
        /// Final determination of position of infinite vertex
        /// of topological surface at the restriction OnSurface()
        /// It test the type of solid at the border, and look
        /// for the state of the ray composed with this border
        /// and the infinite vertex.
        /// </summary>
        /// <returns>TopAbs_State</returns>
        public unsafe global::Occt.TopAbs_State PerformInfinitePoint()
        {
            // Each call below reads NativeInstance once and ends with GC.KeepAlive so the
            // finalizer cannot free the native object while the native call is still using it.
            global::BRepTopAdaptor_FClass2d* _this = this.NativeInstance;
            global::TopAbs_State tmpResult = Module1.PerformInfinitePoint(_this);
            global::System.GC.KeepAlive(this);
            return ((global::Occt.TopAbs_State)(tmpResult));
        }
        
        /// <summary>
        /// Classifies the point in restriction.
        /// </summary>
        /// <param name="Puv">global::Occt.gp_Pnt2d</param>
        /// <returns>TopAbs_State</returns>
        public unsafe global::Occt.TopAbs_State Perform(global::Occt.gp_Pnt2d Puv)
        {
            global::BRepTopAdaptor_FClass2d* _this = this.NativeInstance;
            global::gp_Pnt2d* _Puv = Module1._ToCPP(Puv);
            // Calling Perform with one argument is the same as passing RecadreOnPeriodic as true.
            global::TopAbs_State tmpResult = Module1.Perform(_this, _Puv, true);
            global::System.GC.KeepAlive(this);
            return ((global::Occt.TopAbs_State)(tmpResult));
        }
        
        /// <summary>
        /// Classifies the point in restriction.
        /// <br>If the restriction has natural bounds with the same functionnal properties
        ///         then recadre the point if RecadreOnPeriodic is True.
        /// </br> </summary>
        /// <param name="Puv">global::Occt.gp_Pnt2d</param>
        /// <param name="RecadreOnPeriodic">global::Occt.Standard_Boolean</param>
        /// <returns>TopAbs_State</returns>
        public unsafe global::Occt.TopAbs_State Perform(global::Occt.gp_Pnt2d Puv, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool RecadreOnPeriodic)
        {
            global::BRepTopAdaptor_FClass2d* _this = this.NativeInstance;
            global::gp_Pnt2d* _Puv = Module1._ToCPP(Puv);
            global::TopAbs_State tmpResult = Module1.Perform(_this, _Puv, RecadreOnPeriodic);
            global::System.GC.KeepAlive(this);
            return ((global::Occt.TopAbs_State)(tmpResult));
        }
        
        /// <summary>
        /// Frees the native classifier through the native call; the wrapper should not be used for
        /// classification afterwards.
        /// </summary>
        public unsafe void Destroy()
        {
            global::BRepTopAdaptor_FClass2d* _this = this.NativeInstance;
            Module1.Destroy(_this);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Classifies the point in restriction.
        /// <br>Only restriction without INTERNAL
        ///         are tested and this function can be
        ///         used to locate a point on the edge of a face.
        /// </br> </summary>
        /// <param name="Puv">global::Occt.gp_Pnt2d</param>
        /// <param name="Tol">global::Occt.Standard_Real</param>
        /// <returns>TopAbs_State</returns>
        public unsafe global::Occt.TopAbs_State TestOnRestriction(global::Occt.gp_Pnt2d Puv, double Tol)
        {
            global::BRepTopAdaptor_FClass2d* _this = this.NativeInstance;
            global::gp_Pnt2d* _Puv = Module1._ToCPP(Puv);
            // Calling TestOnRestriction without the last argument is the same as passing
            // RecadreOnPeriodic as true.
            global::TopAbs_State tmpResult = Module1.TestOnRestriction(_this, _Puv, Tol, true);
            global::System.GC.KeepAlive(this);
            return ((global::Occt.TopAbs_State)(tmpResult));
        }
        
        /// <summary>
        /// Classifies the point in restriction.
        /// <br>If the restriction has natural bounds with the same functionnal properties
        ///         then recadre the point.
        /// </br> <br>Only restriction without INTERNAL
        ///         are tested and this function can be
        ///         used to locate a point on the edge of a face.
        /// </br> </summary>
        /// <param name="Puv">global::Occt.gp_Pnt2d</param>
        /// <param name="Tol">global::Occt.Standard_Real</param>
        /// <param name="RecadreOnPeriodic">global::Occt.Standard_Boolean</param>
        /// <returns>TopAbs_State</returns>
        public unsafe global::Occt.TopAbs_State TestOnRestriction(global::Occt.gp_Pnt2d Puv, double Tol, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool RecadreOnPeriodic)
        {
            global::BRepTopAdaptor_FClass2d* _this = this.NativeInstance;
            global::gp_Pnt2d* _Puv = Module1._ToCPP(Puv);
            global::TopAbs_State tmpResult = Module1.TestOnRestriction(_this, _Puv, Tol, RecadreOnPeriodic);
            global::System.GC.KeepAlive(this);
            return ((global::Occt.TopAbs_State)(tmpResult));
        }
    }
}
