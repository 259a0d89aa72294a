/*
 * Converts between IntPtr values and native HatchGen_PointOnElement pointers or wrappers, mapping
 * zero to null, and clones by sharing the pointer.
 */
namespace Occt
{
    public partial class HatchGen_PointOnElement : HatchGen_IntersectionPoint
    {
        public unsafe new static global::HatchGen_PointOnElement* To( System.IntPtr instancePtr )
        {
			if (instancePtr == System.IntPtr.Zero) 
			    return (global::HatchGen_PointOnElement *)0;
			return ( global::HatchGen_PointOnElement* )instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for zero instead of a wrapper; otherwise deleteOnFinalize goes to the
        /// constructor along with the pointer.
        /// </summary>
        public unsafe new static HatchGen_PointOnElement Cast( System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize )
        {
			if (instance == System.IntPtr.Zero) return null;

			return new HatchGen_PointOnElement( ( global::HatchGen_PointOnElement* )instance.ToPointer(), deleteOnFinalize );
        }


        public unsafe new static HatchGen_PointOnElement Cast( System.IntPtr instance )
        {
			if (instance == System.IntPtr.Zero) return null;

			return new HatchGen_PointOnElement( ( global::HatchGen_PointOnElement* )instance.ToPointer() );
        }

        public override unsafe object Clone()
        {
			// The clone wraps the same NativeInstance with false passed for deleteOnFinalize, so
			// both wrappers refer to one native object.
			return new HatchGen_PointOnElement( NativeInstance, false );
        }
    }
}
