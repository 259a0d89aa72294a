/*
 * Adds static helpers to BRepBlend_AppSurface that convert an IntPtr into a native pointer or a
 * wrapper. A zero IntPtr maps to null, and Clone makes a non-owning wrapper of the same pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class BRepBlend_AppSurface  : AppBlend_Approx
	{
	
		/// <summary>
		/// Returns null for zero and casts any other value directly.
		/// </summary>
		public static new unsafe global::BRepBlend_AppSurface*  To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_AppSurface*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero yields null. For other values, the flag passed in sets whether the wrapper owns the
        /// object.
        /// </summary>
        public static new unsafe BRepBlend_AppSurface  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_AppSurface rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_AppSurface((global::BRepBlend_AppSurface*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// Builds the wrapper through the single-argument constructor when the pointer is non-zero.
        /// </summary>
        public static new unsafe BRepBlend_AppSurface  Cast(System.IntPtr instance)
        {
            BRepBlend_AppSurface rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_AppSurface((global::BRepBlend_AppSurface*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        /// <summary>
        /// The clone is built with ownership false, so releasing it does not free the shared
        /// object.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            var val = new BRepBlend_AppSurface(this.NativeInstance, false);
	        return val;
        }
	}
}
