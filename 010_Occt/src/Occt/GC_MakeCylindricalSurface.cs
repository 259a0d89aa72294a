using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	///
	///		Describes functions for building a cylindrical surface from gp.
	///
	public partial class GC_MakeCylindricalSurface : GC_Root
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeCylindricalSurface for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeCylindricalSurface * To(IntPtr instancePtr)
		{
			// IntPtr.Zero maps to a null pointer; any other value is cast without checking that it
			// points to this type.
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeCylindricalSurface*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeCylindricalSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The caller decides ownership: with deleteOnFinalize false the wrapper never frees
			// the native object.
			return instance == IntPtr.Zero ? null : new GC_MakeCylindricalSurface((global::GC_MakeCylindricalSurface*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeCylindricalSurface Cast(IntPtr instance)
		{
			// No ownership flag is given here, so ownership follows the default of the
			// one-argument constructor.
			return instance == IntPtr.Zero ? null : new GC_MakeCylindricalSurface((global::GC_MakeCylindricalSurface*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer rather than copying it, so two wrappers then
			// refer to one native object.
			return new GC_MakeCylindricalSurface (NativeInstance, false);
		}
		/// <summary>
		/// Returns the constructed cylindrical surface. An exception is raised if the cylindrical surface was not constructed.
		/// </summary>
		public unsafe Geom_CylindricalSurface Value
		{
			get
			{
				var the_Value = Module1._ToNET (Module1.bvut(NativeInstance));
				// Keeps this wrapper alive until the native call has returned, so it cannot be
				// finalized while the pointer is in use.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
