/*
 * Wraps a native TopoDS_Wire as a managed TopoDS_Shape subclass. Its static helpers turn an
 * address into a typed pointer or a wrapper, returning null for zero.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class TopoDS_Wire : TopoDS_Shape
    {
        /// <summary>
        /// Maps zero to null and reinterprets any other address as a wire pointer.
        /// </summary>
        public static unsafe global::TopoDS_Wire* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::TopoDS_Wire*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Returns null for zero; otherwise deleteOnFinalize decides whether the wrapper frees the
        /// wire.
        /// </summary>
        public static unsafe TopoDS_Wire Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new TopoDS_Wire((global::TopoDS_Wire*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// Ownership follows the single-argument constructor.
        /// </summary>
        public static unsafe TopoDS_Wire Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new TopoDS_Wire((global::TopoDS_Wire*)instance.ToPointer());
            }
        }

		/// <summary>
		/// Shares the native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone() { return new TopoDS_Wire(NativeInstance, false); }

    }

}
