using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public unsafe partial class GeomFill_CornerState : NativeHandles.DeletableCornerStateHandle
	{
		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static new global::GeomFill_CornerState* To(IntPtr instancePtr)
		{
			// A zero handle gives back null.
			if ((IntPtr.Zero == instancePtr))
			{
				return null;
			}
			// This reinterprets the address with no type check.
			return ((global::GeomFill_CornerState*)(instancePtr.ToPointer()));
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_CornerState Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle gives back a null wrapper.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// The caller sets ownership. Pass false for instances that are owned elsewhere.
			return new Occt.GeomFill_CornerState(((global::GeomFill_CornerState*)(instance.ToPointer())), deleteOnFinalize);
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_CornerState Cast(IntPtr instance)
		{
			// A zero handle gives back a null wrapper.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// The wrapper made here owns the instance and frees it on Dispose.
			return new Occt.GeomFill_CornerState(((global::GeomFill_CornerState*)(instance.ToPointer())));
		}

        /// <summary>
        /// Create C# wrapper around a copy of underlying native instance
        /// </summary>
        /// <returns>the result of the new C# wrapper object</returns>
        public override object Clone()
        {
            // The result wraps the value of NativeInstance, not the base _NativeInstance field.
            return new GeomFill_CornerState(NativeInstance, false);
        }
	}
}
