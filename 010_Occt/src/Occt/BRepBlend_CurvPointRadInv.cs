/*
 * Adds static helpers to BRepBlend_CurvPointRadInv that convert an IntPtr into a native pointer or
 * wrapper, with zero mapped to null. Clone gives a non-owning wrapper of the same pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class BRepBlend_CurvPointRadInv  : Blend_CurvPointFuncInv
	{
	
		/// <summary>
		/// Named ToNative here rather than To. Zero gives null, and other values are cast without
		/// checks.
		/// </summary>
		public static new unsafe global::BRepBlend_CurvPointRadInv*  ToNative(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_CurvPointRadInv*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero yields null. Otherwise deleteOnFinalize becomes the wrapper's ownership setting.
        /// </summary>
        public static new unsafe BRepBlend_CurvPointRadInv  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_CurvPointRadInv rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_CurvPointRadInv((global::BRepBlend_CurvPointRadInv*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// Wraps any non-zero pointer with the single-argument constructor; zero gives null.
        /// </summary>
        public static new unsafe BRepBlend_CurvPointRadInv  Cast(System.IntPtr instance)
        {
            BRepBlend_CurvPointRadInv rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_CurvPointRadInv((global::BRepBlend_CurvPointRadInv*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        public override unsafe System.Object Clone()
        {
            // The clone wraps the same native pointer without owning it.
            var val = new BRepBlend_CurvPointRadInv(this.NativeInstance, false);
	        return val;
        }
	}
}
