/*
 * Wraps a native BRepPrim_Sphere as a BRepPrim_Revolution subclass. It converts IntPtr values,
 * mapping IntPtr.Zero to null, and clones without taking ownership.
 */
namespace Occt
{
    public partial class BRepPrim_Sphere : global::Occt.BRepPrim_Revolution
    {
        public static unsafe global::BRepPrim_Sphere* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrim_Sphere*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Each non-zero pointer gets a new wrapper, so two Cast calls on one IntPtr give distinct
        /// objects over the same native object. Pass true for at most one of them, since each
        /// owning wrapper deletes the object on release.
        /// </summary>
        public static unsafe BRepPrim_Sphere Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrim_Sphere((global::BRepPrim_Sphere*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepPrim_Sphere Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrim_Sphere((global::BRepPrim_Sphere*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // false keeps the clone from deleting the native object it shares with the original.
            return new global::Occt.BRepPrim_Sphere(NativeInstance, false);
        }
    }
}
