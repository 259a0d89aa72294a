using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public unsafe partial class GeomFill_ConstrainedFilling : NativeHandles.ConstrainedFillingHandle
	{
		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static new global::GeomFill_ConstrainedFilling* To(IntPtr instancePtr)
		{
			// A zero handle gives back a null pointer, not an exception.
			if ((IntPtr.Zero == instancePtr))
			{
				return null;
			}
			// This reinterprets the address as the concrete native type without any type check.
			return ((global::GeomFill_ConstrainedFilling*)(instancePtr.ToPointer()));
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_ConstrainedFilling Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle gives back a null wrapper, so callers must check the result for null.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// The caller decides ownership. Pass false when the native side keeps the object.
			return new Occt.GeomFill_ConstrainedFilling(((global::GeomFill_ConstrainedFilling*)(instance.ToPointer())), deleteOnFinalize);
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_ConstrainedFilling Cast(IntPtr instance)
		{
			// A zero handle gives back a null wrapper.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// Through the single-argument constructor the new wrapper owns the instance and
			// deletes it on Dispose.
			return new Occt.GeomFill_ConstrainedFilling(((global::GeomFill_ConstrainedFilling*)(instance.ToPointer())));
		}

        /// <summary>
        /// Create C# wrapper around a copy of underlying native instance
        /// </summary>
        /// <returns>the result of the new C# wrapper object</returns>
        public override object Clone()
        {
            // The result wraps the value of NativeInstance, which is not the _NativeInstance field
            // read by this class's own code.
            return new GeomFill_ConstrainedFilling(NativeInstance, false);
        }
	}
}
