/*
 * Wraps a native BRepPrimAPI_MakeSphere and adds IntPtr conversions, a non-owning Clone and a
 * Sphere accessor to BRepPrimAPI_MakeOneAxis.
 */
namespace Occt
{
    public partial class BRepPrimAPI_MakeSphere : global::Occt.BRepPrimAPI_MakeOneAxis
    {
        public static unsafe global::BRepPrimAPI_MakeSphere* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrimAPI_MakeSphere*)instancePtr.ToPointer();
        }


        /// <summary>
        /// A zero IntPtr gives null rather than a wrapper; any other value gets a new wrapper with
        /// the given ownership.
        /// </summary>
        public static unsafe BRepPrimAPI_MakeSphere Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeSphere((global::BRepPrimAPI_MakeSphere*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepPrimAPI_MakeSphere Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeSphere((global::BRepPrimAPI_MakeSphere*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer and passes false for ownership, so it must not be
        /// used once the owning wrapper has released that pointer.
        /// </summary>
        public override unsafe object Clone()
        {
            return new global::Occt.BRepPrimAPI_MakeSphere(NativeInstance, false);
        }

        public unsafe Occt.BRepPrim_Sphere Sphere
        {
            get {
                // Wraps the pointer from Module1.budb in a new BRepPrim_Sphere on each read;
                // KeepAlive stops finalization during the call.
                var sphere = new global::Occt.BRepPrim_Sphere(Module1.budb(this.NativeInstance));
                System.GC.KeepAlive(this);
                return sphere;
            }
        }
    }
}
