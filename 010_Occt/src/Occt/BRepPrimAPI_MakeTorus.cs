/*
 * Wraps a native BRepPrimAPI_MakeTorus and adds IntPtr conversions, a non-owning Clone and a Torus
 * accessor to BRepPrimAPI_MakeOneAxis.
 */
namespace Occt
{
    public partial class BRepPrimAPI_MakeTorus : global::Occt.BRepPrimAPI_MakeOneAxis
    {
        /// <summary>
        /// Only IntPtr.Zero is special-cased, as null; the cast itself checks nothing.
        /// </summary>
        public static unsafe global::BRepPrimAPI_MakeTorus* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrimAPI_MakeTorus*)instancePtr.ToPointer();
        }

        public static unsafe BRepPrimAPI_MakeTorus Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeTorus((global::BRepPrimAPI_MakeTorus*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Uses the single-argument constructor, so ownership follows its default; IntPtr.Zero
        /// still gives null.
        /// </summary>
        public static unsafe BRepPrimAPI_MakeTorus Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeTorus((global::BRepPrimAPI_MakeTorus*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // false marks the copy as non-owning and leaves deletion to the wrapper it was cloned
            // from.
            return new global::Occt.BRepPrimAPI_MakeTorus(NativeInstance, false);
        }

        public unsafe Occt.BRepPrim_Torus Torus
        {
            get {
                // Builds a new BRepPrim_Torus around the pointer from Module1.budc on each read;
                // KeepAlive stops finalization during the call.
                var torus = new global::Occt.BRepPrim_Torus(Module1.budc(this.NativeInstance));
                System.GC.KeepAlive(this);
                return torus;
            }
        }
    }
}
