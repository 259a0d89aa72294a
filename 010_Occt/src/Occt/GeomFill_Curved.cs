using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Occt
{
	public unsafe partial class GeomFill_Curved : GeomFill_Filling
	{
		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static new global::GeomFill_Curved* To(IntPtr instancePtr)
		{
			// A zero handle gives back null.
			if ((IntPtr.Zero == instancePtr))
			{
				return null;
			}
			// This reinterprets the address as GeomFill_Curved with no type check.
			return ((global::GeomFill_Curved*)(instancePtr.ToPointer()));
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_Curved Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle gives back a null wrapper.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// The caller chooses whether the wrapper deletes the instance.
			return new Occt.GeomFill_Curved(((global::GeomFill_Curved*)(instance.ToPointer())), deleteOnFinalize);
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_Curved Cast(IntPtr instance)
		{
			// A zero handle gives back a null wrapper.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// The wrapper made here owns the instance and deletes it on Dispose.
			return new Occt.GeomFill_Curved(((global::GeomFill_Curved*)(instance.ToPointer())));
		}

        /// <summary>
        /// Create C# wrapper around a copy of underlying native instance
        /// </summary>
        /// <returns>the result of the new C# wrapper object</returns>
        public override object Clone()
        {
            // The result wraps the value of NativeInstance, not the base _NativeInstance field.
            return new GeomFill_Curved(NativeInstance, false);
        }
	}
}
