/*
 * Bridges IntPtr handles to native Convert_TorusToBSplineSurface objects and their managed
 * wrappers, hiding the same-named statics of Convert_ElementarySurfaceToBSplineSurface, and clones
 * by wrapping the same native object.
 */
using System;

namespace Occt
{
	public partial class Convert_TorusToBSplineSurface : Convert_ElementarySurfaceToBSplineSurface
	{
		#region 静态方法
		/// <summary>
		/// Zero maps to null; other values are reinterpreted as this native type.
		/// </summary>
		public static unsafe new global::Convert_TorusToBSplineSurface* To(System.IntPtr instancePtr)
		{
			if (instancePtr==System.IntPtr.Zero) 
			{
				return null;
			}
			return (global::Convert_TorusToBSplineSurface*)instancePtr.ToPointer();
		}
		/// <summary>
		/// A zero handle gives null, not a wrapper; deleteOnFinalize goes straight to the
		/// constructor.
		/// </summary>
		public static unsafe new Convert_TorusToBSplineSurface Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new Convert_TorusToBSplineSurface((global::Convert_TorusToBSplineSurface*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		public static unsafe new Convert_TorusToBSplineSurface Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new Convert_TorusToBSplineSurface((global::Convert_TorusToBSplineSurface*)instance.ToPointer());
			}
		}
		#endregion 

		#region 方法
		/// <summary>
		/// Overrides the base Clone so callers get a wrapper typed as this class.
		/// </summary>
		public override unsafe object Clone()
		{
			// Shares the native pointer with this instance; the clone is not a copy and does
			// not own it.
			return new Convert_TorusToBSplineSurface(this.NativeInstance, false);
		}

		#endregion
	}

}
