namespace Occt {
    using System;
    using NativeHandles;
    
    
    /* <summary>
     * Bounding box 2d with single precision.
     * </summary>  */
    public partial class Bnd_B2f: OwnedNativeHandle2f {
        
        #region constructors with variable args
        /* <summary>
         * Cast from System.IntPtr
         * </summary>  */
        public static unsafe global::Bnd_B2f* To(System.IntPtr instancePtr) {
            // A zero IntPtr gives a null pointer, with no wrapper created.
            if ((instancePtr == System.IntPtr.Zero)) {
                return null;
            }
            global::Bnd_B2f* ptr = ((global::Bnd_B2f*)(instancePtr.ToPointer()));
            return ptr;
        }
        #endregion
        
        #region casting
        /* <summary>
         * Cast from System.IntPtr
         * </summary>  */
        public static unsafe Bnd_B2f Cast(System.IntPtr instance, bool deleteOnFinalize) {
            Bnd_B2f tmp = default(Bnd_B2f);
            if ((instance == System.IntPtr.Zero)) {
                tmp = null;
            }
            else {
                // With deleteOnFinalize false, the caller keeps ownership and disposing this
                // wrapper leaves the native box alive.
                tmp = new Bnd_B2f(((global::Bnd_B2f*)(instance.ToPointer())), deleteOnFinalize);
            }
            return tmp;
        }
        
        /* <summary>
         * Cast from System.IntPtr
         * </summary>  */
        public static unsafe Bnd_B2f Cast(System.IntPtr instance) {
            Bnd_B2f tmp = default(Bnd_B2f);
            if ((instance == System.IntPtr.Zero)) {
                // Zero yields a null reference instead of a wrapper around a null pointer.
                tmp = null;
            }
            else {
                // This overload takes ownership, so the native box is freed when the returned
                // wrapper is disposed.
                tmp = new Bnd_B2f(((global::Bnd_B2f*)(instance.ToPointer())));
            }
            return tmp;
        }
        #endregion
        
        public override unsafe object Clone() {
            return new Bnd_B2f(this.NativeInstance, false);
        }
        
        /* <summary>
         * Returns status of this box:
         * TRUE if box is void (e.g. just created, empty; or has negative area).
         * </summary>  */
        public unsafe bool IsVoid {
            get {
                byte tmp0;
                // Only Xmax is tested. Clear stores -1E+30f there, so a cleared box always reports
                // void, while any Xmax of at least -0.00001 counts as non-void.
                if ((this.NativeInstance->Xmax < -0.00001)) {
                    tmp0 = 1;
                }
                else {
                    tmp0 = 0;
                }
                GC.KeepAlive(this);
                return (tmp0 != 0);
            }
        }
        
        /* <summary>
         * Set empty box.
         * </summary>  */
        public unsafe void Clear() {
            global::Bnd_B2f* instance = this.NativeInstance;
            // The bounds of ±1E+30 still fit in a float, and they put the box in its void state so
            // that IsVoid is true afterwards.
            instance->Xmin = 1E+30f;
            instance->Ymin = 1E+30f;
            instance->Xmax = -1E+30f;
            instance->Ymax = -1E+30f;
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Adds other box to this box.
         * </summary>  */
        public unsafe void Add(Bnd_B2f theBox) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // A null box is rejected before any native call, so nothing is read through a null
            // wrapper.
            if ((theBox == null)) {
                throw new System.NullReferenceException();
            }
            Module1.asst(instance, theBox.NativeInstance);
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Add a Pnt2d to the bounding box
         * </summary>  */
        public unsafe void Add(gp_Pnt2d thePnt) {
            // The point is handed to the native routine as a gp_XY pointer, so the same entry
            // point serves both point overloads.
            Module1.asst(this.NativeInstance, ((global::gp_XY*)(Module1._ToCPP(thePnt))));
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Add a XY to the bounding box
         * </summary>  */
        public unsafe void Add(gp_XY thePnt) {
            Module1.asst(this.NativeInstance, Module1._ToCPP(thePnt));
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Returns square distance from box corner to box corner over diagonal.
         * </summary>  */
        public unsafe double SquareExtent {
            get {
                // Unlike the double-precision box, this value is computed by the native routine
                // rather than from the fields here.
                double tmp0 = Module1.assw(this.NativeInstance);
                GC.KeepAlive(this);
                return tmp0;
            }
        }
        
        /* <summary>
         * Enlarge (if needed) all dimention of the box to satisfy condition:
         * ( new box size ) = ( old box size ) - min ( 0.0, theDiff )
         * so the result box can be without outer boundary (if theDiff is negative),
         * can be unchanged (if theDiff is 0.0), or can be enlarged with outer
         * boundary (if theDiff is positive).
         * </summary>  */
        public unsafe void Enlarge(double theDiff) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // theDiff is passed as a double to a box that stores floats; a negative value never
            // shrinks the box, as the size rule above states.
            Module1.assx(instance, theDiff);
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Makes the result box as intersection of two.
         * Returns Standard__True if intersection is found.
         * </summary>  */
        public unsafe bool Limit(Bnd_B2f theOtherBox) {
            global::Bnd_B2f* instance = this.NativeInstance;
            if ((theOtherBox == null)) {
                throw new System.NullReferenceException();
            }
            bool ReturnValue;
            // This box is modified in place and the other box is only read. The return value
            // reports whether the two boxes overlap at all.
            ReturnValue = Module1.brlx(instance, theOtherBox.NativeInstance);
            GC.KeepAlive(this);
            return ReturnValue;
        }
        
        /* <summary>
         * Returns true if X and Y bounds of this box is not intersected with X and Y bounds of segment, specified by <theP0> and
         * 
         *         * <theP1> with triangle inequality.
         *         * A it is not the real distance it is possible that method returns "false" meanwhile the segment is really out
         * 
         *         * of (but rather close to) the box.
         * </summary>  */
        /// <param name = "theP0">1st point of the segment.</param><param name = "theP1">2nd point of the segment.</param>
        public unsafe bool IsOut(gp_XY theP0, gp_XY theP1) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // Both segment end points are handed to the native routine in the order given, as
            // doubles, even though the box itself stores floats.
            bool aReturnCode = Module1.assy(instance, Module1._ToCPP(theP0), Module1._ToCPP(theP1));
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns TRUE if line does not intersect this bounding box.
         * The intersection check is based on triangle inequality __A+BA__
         * where __A__ is DIM, __B__ is the distance from the center of the box to the
         * line, and __BA__ is the angle between the line and the normal between the
         * center of the box and the line. Note that since __A__ is not the real distance,
         * it is possible that this method will incorrectly label as outside a line
         * that is very close to (but not outside of) the box.
         * </summary>  */
        /// <param name = "theLine">Line, for which method checks possibility of intersection with box.</param>
        public unsafe bool IsOut(gp_Ax2d theLine) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // The line is handed over as an axis, which means a point and a direction.
            bool aReturnCode = Module1.assy(instance, Module1._ToCPP(theLine));
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns true if this box is not intersected with box <theOtherBox>
         * with transformation <theTrsf>.
         * </summary>  */
        /// <param name = "theOtherBox">Another box to be checked for intersection.</param><param name = "theTrsf">Geometric transformation to be used with theOtherBox box.</param>
        public unsafe bool IsOut(Bnd_B2f theOtherBox, gp_Trsf2d theTrsf) {
            global::Bnd_B2f* instance = this.NativeInstance;
            if ((theOtherBox == null)) {
                throw new System.NullReferenceException();
            }
            // The transformation is applied to theOtherBox, not to this box.
            bool aReturnCode = Module1.assy(instance, theOtherBox.NativeInstance, Module1._ToCPP(theTrsf));
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns true if this box is not intersected with box <theOtherBox>
         * without transformation.
         * </summary>  */
        public unsafe bool IsOut(Bnd_B2f theOtherBox) {
            global::Bnd_B2f* instance = this.NativeInstance;
            if ((theOtherBox == null)) {
                throw new System.NullReferenceException();
            }
            bool tmp0;
            tmp0 = Module1.assy(instance, theOtherBox.NativeInstance);
            GC.KeepAlive(this);
            return tmp0;
        }
        
        /* <summary>
         * Returns true if disk is out of this bounding box.
         * First, let __A__ be the distance from the center of the circle to the center of this box.
         * 
         *         * Second, let __B__ be the angle between a normal between the bounding box and the center and the centerC of the
         * 
         *         * circle and a normal between theCenter and the centerC of the circle.
         * 
         *         * Return TRUE if __A+BA__ > theRadius; FALSE if not.
         * 
         * NOTE: since A is not the true distance, it is possible that this method will incorrectly mark the output as true
         * 
         *         * for cases where the circle is near the bounding box, but not within it.
         * </summary>  */
        /// <param name = "theCenter">Center of circle, for which method checks possibility of intersection with box.</param><param name = "theRadius">Radius of circle > 0, for which method checks possibility of
        /// intersection with box.</param>
        public unsafe bool IsOut(gp_XY theCenter, double theRadius) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // Passing false treats the circle as a solid disk, so a disk covering the whole box
            // still counts as touching it.
            bool aReturnCode = Module1.assy(instance, Module1._ToCPP(theCenter), theRadius, false);
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns true if disk is out of this bounding box.
         * First, let __A__ be the distance from the center of the circle to the center of this box.
         * 
         *         * Second, let __B__ be the angle between a normal between the bounding box and the center and the centerC of the
         * 
         *         * circle and a normal between theCenter and the centerC of the circle.
         * 
         *         * Return TRUE if __A+BA__ > theRadius; FALSE if not.
         * 
         * NOTE: since A is not the true distance, it is possible that this method will incorrectly mark the output as true
         * 
         *         * for cases where the circle is near the bounding box, but not within it.
         * </summary>  */
        public unsafe bool IsOut(gp_XY theCenter, double theRadius, bool isCircleHollow) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // With isCircleHollow true, only the circle's outline is tested, so a box lying wholly
            // inside the circle can be reported as out.
            bool aReturnCode = Module1.assy(instance, Module1._ToCPP(theCenter), theRadius, isCircleHollow);
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns true if point is out of this bounding box.
         * Note: yet another derogation from canons of OCCT -- argument is passed by value, not by reference, to ensure that 3d party code could not change XY value.
         * </summary>  */
        public unsafe bool IsOut(gp_XY thePnt) {
            global::Bnd_B2f* instance = this.NativeInstance;
            // Only this box is read; the point is not changed.
            bool aReturnCode = Module1.assy(instance, Module1._ToCPP(thePnt));
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns true if this box is intersected with box <theBox>
         * with transformation <theTrsf>.
         * </summary>  */
        public unsafe bool IsIn(Bnd_B2f theBox, gp_Trsf2d theTrsf) {
            global::Bnd_B2f* instance = this.NativeInstance;
            if ((theBox == null)) {
                throw new System.NullReferenceException();
            }
            // The box tests use separate native entry points for IsIn and IsOut, so IsIn need not
            // be the exact negation of IsOut.
            bool aReturnCode = Module1.assz(instance, theBox.NativeInstance, Module1._ToCPP(theTrsf));
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Returns true if this box is intersected with box <theBox>
         * without transformation.
         * </summary>  */
        public unsafe bool IsIn(Bnd_B2f theBox) {
            global::Bnd_B2f* instance = this.NativeInstance;
            if ((theBox == null)) {
                throw new System.NullReferenceException();
            }
            bool aReturnCode;
            // Here the other box is used without transformation.
            aReturnCode = Module1.assz(instance, theBox.NativeInstance);
            GC.KeepAlive(this);
            return aReturnCode;
        }
        
        /* <summary>
         * Set center of this box.
         * Note: yet another derogation from canons of OCCT -- argument is passed by value, not by reference, to ensure that 3d party code could not change XY value.
         * </summary>  */
        public unsafe void SetCenter(gp_XY theCenter) {
            global::gp_XY* component = Module1._ToCPP(theCenter);
            global::Bnd_B2f* pBndB2f = this.NativeInstance;
            // The double coordinates are narrowed to float, so values beyond float range become
            // infinity and extra digits are rounded away.
            pBndB2f->Xmin = ((float)(component->X));
            pBndB2f->Ymin = ((float)(component->Y));
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Set half size of this box.
         * Note: yet another derogation from canons of OCCT -- argument is passed by value, not by reference, to ensure that 3d party code could not change XY value.
         * </summary>  */
        public unsafe void SetHSize(gp_XY theHSize) {
            global::gp_XY* component = Module1._ToCPP(theHSize);
            global::Bnd_B2f* pBndB2f = this.NativeInstance;
            // The half sizes are narrowed to float as well. They go into Xmax and Ymax, so a half
            // size below -0.00001 makes the box void.
            pBndB2f->Xmax = ((float)(component->X));
            pBndB2f->Ymax = ((float)(component->Y));
            GC.KeepAlive(this);
        }
    }
}
