/*
 * Adds static helpers to BRepBlend_AppSurf that turn an IntPtr into a native pointer or a wrapper,
 * plus a Clone that shares the pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class BRepBlend_AppSurf  : AppBlend_Approx
	{
	
		/// <summary>
		/// Zero gives null; other values are cast unchecked.
		/// </summary>
		public static new unsafe global::BRepBlend_AppSurf*  To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_AppSurf*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero yields null. Otherwise deleteOnFinalize decides whether the new wrapper frees the
        /// object.
        /// </summary>
        public static new unsafe BRepBlend_AppSurf  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_AppSurf rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_AppSurf((global::BRepBlend_AppSurf*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// Uses the single-argument constructor for any non-zero pointer.
        /// </summary>
        public static new unsafe BRepBlend_AppSurf  Cast(System.IntPtr instance)
        {
            BRepBlend_AppSurf rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_AppSurf((global::BRepBlend_AppSurf*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        /// <summary>
        /// The copy holds the same pointer with ownership false, so disposing the copy leaves the
        /// object alone.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            var val = new BRepBlend_AppSurf(this.NativeInstance, false);
	        return val;
        }
	}
}
