/*
 * Static entry points that each create a new Occt.Draw_Interpretor, hand it back through the out
 * parameter DI and then pass its native pointer to one Module1 function, a different one for every
 * method. Nothing is shared between the methods: each call allocates its own interpreter, so
 * calling two of them leaves the caller with two separate interpreters, and no method accepts an
 * interpreter that another one already prepared. The interpreter's pointer is the only argument
 * each Module1 call receives.
 */
namespace Occt
{
    public class BRepTest
    {

        /// <summary>
        /// Because DI is an out parameter, whatever the caller's variable held before is replaced,
        /// never reused; only the freshly created interpreter reaches Module1.bugi.
        /// </summary>
        public static unsafe void AllCommands(out Occt.Draw_Interpretor DI)
        {
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            // DI is written before the native call, so the caller's variable already refers to the
            // new interpreter even if Module1.bugi throws.
            DI = tmp_value;
            // DI_ and DI are one object, so whatever Module1.bugi does to the native interpreter
            // is visible through the DI the caller gets back.
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugi(DI_.NativeInstance);
        }

        /// <summary>
        /// Mirrors AllCommands step for step, except that the pointer goes to Module1.bugh and its
        /// interpreter is a separate object.
        /// </summary>
        public static unsafe void BasicCommands(out Occt.Draw_Interpretor DI)
        {
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugh(DI_.NativeInstance);
        }

        /// <summary>
        /// /// General utilities /// Curve and surface manipulations to check curve and surface packages
        /// </summary>
        public static unsafe void CurveCommands(out Occt.Draw_Interpretor DI)
        {
            // The interpreter made here is seen only by Module1.bugg; anything that call sets up
            // is absent from interpreters the other methods create.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugg(DI_.NativeInstance);
        }

        /// <summary>
        /// /// 2D Fillets and chamfers /// 
        /// </summary>
        public static unsafe void Fillet2DCommands(out Occt.Draw_Interpretor DI)
        {
            // Passes Module1.bugf a pointer to an interpreter created in this call alone; no
            // earlier interpreter is involved.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugf(DI_.NativeInstance);
        }

        /// <summary>
        /// /// Surface manipulations to check surface packages
        /// </summary>
        public static unsafe void SurfaceCommands(out Occt.Draw_Interpretor DI)
        {
            // Module1.buge is the sole native call and receives just the new interpreter's
            // pointer, nothing else from the caller.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.buge(DI_.NativeInstance);
        }

        /// <summary>
        /// /// Topology primitives
        /// </summary>
        public static unsafe void PrimitiveCommands(out Occt.Draw_Interpretor DI)
        {
            // A fresh interpreter again, now for Module1.bugd; calling this twice yields two
            // distinct interpreters rather than updating one.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugd(DI_.NativeInstance);
        }

        /// <summary>
        /// /// Topology filling
        /// </summary>
        public static unsafe void FillingCommands(out Occt.Draw_Interpretor DI)
        {
            // The out value is set first, then Module1.bugc runs on the interpreter the caller
            // will hold.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugc(DI_.NativeInstance);
        }

        /// <summary>
        /// /// Topology sweeping
        /// </summary>
        public static unsafe void SweepCommands(out Occt.Draw_Interpretor DI)
        {
            // Module1.bugb acts on the native side of the new interpreter; the managed wrapper is
            // used here only to supply that pointer.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bugb(DI_.NativeInstance);
        }

        /// <summary>
        /// /// Topology manipulations to check topology package
        /// </summary>
        public static unsafe void TopologyCommands(out Occt.Draw_Interpretor DI)
        {
            // Module1.buga receives this interpreter; a caller wanting this group together with
            // another must keep both returned interpreters.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.buga(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This command is used for interactive fillets creation.
        /// </summary>
        public static unsafe void FilletCommands(out Occt.Draw_Interpretor DI)
        {
            // Module1.bufz is called once per invocation; repeating the call repeats the native
            // work on a new interpreter, not the old one.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufz(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This command is used for interactive chamfers creation.
        /// </summary>
        public static unsafe void ChamferCommands(out Occt.Draw_Interpretor DI)
        {
            // Uses Module1.bufy; like the rest, it offers no way to target an interpreter the
            // caller already has.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufy(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This commands compute global properties (volume, area) of shape.
        /// </summary>
        public static unsafe void GPropCommands(out Occt.Draw_Interpretor DI)
        {
            // Only the new interpreter's pointer crosses to Module1.bufx; no shape or numeric
            // argument is passed from here.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufx(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This command is used for extruded fillets creation.
        /// </summary>
        public static unsafe void MatCommands(out Occt.Draw_Interpretor DI)
        {
            // Module1.bufw is invoked with the new interpreter's pointer; no other data reaches it
            // from this method.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufw(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This command is used for interactive DraftAngle creation.
        /// </summary>
        public static unsafe void DraftAngleCommands(out Occt.Draw_Interpretor DI)
        {
            // Identical flow, with Module1.bufv as the target of the freshly created interpreter's
            // pointer.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufv(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This command is used for interactive features creation.
        /// </summary>
        public static unsafe void FeatureCommands(out Occt.Draw_Interpretor DI)
        {
            // FeatureCommands and OtherCommands carry the same summary, yet this one calls
            // Module1.bufu while OtherCommands calls Module1.buft, so they are not
            // interchangeable.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufu(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This command is used for interactive features creation.
        /// </summary>
        public static unsafe void OtherCommands(out Occt.Draw_Interpretor DI)
        {
            // The target here is Module1.buft; see FeatureCommands for the other method sharing
            // this summary.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.buft(DI_.NativeInstance);
        }

        /// <summary>
        /// Ends in Module1.bufs; the out parameter is the method's only result.
        /// </summary>
        public static unsafe void ExtremaCommands(out Occt.Draw_Interpretor DI)
        {
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufs(DI_.NativeInstance);
        }

        /// <summary>
        /// Ends in Module1.bufr, again on an interpreter allocated inside this call.
        /// </summary>
        public static unsafe void CheckCommands(out Occt.Draw_Interpretor DI)
        {
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufr(DI_.NativeInstance);
        }

        /// <summary>
        /// /// This commands projectcurve.
        /// </summary>
        public static unsafe void ProjectionCommands(out Occt.Draw_Interpretor DI)
        {
            // Module1.bufq receives the interpreter created just above.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufq(DI_.NativeInstance);
        }

        /// <summary>
        /// /// Explore the history retrieved by the Tool BRepTools_History<br />
        ///
        /// </summary>
        public static unsafe void HistoryCommands(out Occt.Draw_Interpretor DI)
        {
            // The new interpreter's pointer goes to Module1.bufp after DI already holds that
            // interpreter.
            Occt.Draw_Interpretor DI_;
            var tmp_value = new Occt.Draw_Interpretor();
            DI = tmp_value;
            DI_ = tmp_value;
            if (object.ReferenceEquals(DI_, null))
                throw new System.NullReferenceException();
            
            Module1.bufp(DI_.NativeInstance);
        }
    }
}
