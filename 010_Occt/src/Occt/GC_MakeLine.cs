using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
	///
	///		Describes functions for building a line defined in the 3D space.
	///
	public partial class GC_MakeLine : GC_Root
	{
		#region Convertion functions

		/// <summary>
		/// Checks whether instance is null before converting it to an Unmanaged type.
		/// </summary>
		/// <param name="instancePtr">Pointer to a GC_MakeLine for deferencing into a pointer</param>
		/// <returns>Pointer representation of input type or null if instancePtr == IntPtr.Zero</returns>
		public static unsafe global::GC_MakeLine * To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::GC_MakeLine*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <param name="deleteOnFinalize">Whether the constructed object shall own the instance
		/// </param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeLine Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The deleteOnFinalize flag decides whether this wrapper frees the native line
			// builder.
			return instance == IntPtr.Zero ? null : new GC_MakeLine((global::GC_MakeLine*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Checks whether instance is null before converting it to a generated .NET type
		/// </summary>
		/// <param name="instance">Pointer to memory for type</param>
		/// <returns>A .NET friendly type</returns>
		public static unsafe GC_MakeLine Cast(IntPtr instance)
		{
			// Ownership here is left to the default of the single-argument constructor.
			return instance == IntPtr.Zero ? null : new GC_MakeLine((global::GC_MakeLine*)instance.ToPointer());
		}
		#endregion
		public override unsafe object Clone()
		{
			// Returns a second wrapper over the same native pointer, not a copy of the builder.
			return new GC_MakeLine (NativeInstance, false);
		}
		/// <summary>
		/// Returns  the constructed line.
		/// An exception is raised if the line was not constructed.
		/// </summary>
		public unsafe Geom_Line Value
		{
			get
			{
				var the_Value = Module1._ToNET (Module1.bvwg(NativeInstance));
				// Keeps this wrapper alive so its native builder cannot be freed during the call.
				GC.KeepAlive(this);
				return
					the_Value;
			}
		}
	}
}
