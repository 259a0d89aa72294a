/*
 * Wraps a native BRepPrimAPI_MakeRevol and adds revolution-specific reads on top of
 * BRepPrimAPI_MakeSweep. Cast and To convert raw IntPtr values and map IntPtr.Zero to null. Clone
 * shares the same native pointer and passes false as its ownership flag.
 */
namespace Occt
{
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakeRevol : global::Occt.BRepPrimAPI_MakeSweep
    {
        public static unsafe global::BRepPrimAPI_MakeRevol* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrimAPI_MakeRevol*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise it returns a new wrapper whose ownership is the
        /// given flag.
        /// </summary>
        public static unsafe BRepPrimAPI_MakeRevol Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeRevol((global::BRepPrimAPI_MakeRevol*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepPrimAPI_MakeRevol Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeRevol((global::BRepPrimAPI_MakeRevol*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            return new global::Occt.BRepPrimAPI_MakeRevol(NativeInstance, false);
        }

        /// <summary>
        /// Each read builds a new BRepSweep_Revol wrapper around the pointer returned by
        /// Module1.bucv. KeepAlive keeps this builder alive until that call returns.
        /// </summary>
        public unsafe global::Occt.BRepSweep_Revol Revol
        {
            get {
                var rev = new global::Occt.BRepSweep_Revol(Module1.bucv(this.NativeInstance));
                System.GC.KeepAlive(this);
                return rev;
            }
        }

        public unsafe bool HasDegenerated
        {
            // U1 marshals the bool as a single byte; the value itself comes from Module1.bucu.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool hasDegenerated = Module1.bucu(this.NativeInstance);
                System.GC.KeepAlive(this);
                return hasDegenerated;
            }
        }
    }
}
