/*
 * Wraps a native BRepPrimAPI_MakeRevolution on top of BRepPrimAPI_MakeOneAxis, with null-aware
 * conversions from IntPtr, a non-owning Clone and a Revolution accessor.
 */
namespace Occt
{
    public partial class BRepPrimAPI_MakeRevolution : global::Occt.BRepPrimAPI_MakeOneAxis
    {
        /// <summary>
        /// IntPtr.Zero becomes null; any other value is reinterpreted without a check.
        /// </summary>
        public static unsafe global::BRepPrimAPI_MakeRevolution* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrimAPI_MakeRevolution*)instancePtr.ToPointer();
        }

        public static unsafe BRepPrimAPI_MakeRevolution Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeRevolution((global::BRepPrimAPI_MakeRevolution*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Like the two-argument Cast, but ownership follows the single-argument constructor.
        /// </summary>
        public static unsafe BRepPrimAPI_MakeRevolution Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeRevolution((global::BRepPrimAPI_MakeRevolution*)instance.ToPointer());
        }

        /// <summary>
        /// Passes false as the ownership flag, so only the wrapper that owns the native object
        /// deletes it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new global::Occt.BRepPrimAPI_MakeRevolution(NativeInstance, false);
        }

        public unsafe Occt.BRepPrim_Revolution Revolution
        {
            get {
                // Every read creates a new BRepPrim_Revolution wrapper over the pointer returned
                // by Module1.bucz. KeepAlive holds this wrapper until the call is done.
                var revolution = new global::Occt.BRepPrim_Revolution(Module1.bucz(this.NativeInstance));
                System.GC.KeepAlive(this);
                return revolution;
            }
        }
    }
}
