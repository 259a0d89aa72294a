/*
 * Wraps a native BOPAlgo_Splitter. The static helpers turn raw addresses into typed pointers or
 * wrappers, mapping zero to null, and Clone produces a non-owning alias.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class BOPAlgo_Splitter : BOPAlgo_ToolsProvider
    {
        /// <summary>
        /// Maps zero to null and any other address to a typed native pointer.
        /// </summary>
        public static unsafe global::BOPAlgo_Splitter* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPAlgo_Splitter*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero yields null; otherwise the wrapper owns the object only if deleteOnFinalize is
        /// true.
        /// </summary>
        public static unsafe BOPAlgo_Splitter Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_Splitter((global::BOPAlgo_Splitter*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// Ownership follows the single-argument constructor.
        /// </summary>
        public static unsafe BOPAlgo_Splitter Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_Splitter((global::BOPAlgo_Splitter*)instance.ToPointer());
            }
        }

		/// <summary>
		/// The clone aliases the same native instance but does not own it.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_Splitter(NativeInstance, false); }

    }

}
