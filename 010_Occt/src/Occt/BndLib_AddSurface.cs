/*
 * Computes bounding boxes of surfaces by handing the work to native routines. Each method creates
 * a new Bnd_Box, gives it to the caller through B, and passes the pointer Module1._ToCPP returns
 * for that box to a native call, along with the surface pointer and Tol. Overloads that take UMin,
 * UMax, VMin and VMax also pass that parameter range; the others pass only Tol. Add calls brlt,
 * AddOptimal calls brls, and AddGenSurf calls brlr.
 */
namespace Occt {
    /* <summary>
     *  Auxilary tool for adding surface to bounding box
     * </summary>  */
    public sealed class BndLib_AddSurface {
        public static unsafe void Add(Adaptor3d_Surface S, double UMin, double UMax, double VMin, double VMax, double Tol, out Bnd_Box B) {
            Bnd_Box BOut = new Bnd_Box();
            // B is bound to the new box before the native call, so the caller receives the same
            // object whose pointer is taken below.
            B = BOut;
            global::Bnd_Box* BCopy = Module1._ToCPP(BOut);
            unsafe {
                Module1.brlt(Module1._ToCPP(S), UMin, UMax, VMin, VMax, Tol, BCopy);
            }
        }
        
        public static unsafe void Add(Adaptor3d_Surface S, double Tol, out Bnd_Box B) {
            Bnd_Box BOut = new Bnd_Box();
            B = BOut;
            global::Bnd_Box* BCopy = Module1._ToCPP(BOut);
            unsafe {
                // Unlike the overload above, this call passes no parameter range.
                Module1.brlt(Module1._ToCPP(S), Tol, BCopy);
            }
        }
        
        public static unsafe void AddOptimal(Adaptor3d_Surface S, double UMin, double UMax, double VMin, double VMax, double Tol, out Bnd_Box B) {
            Bnd_Box BOut = new Bnd_Box();
            B = BOut;
            global::Bnd_Box* BCopy = Module1._ToCPP(BOut);
            unsafe {
                Module1.brls(Module1._ToCPP(S), UMin, UMax, VMin, VMax, Tol, BCopy);
            }
        }
        
        /// <summary>
        /// Follows the same steps as Add but goes through brls.
        /// </summary>
        public static unsafe void AddOptimal(Adaptor3d_Surface S, double Tol, out Bnd_Box B) {
            Bnd_Box BOut = new Bnd_Box();
            B = BOut;
            global::Bnd_Box* BCopy = Module1._ToCPP(BOut);
            unsafe {
                Module1.brls(Module1._ToCPP(S), Tol, BCopy);
            }
        }
        
        /* <summary>
         *  Computation in natural bounds of surface, without adding extra size.
         * </summary>  */
        public static unsafe void AddGenSurf(Adaptor3d_Surface S, double UMin, double UMax, double VMin, double VMax, double Tol, out Bnd_Box B) {
            Bnd_Box BOut = new Bnd_Box();
            B = BOut;
            global::Bnd_Box* BCopy = Module1._ToCPP(BOut);
            unsafe {
                Module1.brlr(Module1._ToCPP(S), UMin, UMax, VMin, VMax, Tol, BCopy);
            }
        }
    }
}
