using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	///
	///		Implements methods to build planes from the gp package.
	///		The gp package contains the basic geometric and
	///		linear algebra entities.
	///
	public partial class GC_MakePlane : GC_Root
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakePlane for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakePlane * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakePlane*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakePlane Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The flag passed here decides whether the plane builder is freed with this wrapper.
			return instance == IntPtr.Zero ? null : new GC_MakePlane((global::GC_MakePlane*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakePlane Cast(IntPtr instance)
		{
			// Ownership follows the default of the one-argument constructor.
			return instance == IntPtr.Zero ? null : new GC_MakePlane((global::GC_MakePlane*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// The new wrapper shares the native pointer, so it is not an independent builder.
			return new GC_MakePlane (NativeInstance, false);
		}
		/// <summary>
		/// Returns the constructed plane. An exception is raised if the plane was not constructed.
		/// </summary>
		public unsafe Geom_Plane Value
		{
			get
			{
				var the_Value = Module1._ToNET (Module1.bvwk(NativeInstance));
				// Prevents finalization until the native call has returned.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
