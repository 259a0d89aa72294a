using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	///
	///		Implements methods for building ellipses with Geometry.
	///
	public partial class GC_MakeEllipse : GC_Root
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeEllipse for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeEllipse * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeEllipse*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeEllipse Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// With deleteOnFinalize false, freeing the native object stays with the caller.
			return instance == IntPtr.Zero ? null : new GC_MakeEllipse((global::GC_MakeEllipse*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeEllipse Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new GC_MakeEllipse((global::GC_MakeEllipse*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// Shares the native pointer instead of copying, so both wrappers see the same ellipse
			// builder.
			return new GC_MakeEllipse (NativeInstance, false);
		}
		/// <summary>
		///              Returns the constructed ellipse. An exception is raised if the ellipse was not constructed.
		/// </summary>
		public unsafe Geom_Ellipse Value
		{
			get
			{
				var the_Value = Module1._ToNET (Module1.bvvj(NativeInstance));
				// Stops the wrapper from being collected while the native call still uses its
				// pointer.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
