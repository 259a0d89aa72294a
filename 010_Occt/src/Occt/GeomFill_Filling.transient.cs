using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public unsafe partial class GeomFill_Filling : NativeHandles.DeletableFillingHandle
	{
		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static new global::GeomFill_Filling* To(IntPtr instancePtr)
		{
			// A zero handle gives back null.
			if ((IntPtr.Zero == instancePtr))
			{
				return null;
			}
			// This reinterprets the address without any runtime type check.
			return ((global::GeomFill_Filling*)(instancePtr.ToPointer()));
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_Filling Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle gives back a null wrapper, so check the result for null.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// Ownership comes from the caller. Pass false for objects that are owned elsewhere.
			return new Occt.GeomFill_Filling(((global::GeomFill_Filling*)(instance.ToPointer())), deleteOnFinalize);
		}

		/// <summary>
		/// Cast a pointer to an underlying native instance
		/// </summary>
		public static new GeomFill_Filling Cast(IntPtr instance)
		{
			// A zero handle gives back a null wrapper.
			if ((IntPtr.Zero == instance))
			{
				return null;
			}
			// The wrapper made here owns the instance and deletes it on Dispose.
			return new Occt.GeomFill_Filling(((global::GeomFill_Filling*)(instance.ToPointer())));
		}

        /// <summary>
        /// Create C# wrapper around a copy of underlying native instance
        /// </summary>
        /// <returns>the result of the new C# wrapper object</returns>
        public override object Clone()
        {
            // The result wraps the value of NativeInstance, which is not the _NativeInstance field
            // read in the base code.
            return new GeomFill_Filling(NativeInstance, false);
        }
	}
}
