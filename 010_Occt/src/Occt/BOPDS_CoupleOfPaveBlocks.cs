/*
 * Wraps a native BOPDS_CoupleOfPaveBlocks on top of the shared handle base class. Its static
 * helpers convert addresses to typed pointers or wrappers, and its clone shares the native object
 * without owning it.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class BOPDS_CoupleOfPaveBlocks : NativeHandles.NativeCoupleBase
    {
        /// <summary>
        /// Returns null for zero; otherwise reinterprets the address.
        /// </summary>
        public static unsafe global::BOPDS_CoupleOfPaveBlocks* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPDS_CoupleOfPaveBlocks*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// A zero pointer yields null; deleteOnFinalize decides whether the wrapper frees the
        /// object.
        /// </summary>
        public static unsafe BOPDS_CoupleOfPaveBlocks Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPDS_CoupleOfPaveBlocks((global::BOPDS_CoupleOfPaveBlocks*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// Ownership follows the single-argument constructor.
        /// </summary>
        public static unsafe BOPDS_CoupleOfPaveBlocks Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPDS_CoupleOfPaveBlocks((global::BOPDS_CoupleOfPaveBlocks*)instance.ToPointer());
            }
        }

		/// <summary>
		/// The alias never deletes the shared native object.
		/// </summary>
		public override unsafe object Clone() { return new BOPDS_CoupleOfPaveBlocks(NativeInstance, false); }

    }

}
