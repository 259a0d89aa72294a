/*
 * Exposes a native seam-approximation object. Perform hands it a BRepFill_MultiLine. IsDone,
 * Curve, CurveOnF1 and CurveOnF2 then read results back through separate native calls. Every
 * native call is followed by GC.KeepAlive, so the wrapper stays reachable while the native code
 * uses its pointer. To, Cast and Clone convert between raw pointers and wrappers.
 */
namespace Occt
{
    using Occt;
    using NativeHandles;
    
    
    public partial class BRepFill_ApproxSeewing : NativeHandles.OwnedNativeApproxSeewingObject {
        
        /// <summary>
        /// Only IntPtr.Zero is mapped to null. Any other value is reinterpreted as a
        /// BRepFill_ApproxSeewing pointer with no validation.
        /// </summary>
        public new static unsafe global::BRepFill_ApproxSeewing* To(System.IntPtr instancePtr) {
            if ((instancePtr == System.IntPtr.Zero)) {
                return null;
            }
            return ((global::BRepFill_ApproxSeewing*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// deleteOnFinalize goes straight to the constructor and is marshalled as a one-byte
        /// boolean. IntPtr.Zero returns null instead of an empty wrapper.
        /// </summary>
        public static unsafe BRepFill_ApproxSeewing Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            BRepFill_ApproxSeewing ret;
            if ((instance == System.IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepFill_ApproxSeewing(((global::BRepFill_ApproxSeewing*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        /// <summary>
        /// Uses the one-argument constructor, so the ownership choice is left to that constructor.
        /// </summary>
        public static unsafe BRepFill_ApproxSeewing Cast(System.IntPtr instance) {
            BRepFill_ApproxSeewing ret;
            if ((instance == System.IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepFill_ApproxSeewing(((global::BRepFill_ApproxSeewing*)(instance.ToPointer())));
            }
            return ret;
        }
        
        /// <summary>
        /// Creates a second wrapper around the same native pointer and passes false for the flag
        /// that Cast calls deleteOnFinalize. No native copy is made.
        /// </summary>
        public override unsafe object Clone() {
            object ret;
            ret = new global::Occt.BRepFill_ApproxSeewing(this.NativeInstance, false);
            return ret;
        }
        
        public unsafe void Perform(Occt.BRepFill_MultiLine ML) {
            global::BRepFill_ApproxSeewing* instance0 = this.NativeInstance;
            // A null multiline is rejected before native code runs. The check throws
            // NullReferenceException rather than ArgumentNullException.
            if ((ML == null)) {
                throw new System.NullReferenceException();
            }
            global::BRepFill_MultiLine* arg0 = ML.NativeInstance;
            Module1.btcf(instance0, arg0);
            // Without this, the wrapper could become unreachable as soon as its pointer was read,
            // before the native call finished.
            System.GC.KeepAlive(this);
        }
        
        public unsafe bool IsDone {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // The native boolean is marshalled as a single byte, matching the U1 attribute on
                // the getter.
                bool ret = Module1.btcj((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Occt.Geom_Curve Curve {
            get {
                // _ToNET converts the returned native curve into a managed Geom_Curve. A new
                // conversion happens on each read.
                Occt.Geom_Curve ret = Module1._ToNET(Module1.btci((this.NativeInstance)));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Occt.Geom2d_Curve CurveOnF1 {
            get {
                Occt.Geom2d_Curve ret = Module1._ToNET(Module1.btch((this.NativeInstance)));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe Occt.Geom2d_Curve CurveOnF2 {
            get {
                Occt.Geom2d_Curve ret = Module1._ToNET(Module1.btcg((this.NativeInstance)));
                System.GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
