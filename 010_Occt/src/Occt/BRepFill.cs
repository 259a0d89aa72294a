namespace Occt
{
    using Occt;
    using NativeHandles;
    
    
    /// <summary>
    /// Static entry points only; the class holds no state.
    /// </summary>
    public sealed class BRepFill
    {
        
        /// <summary>
        /// <para>&lt;p&gt;  
        /// Computes the ACR of a wire.
        /// This is an array of real numbers assigned to each edge
        /// of the wire.&lt;/p&gt;
        /// </para>
        /// </summary>
        public static unsafe void ComputeACR(Occt.TopoDS_Wire wire, out Occt.TColStd_Array1OfReal ACR) {
            Occt.TColStd_Array1OfReal arg1;
            // A new empty array is created and handed out before the native call fills it, so the
            // caller gets it even if the wire is null and an exception follows.
            Occt.TColStd_Array1OfReal local1 = new Occt.TColStd_Array1OfReal();
            ACR = local1;
            arg1 = ACR;
            if ((arg1 == null)) {
                throw new System.NullReferenceException();
            }
            global::NativeRealArray* arg1_1 = arg1.NativeInstance;
            global::TopoDS_Wire* arg0;
            
            if ((wire == null)) {
                throw new System.NullReferenceException();
            }
                    arg0 = wire.NativeInstance;
                        // No KeepAlive here; the array and wire are still referenced by the
                        // caller's variables during the call.
                        Module1.btbs(arg0, arg1_1);
        }
    }
}
