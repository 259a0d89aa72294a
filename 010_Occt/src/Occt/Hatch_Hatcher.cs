/*
 * Converts an IntPtr to a native Hatch_Hatcher pointer or to a managed wrapper, with zero yielding
 * a null pointer or a null wrapper, and clones by wrapping the same pointer.
 */
namespace Occt
{
    public partial class Hatch_Hatcher : NativeHandles.HatcherBase
    {
        /// <summary>
        /// Unlike Cast, this creates no wrapper, so nothing takes ownership.
        /// </summary>
        public unsafe new static global::Hatch_Hatcher* To( System.IntPtr instancePtr )
        {
			if (instancePtr == System.IntPtr.Zero) 
			    return (global::Hatch_Hatcher *)0;
			return ( global::Hatch_Hatcher* )instancePtr.ToPointer();
        }

        /// <summary>
        /// The caller chooses ownership through deleteOnFinalize; the single-argument Cast leaves
        /// it to the constructor's default.
        /// </summary>
        public unsafe new static Hatch_Hatcher Cast( System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize )
        {
			if (instance == System.IntPtr.Zero) return null;

			return new Hatch_Hatcher( ( global::Hatch_Hatcher* )instance.ToPointer(), deleteOnFinalize );
        }


        public unsafe new static Hatch_Hatcher Cast( System.IntPtr instance )
        {
			if (instance == System.IntPtr.Zero) return null;

			return new Hatch_Hatcher( ( global::Hatch_Hatcher* )instance.ToPointer() );
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
			return new Hatch_Hatcher( NativeInstance, false );
        }
    }
}
