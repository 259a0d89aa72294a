using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	///
	///		A tool for building a hyperbola from Geometry.
	///
	public partial class GC_MakeHyperbola : GC_Root
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeHyperbola for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeHyperbola * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeHyperbola*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeHyperbola Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Ownership is set by the caller; false leaves freeing the native object to someone
			// else.
			return instance == IntPtr.Zero ? null : new GC_MakeHyperbola((global::GC_MakeHyperbola*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeHyperbola Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new GC_MakeHyperbola((global::GC_MakeHyperbola*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer, so disposing one owning wrapper affects the
			// other.
			return new GC_MakeHyperbola (NativeInstance, false);
		}
		/// <summary>
		/// Returns the constructed hyperbola. An exception is raised if the hyperbola was not constructed.
		/// </summary>
		public unsafe Geom_Hyperbola Value
		{
			get
			{
				var the_Value = Module1._ToNET (Module1.bvwe(NativeInstance));
				// Keeps this object reachable until the native call has finished with its pointer.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
