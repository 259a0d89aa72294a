/*
 * Converts IntPtr values into Hatch_Line pointers or wrappers, zero giving null, and clones by
 * wrapping the same pointer.
 */
namespace Occt
{
    public partial class Hatch_Line : NativeHandles.LineBase
    {
        public unsafe new static global::Hatch_Line* To( System.IntPtr instancePtr )
        {
			if (instancePtr == System.IntPtr.Zero) 
			    return (global::Hatch_Line *)0;
			return ( global::Hatch_Line* )instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for zero instead of a wrapper around a null pointer, which would already
        /// count as disposed.
        /// </summary>
        public unsafe new static Hatch_Line Cast( System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize )
        {
			if (instance == System.IntPtr.Zero) return null;

			return new Hatch_Line( ( global::Hatch_Line* )instance.ToPointer(), deleteOnFinalize );
        }


        public unsafe new static Hatch_Line Cast( System.IntPtr instance )
        {
			if (instance == System.IntPtr.Zero) return null;

			return new Hatch_Line( ( global::Hatch_Line* )instance.ToPointer() );
        }

        public override unsafe object Clone()
        {
			// The clone holds the same NativeInstance, passed with false for deleteOnFinalize.
			return new Hatch_Line( NativeInstance, false );
        }
    }
}
